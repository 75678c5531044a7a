/*
 * Overwrites each birth's stored Qty with the live count that LambingFactory.SumQtyLive returns
 * for its event. All changes happen on one connection opened with Open(true) and committed after
 * the loop; an exception skips the commit, is logged, and returns false.
 */
using System;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using RalveLia.Data.Sheep;
using Logs = ValraLin.Data.Logs;

namespace RalveLia.Data.Update
{
    public static class SheepBirthEventQty
    {
        public static bool Update()
        {
            try
            {
                using (PhsConnection c = Db.Farm.Connection.DbConnection)
                {
                    c.Open(true);

                    foreach (Birth birth in BirthFactory.LoadHasPerformance().ToList())
                    {
                        int qty = birth.Qty;
                        int qtyLive = LambingFactory.SumQtyLive(birth.EventId);

                        // Only mismatches are saved and logged: Qty 3 with a live sum of 2 stores
                        // 2 and logs "Original:3 Updated:2".
                        if (qty != qtyLive)
                        {
                            birth.Qty = qtyLive;
                            birth.Update();

                            Logs.Debug.Add(string.Format("Task:SheepBirthEventQty EventId:{0} Original:{1} Updated:{2}", birth.EventId, qty, qtyLive));
                        }
                    }

                    c.Commit();
                }

                return true;
            }
            catch (Exception ex)
            {
                Logs.Error.Add(ex);

                return false;
            }
        }
    }
}
