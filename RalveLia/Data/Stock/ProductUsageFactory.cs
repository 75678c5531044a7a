using ValraLin.Data;
using ValraLin.Data.Db;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db.CyvirenDb;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Stock
{
    /// <summary>
    /// Auto Generated Class
    /// </summary>
    public class ProductUsageFactory : DataFactory<ProductUsage>
    {
        /// <summary>
        /// One instance per thread, created lazily on first use, so no factory instance is shared
        /// across threads.
        /// </summary>
        [ThreadStatic] private static ProductUsageFactory _factory;
        private static ProductUsageFactory factory { get { return _factory ?? (_factory = new ProductUsageFactory()); } }

        #region Members

        /// <summary>Must Override, Must be one of the preconfigured databases</summary>
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        #endregion Members

        #region Public Methods

        /// <summary>
        /// Load Operation
        /// </summary>
        /// <param name="operationId"></param>
        /// <param name="operationType"></param>
        /// <returns>A list of ProductUsage</returns>
        public static BatchableList<ProductUsage> LoadOperation( int operationId, int operationType )
        {
            var args = new DbParameterList();
            args.Add( "@fkOperationId", DbType.Int32, operationId );
            args.Add( "@OperationType", DbType.Int32, operationType );

            return factory.Load( args, CreateQuery( factory.SelectAll, factory.WhereOperation ) );
        }

        /// <summary>
        /// Load Product
        /// </summary>
        /// <param name="productId"></param>
        /// <returns>A list of ProductUsage</returns>
        public static BatchableList<ProductUsage> LoadProduct( int productId )
        {
            var args = new DbParameterList();
            args.Add( "@fkProductId", DbType.Int32, productId );

            return factory.Load( args, CreateQuery( factory.SelectAll, factory.WhereProduct ) );
        }

        /// <summary>
        /// Get product costs for an operation
        /// </summary>
        /// <param name="operationId">Operation id</param>
        /// <param name="operationType">Operation type</param>
        /// <returns>decimal</returns>
        public static decimal GetProductCosts( int operationId, int operationType )
        {
            // The query runs through Execute.DbExecute on the farm connection, and the rounded
            // total it returns is what the caller receives.
            return ValraLin.Data.Db.Execute.DbExecute( () =>
            {
                string query = "SELECT [StockProduct].[PurchaseQty], " +
                    "[StockProduct].[PurchaseUnit], " +
                    "[StockProduct].[Price], " +
                    "[StockProductUsage].[QtyUsed], " +
                    "[StockProductUsage].[QtyUsedUnit]";

                // Products with a zero price or zero purchase quantity are filtered out here,
                // which keeps the division below from ever seeing a zero PurchaseQty.
                string where = "WHERE [StockProductUsage].[fkOperationId] = @OperationId " +
                    "AND [StockProduct].[Price] > 0 " +
                    "AND [StockProductUsage].[OperationType] = @OperationType " +
                    "AND [StockProduct].[PurchaseQty] > 0";

                var productFact = new ProductFactory();

                var joins = new List<DataFactoryJoinArgs>()
                {
                     new DataFactoryJoinArgs( productFact.DbTableName, "fkProductId", productFact.DbKeyColumn )
                };

                // An operation with no matching usages returns 0.
                decimal toReturn = 0;

                using ( var cmd = Farm.Connection.DbConnection.CreateCommand() )
                {
                    cmd.CommandText = query + " FROM " + FromStatement( factory.DbTableName, joins ) + " " + where;
                    cmd.AddParameter( "@OperationId", DbType.Int32 ).Value = operationId;
                    cmd.AddParameter( "@OperationType", DbType.Int32 ).Value = operationType;

                    using ( var reader = cmd.ExecuteReader() )
                    {
                        while ( reader.Read() )
                        {
                            // Each usage is converted into the product's purchase unit and then
                            // priced as a share of the purchase. For example, 5 used of a 20-unit
                            // purchase costing 80 gives 5 / 20 * 80 = 20.
                            toReturn += Units.Convert( ( int )reader[ "QtyUsedUnit" ], ( decimal )reader[ "QtyUsed" ], ( int )reader[ "PurchaseUnit" ] ) / ( decimal )reader[ "PurchaseQty" ] * ( decimal )reader[ "Price" ];
                        }
                    }
                }

                // Each line is summed unrounded, and only the total is rounded, to 2 places with
                // midpoints going away from zero (12.345 becomes 12.35).
                return Math.Round( toReturn, 2, MidpointRounding.AwayFromZero );
            }, Farm.Connection.DbConnection );
        }

        /// <summary>
        /// Count the number of repetitions for an operation
        /// </summary>
        /// <param name="operationId">The operation Id</param>
        /// <param name="operationType">The operation type</param>
        /// <returns>Number of repetitions</returns>
        public static int CountRepetitions( int operationId, int operationType )
        {
            var args = new DbParameterList();
            args.Add( "@fkOperationId", DbType.Int32, operationId );
            args.Add( "@OperationType", DbType.Int32, operationType );

            // Counts distinct Offset values, so several usages sharing one Offset count as a
            // single repetition. Returns 0 when no usages exist.
            return factory.LoadScalar<int>( args, String.Format( "SELECT COUNT(1) FROM (SELECT DISTINCT([{0}].[Offset]) FROM [{0}] " +
                    "WHERE [{0}].[fkOperationId] = @fkOperationId " +
                    "AND [{0}].[OperationType] = @OperationType) AS dt", factory.DbTableName ), 0 );
        }

        /// <summary>
        /// Undo all product usages for an operation
        /// </summary>
        /// <param name="operationId">The operation Id</param>
        /// <param name="operationType">The operation type</param>
        /// <param name="updateProduct">Update the product's quantity</param>
        public static void UndoProductUsage( int operationId , int operationType , bool updateProduct = true )
        {
            // ToList takes a snapshot of the usages first, so deleting rows inside the loop does
            // not change what is being enumerated.
            foreach ( var usage in LoadOperation( operationId , operationType ).ToList() )
            {
                if ( updateProduct )
                {
                    // Each usage reloads its product, so two usages of the same product both add
                    // back against the latest stored quantity.
                    var product = ProductFactory.Load( usage.ProductId );
                    // The used quantity is converted into the product's purchase unit before it is
                    // added back, which keeps Qty in one unit.
                    product.Qty += Units.Convert( usage.QtyUsedUnit , usage.QtyUsed , product.PurchaseUnit );
                    product.Update();
                }

                // Each usage is deleted after its quantity has been returned to stock, one usage
                // at a time. If an update throws partway through, the earlier usages are already
                // returned and deleted.
                usage.DeleteAndUpdate();
            }
        }

        /// <summary>
        /// Check there have been product usages for the product
        /// </summary>
        /// <param name="productId">Id of the product</param>
        /// <returns>Whether this product has been used on an operation</returns>
        public static bool ExistsProduct( int productId )
        {
            var args = new DbParameterList();
            args.Add( "@fkProductId" , DbType.Int32 , productId );

            // The select-all query is read as a scalar, so only the first column of the first
            // matching row is compared with zero. A result of 0 when nothing matches means false.
            return factory.LoadScalar<int>( args , CreateQuery( factory.SelectAll , factory.WhereProduct ) , 0 ) > 0;
        }

        #endregion Public Methods

        #region Members

        /// <summary>
        /// Selectable columns
        /// </summary>
        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union( DbModifyColumns ).ToArray(); } }

        /// <summary>
        /// Updateable and insertable columns. Modify this property only as this is never used directly.
        /// No primary key should exist in this DbColumns except if not an identity
        /// </summary>
        public override string[] DbModifyColumns { get { return new string[] { "fkProductId", "fkOperationId", "OperationType", "QtyUsed", "QtyUsedUnit", "Offset" }; } }

        /// <summary>Table name</summary>
        public override string DbTableName { get { return "StockProductUsage"; } }

        /// <summary>
        /// Primary key column
        /// </summary>
        public override string DbKeyColumn { get { return "UsageId"; } }

        // Custom Query statements used in building the select statement
        public string WhereOperation { get { return "WHERE [" + DbTableName + "].[fkOperationId] = @fkOperationId AND [" + DbTableName + "].[OperationType] = @OperationType"; } }
        public string WhereProduct { get { return "WHERE [" + DbTableName + "].[fkProductId] = @fkProductId"; } }

        /// <summary>
        /// DbTableSetuo
        /// Called on application start to ensure the database is in the correct state or that new tables are added 
        /// </summary>
        public static void DbTableSetup( PhsDbBuilder builder )
        {
            // Column defaults are -1 for the three ids and type, and 0 for the quantity and unit.
            // QtyUsed holds up to 24 digits with 6 after the point.
            builder.AddTable( factory.DbTableName , new List<PhsDbColumn>()
            {
                    PhsDbColumn.CreateAutoIncrement( "UsageId" , true ),
                    PhsDbColumn.CreateInt32( "fkProductId" , -1 ),
                    PhsDbColumn.CreateInt32( "fkOperationId" , -1 ),
                    PhsDbColumn.CreateInt32( "OperationType" , -1 ),
                    PhsDbColumn.CreateDecimal( "QtyUsed" , 24 , 6 , 0 ),
                    PhsDbColumn.CreateInt32( "QtyUsedUnit" , 0 ),
                    PhsDbColumn.CreateInt32("Offset")
            } );

            // ConcurrencyId is added through AddColumn rather than in the column list, so the same
            // call also reaches tables that already exist.
            builder.AddColumn( factory.DbTableName , PhsDbColumn.CreateString( "ConcurrencyId" , 32 , "" ) );
        }

        /// <summary>
        /// Called when all tables are created in the database. Useful to ensure all tables exist for creation of foreign keys
        /// </summary>
        public static void DbRelationshipSetup( PhsDbBuilder builder )
        {
            // This runs after every table exists, so StockProduct is present when the key is
            // created.
            builder.AddForeignKey( "StockProductUsage_StockProduct_FK" , "StockProduct" , "ProductId" , "StockProductUsage" , "fkProductId" );
        }

        #endregion Members
    }
}
