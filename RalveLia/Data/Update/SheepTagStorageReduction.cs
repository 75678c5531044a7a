/*
 * Resets TagStorage values 2 and 3 to 0 across SheepEvent with two UPDATE statements on one
 * connection. There is no catch, so a failing statement throws to the caller; otherwise the method
 * returns true.
 */
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Update
{
    public static class SheepTagStorageReduction
    {
        public static bool Update()
        {
            using (PhsConnection c = Db.Farm.Connection.DbConnection)
            {
                c.Open();

                using (DbCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = string.Format("UPDATE [SheepEvent] SET [TagStorage] = {0} WHERE [TagStorage] = 2", 0);
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = string.Format("UPDATE [SheepEvent] SET [TagStorage] = {0} WHERE [TagStorage] = 3", 0);
                    cmd.ExecuteNonQuery();
                }
            }

            return true;
        }
    }
}
