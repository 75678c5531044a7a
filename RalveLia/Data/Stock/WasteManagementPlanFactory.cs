/*
 * Maps waste management plans to the StockWasteManagementPlan table and provides static loaders
 * for all plans or for the plans of one holding, sharing one factory per thread. LoadHolding
 * combines the standard select with the WhereHolding filter and binds @Holding by name.
 * DbTableSetup creates the table with key, holding, steps and description columns, then adds a
 * ConcurrencyId column.
 */
using RalveLia.Data.Db;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System.Collections.Generic;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Stock
{
    public class WasteManagementPlanFactory : DataFactory<WasteManagementPlan>
    {
        /// <summary>
        /// Each thread gets its own instance, created by the getter below on first use in that
        /// thread.
        /// </summary>
        [System.ThreadStatic]
        static WasteManagementPlanFactory _factory;
        static WasteManagementPlanFactory factory => _factory ?? (_factory = new WasteManagementPlanFactory());

        public override ValraLin.Data.CyvirenConnection DatabaseConnection => Farm.Connection.DbConnection;


        public static BatchableList<WasteManagementPlan> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<WasteManagementPlan> LoadHolding(int holding)
        {
            var parameters = new DbParameterList();
            parameters.Add("@Holding", System.Data.DbType.String).Value = holding;

            // The filter text reads WHERE [StockWasteManagementPlan].[Holding] = @Holding, and its
            // parameter name must match the one added above.
            var query = CreateQuery(factory.SelectAll, factory.WhereHolding);
            return factory.Load(parameters, query);
        }


        /// <summary>
        /// Key first, then the modify columns: WasteManagementPlanId, Holding, Steps, Description.
        /// </summary>
        public override string[] DbSelectColumns => new List<string>() { DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns => 
            new string[]{
                nameof(WasteManagementPlan.Holding),
                nameof(WasteManagementPlan.Steps), 
                nameof(WasteManagementPlan.Description)
            };

        public override string DbTableName => "StockWasteManagementPlan";
        public override string DbKeyColumn => "WasteManagementPlanId";
        public string WhereHolding => "WHERE [" + DbTableName + "].[Holding] = @Holding";
    
        
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Holding and Steps default to -1, the same values the item's parameterless
            // constructor sets.
            var properties = new List<CyvirenDb.CyvirenDbColumn>()
            {
                CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(nameof(WasteManagementPlan.WasteManagementPlanId).Replace("@", ""), true),
                CyvirenDb.CyvirenDbColumn.CreateInt32(nameof(WasteManagementPlan.Holding), -1),
                CyvirenDb.CyvirenDbColumn.CreateInt32(nameof(WasteManagementPlan.Steps), -1),
                CyvirenDb.CyvirenDbColumn.CreateText(nameof(WasteManagementPlan.Description), "")
            };
            builder.AddTable(factory.DbTableName, properties);

            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
