/*
 * Gathers the operations returned by FertFactory.LoadPlans into one new BatchableList.
 */
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
    public class Plans
    {
        public static BatchableList<Operation> LoadAll()
        {
            var plans = new BatchableList<Operation>();
            plans.AddRange(FertFactory.LoadPlans());
            return plans;
        }
    }
}
