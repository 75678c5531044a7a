/*
 * Gives static query entry points for health plans and describes their table to the generic
 * DataFactory base: the table name, key column, editable columns and an extra where clause. Every
 * query runs on the farm database connection. The static methods work through one lazily created
 * factory per thread.
 */
using System;
using System.Linq;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Medical
{
    public partial class HealthPlanFactory : DataFactory<HealthPlan>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own field, so the ?? below creates at most one
        /// factory per thread and threads never share one.
        /// </summary>
        [ThreadStatic]
        static private HealthPlanFactory _factory;
        static private HealthPlanFactory factory { get { return _factory ?? (_factory = new HealthPlanFactory()); } }

        public override ValraLin.Data.CyvirenConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        #region "Loading Methods"
        public static HealthPlan Load(int month, int year)
        {
            DbParameterList p = new DbParameterList();

            p.Add("@PlanYear", System.Data.DbType.Int32, year);
            p.Add("@PlanMonth", System.Data.DbType.Int32, month);

            return factory.LoadFirst(p, CreateQuery(factory.SelectAll, factory.WhereItem));
        }

        public static BatchableList<HealthPlan> LoadYear(int year)
        {
            DbParameterList p = new DbParameterList();
            
            p.Add("@PlanYear", System.Data.DbType.Int32, year);

            return factory.Load(p, CreateQuery(factory.SelectAll, factory.WhereYear));
        }
        #endregion

        #region "Factory construct"
        public override string[] DbSelectColumns
        {
            // Lists the key first, then the editable columns, and Union drops any repeat:
            // HealthPlanId, PlanMonth, PlanYear, Vaccinations, Wormers, Others, Comments.
            get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new string[] { "PlanMonth", "PlanYear", "Vaccinations", "Wormers", "Others", "Comments" };
            }
        }

        public override string DbTableName { get { return "MedicalHealthPlan"; } }
        public override string DbKeyColumn { get { return "HealthPlanId"; } }
        #endregion

        #region "Where statements"
        public string WhereYear
        {
            // The table name is written out here rather than taken from DbTableName, so renaming
            // the table means changing both.
            get { return $"WHERE [MedicalHealthPlan].[PlanYear] = @PlanYear"; }
        }
        #endregion
    }
}
