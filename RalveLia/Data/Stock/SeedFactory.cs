using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Stock
{
    /// <summary>
    /// Auto Generated Class
    /// </summary>
    public class SeedFactory : DataFactory<Seed>
    {
        /// <summary>
        /// One instance per thread, created lazily on first use.
        /// </summary>
        [ThreadStatic] private static SeedFactory _factory;
        private static SeedFactory factory { get { return _factory ?? (_factory = new SeedFactory()); } }

        #region Members

        /// <summary>Must Override, Must be one of the preconfigured databases</summary>
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        #endregion Members

        #region Public Methods

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns>An instance of Seed</returns>
        public static Seed Load( int identifier )
        {
            return factory.LoadItem( identifier );
        }

        /// <summary>
        /// Load All
        /// </summary>
        /// <returns>A list of Seed</returns>
        public static BatchableList<Seed> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Load Available
        /// </summary>
        /// <returns>A list of Seed</returns>
        public static BatchableList<Seed> LoadAvailable()
        {
            // The list is empty because the where clause takes no parameters.
            var args = new DbParameterList();

            return factory.Load( args, CreateQuery( factory.SelectAll, factory.WhereAvailable ) );
        }

        /// <summary>
        /// Load Empty
        /// </summary>
        /// <returns>A list of Seed</returns>
        public static BatchableList<Seed> LoadEmpty()
        {
            var args = new DbParameterList();

            return factory.Load( args, CreateQuery( factory.SelectAll, factory.WhereEmpty ) );
        }

        /// <summary>
        /// Load Expired
        /// </summary>
        /// <param name="checkDate"></param>
        /// <returns>A list of Seed</returns>
        public static BatchableList<Seed> LoadExpired( DateTime checkDate )
        {
            var args = new DbParameterList();
            // Expiry is inclusive: products expiring exactly on checkDate count as expired.
            args.Add( "@Expiry", DbType.DateTime ).Value = checkDate;

            return factory.Load( args, CreateQuery( factory.SelectAll, factory.WhereExpired ) );
        }

        /// <summary>
        /// Load Name
        /// </summary>
        /// <param name="productName"></param>
        /// <returns>A list of Seed</returns>
        public static BatchableList<Seed> LoadName( string productName )
        {
            var args = new DbParameterList();
            args.Add( "@ProductName", DbType.String ).Value = productName;

            // Only products with a quantity above zero are returned. FirstName uses the unfiltered
            // name match instead.
            return factory.Load( args, CreateQuery( factory.SelectAll, factory.WhereProductNameAvailable ) );
        }

        /// <summary>
        /// Load Purchased Between
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns>A list of Seed</returns>
        public static BatchableList<Seed> LoadPurchasedBetween( DateTime from, DateTime to )
        {
            var args = new DbParameterList();
            args.Add( "@From", DbType.DateTime ).Value = from;
            args.Add( "@To", DbType.DateTime ).Value = to;

            return factory.Load( args, CreateQuery( factory.SelectAll, factory.WherePurchasedBetween ) );
        }
         
        /// <summary>
        /// Seeds linked to the operation through StockProductUsage. The operation type is not
        /// checked here.
        /// </summary>
        public static BatchableList<Seed> LoadOpertation( int operationId )
        {
            var args = new DbParameterList();
            args.Add( "@OperationId", DbType.Int32 ).Value = operationId;

            return factory.Load( args, CreateQuery( factory.SelectAll, factory.WhereOperation ) );
        }

        public static Seed FirstName( string productName )
        {
            var args = new DbParameterList();
            args.Add( "@ProductName", DbType.String, productName );
            
            // Returns the most recently purchased product with this name, whether or not it has
            // any quantity left.
            return factory.LoadFirst( args, CreateQuery( factory.SelectAll, factory.WhereProductName, factory.OrderByPurchaseDateDesc ) );
        }


        #endregion Public Methods

        #region Members

        /// <summary>
        /// Selectable columns
        /// </summary>
        public override string[] DbSelectColumns { get { return DbModifyColumns; } }

        /// <summary>
        /// Updateable and insertable columns. Modify this property only as this is never used directly.
        /// No primary key should exist in this DbColumns except if not an identity
        /// </summary>
        public override string[] DbModifyColumns { get { return new string[] { "fkProductId", "Variety", "Dressing", "Tgw", "Organic" }; } }

        /// <summary>
        /// Required if using TableName as a hierachy e.g. 'Parent.Child'
        /// An array of tables required to create hierarchy for table name
        /// This is also required for bulk insert as tables will be merged to new tables
        /// </summary>
        public override string[] DbTableHierarchy { get { return new string[] { this.DbTableName, new ProductFactory().DbTableName }; } }

        /// <summary>Table name</summary>
        public override string DbTableName { get { return "StockSeed"; } }

        /// <summary>
        /// Primary key column
        /// </summary>
        public override string DbKeyColumn { get { return "fkProductId"; } }

        /// <summary>
        /// Get selectable columns and store in SelectAll
        /// </summary>
        public override string SelectAll
        {
            // Seed rows always come joined to their StockProduct row on fkProductId = ProductId,
            // so the Where strings can filter on StockProduct columns.
            get
            {
                var productFact = new ProductFactory();
                var selects = new List<DataFactorySelectArgs>() { new DataFactorySelectArgs(DbTableName,DbSelectColumns) , new DataFactorySelectArgs(productFact.DbTableName,productFact.DbSelectColumns ) };
                var joins = new List<DataFactoryJoinArgs>() { new DataFactoryJoinArgs( productFact.DbTableName , DbKeyColumn , productFact.DbKeyColumn ) };

                return "SELECT " + SelectStatement( selects ) + " FROM " + FromStatement( DbTableName , joins );
            }
        }

        // Custom Query statements
        public string WhereAvailable { get { return "WHERE [StockProduct].[Qty] > 0"; } }
        public string WhereEmpty { get { return "WHERE [StockProduct].[Qty] = 0"; } }
        public string WhereExpired { get { return "WHERE [StockProduct].[Expiry] <= @Expiry"; } }
        public string WhereProductName { get { return "WHERE [StockProduct].[ProductName] = @ProductName"; } }
        public string WhereProductNameAvailable { get { return "WHERE [StockProduct].[ProductName] = @ProductName AND [StockProduct].[Qty] > 0"; } }
        /// <summary>
        /// Both ends of the range are inclusive.
        /// </summary>
        public string WherePurchasedBetween { get { return "WHERE [StockProduct].[PurchaseDate] >= @From AND [StockProduct].[PurchaseDate] <= @To"; } }
        /// <summary>
        /// The subquery can return the same product more than once, but IN still lists each seed
        /// only once.
        /// </summary>
        public string WhereOperation { get { return "WHERE [StockProduct].[ProductId] IN (SELECT [StockProductUsage].[fkProductId] FROM [StockProductUsage] WHERE [StockProductUsage].[fkOperationId] = @OperationId)"; } }
        public string OrderByPurchaseDateDesc { get { return "ORDER BY [StockProduct].[PurchaseDate] DESC"; } }

        /// <summary>
        /// DbTableSetuo
        /// Called on application start to ensure the database is in the correct state or that new tables are added 
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder )
        {
            // fkProductId is both the key and the link to StockProduct, so each seed extends
            // exactly one product row.
            builder.AddTable( factory.DbTableName , new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateInt32( "fkProductId" , true ) ,
                PhsDbColumn.CreateString( "Variety" , 40 , "" ) , 
                PhsDbColumn.CreateString( "Dressing" , 40 , "" ) , 
                PhsDbColumn.CreateInt32( "Tgw" )
            } );

            // Organic and ConcurrencyId are added through AddColumn, so tables created before
            // these columns existed still get them.
            builder.AddColumn( factory.DbTableName , PhsDbColumn.CreateBoolean( "Organic" , false ) );
            builder.AddColumn( factory.DbTableName , PhsDbColumn.CreateString( "ConcurrencyId" , 32 , "" ) );
        }

        /// <summary>
        /// Called when all tables are created in the database. Useful to ensure all tables exist for creation of foreign keys
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder )
        {
            // This needs StockProduct to exist already, which is why it runs during relationship
            // setup.
            builder.AddForeignKey( "StockSeed_StockProduct_FK" , "StockProduct" , "ProductId" , "StockSeed" , "fkProductId" );
        }

        #endregion Members
    }
}
