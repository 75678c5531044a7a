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
    public class EmbryoFactory : DataFactory<Embryo>
    {
        /// <summary>
        /// One instance per thread, created lazily on first use.
        /// </summary>
        [ThreadStatic] private static EmbryoFactory _factory;
        private static EmbryoFactory factory { get { return _factory ?? (_factory = new EmbryoFactory()); } }

        #region Members

        /// <summary>Must Override, Must be one of the preconfigured databases</summary>
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        #endregion Members

        #region Public Methods

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="identifer"></param>
        /// <returns>An instance of Embryo</returns>
        public static Embryo Load( int identifer )
        {
            return factory.LoadItem( identifer );
        }

        /// <summary>
        /// Load Name
        /// </summary>
        /// <param name="productName"></param>
        /// <returns>An instance of Embryo</returns>
        public static Embryo LoadName( string productName )
        {
            var args = new DbParameterList();
            args.Add( "@ProductName" , DbType.String , productName );

            // When several products share a name, the most recent purchase is returned.
            return factory.LoadFirst( args , CreateQuery( factory.SelectAll , factory.WhereName, factory.OrderByPurchaseDate ) );
        }

        /// <summary>
        /// Load All
        /// </summary>
        /// <returns>A list of Embryo</returns>
        public static BatchableList<Embryo> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Load Available
        /// </summary>
        /// <returns>A list of Embryo</returns>
        public static BatchableList<Embryo> LoadAvailable()
        {
            // A null parameter list is passed because the filter has no parameters.
            return factory.Load( null , CreateQuery( factory.SelectAll , factory.WhereAvailable ) );
        }

        /// <summary>
        /// Load Empty
        /// </summary>
        /// <returns>A list of Embryo</returns>
        public static BatchableList<Embryo> LoadEmpty()
        {
            return factory.Load( null , CreateQuery( factory.SelectAll , factory.WhereEmpty ) );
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
        public override string[] DbModifyColumns { get { return new string[] { "fkProductId", "EmbryoSire", "EmbryoDam" }; } }

        /// <summary>
        /// Required if using TableName as a hierachy e.g. 'Parent.Child'
        /// An array of tables required to create hierarchy for table name
        /// This is also required for bulk insert as tables will be merged to new tables
        /// </summary>
        public override string[] DbTableHierarchy { get { return new string[] { this.DbTableName, new ProductFactory().DbTableName }; } }

        /// <summary>Table name</summary>
        public override string DbTableName { get { return "StockEmbryo"; } }

        /// <summary>
        /// Primary key column
        /// </summary>
        public override string DbKeyColumn { get { return "fkProductId"; } }


        /// <summary>
        /// Get selectable columns and store in SelectAll
        /// </summary>
        public override string SelectAll
        {
            get
            {
                var productFact = new ProductFactory();
                var selects = new List<DataFactorySelectArgs>() { new DataFactorySelectArgs( DbTableName , DbSelectColumns ) , new DataFactorySelectArgs( productFact.DbTableName , productFact.DbSelectColumns ) };
                // Embryo rows are joined to StockProduct on fkProductId, which is what lets the
                // Where strings use StockProduct columns.
                var joins = new List<DataFactoryJoinArgs>() { new DataFactoryJoinArgs( productFact.DbTableName , DbKeyColumn , productFact.DbKeyColumn ) };

                return "SELECT " + SelectStatement( selects ) + " FROM " + FromStatement( DbTableName , joins );
            }
        }


        // Custom Query statements
        public string WhereAvailable { get { return "WHERE [StockProduct].[Qty] > 0"; } }
        public string WhereEmpty { get { return "WHERE [StockProduct].[Qty] = 0"; } }
        public string WhereName { get { return "WHERE [StockProduct].[ProductName] = @ProductName"; } }
        public string OrderByPurchaseDate { get { return "ORDER BY [StockProduct].[PurchaseDate] DESC"; } }

        /// <summary>
        /// DbTableSetuo
        /// Called on application start to ensure the database is in the correct state or that new tables are added 
        /// </summary>
        public static void DbTableSetup( PhsDbBuilder builder )
        {
            // The sire and dam columns hold at most 20 characters.
            builder.AddTable( "StockEmbryo" , new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateInt32( "fkProductId" , true ) ,
                PhsDbColumn.CreateString( "EmbryoSire" , 20 , "" ) ,
                PhsDbColumn.CreateString( "EmbryoDam" , 20 , "" )
            } );

            // ConcurrencyId is added through AddColumn so that existing tables receive it too.
            builder.AddColumn( factory.DbTableName , PhsDbColumn.CreateString( "ConcurrencyId" , 32 , "" ) );
            // EmbryoSireStyle and EmbryoDamStyle are dropped on every start, so databases that
            // still have them lose those columns.
            builder.DropColumn( factory.DbTableName , "EmbryoSireStyle" );
            builder.DropColumn( factory.DbTableName , "EmbryoDamStyle" );
        }

        /// <summary>
        /// Called when all tables are created in the database. Useful to ensure all tables exist for creation of foreign keys
        /// </summary>
        public static void DbRelationshipSetup( PhsDbBuilder builder )
        {
            // Runs after every table is created, so StockProduct is there to reference.
            builder.AddForeignKey( "StockEmbryo_StockProduct_FK" , "StockProduct" , "ProductId" , "StockEmbryo" , "fkProductId" );
        }

        #endregion Members
    }
}
