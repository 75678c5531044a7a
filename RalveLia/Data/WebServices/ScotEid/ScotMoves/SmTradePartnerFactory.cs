/*
 * Records which contact locations are trade partners, as rows in WsCattleSmTradePartner that each
 * hold a location id. SmTradePartnerFactory maps this table for DataFactory, loads every row
 * joined to its location, and answers whether a given location has a row. Its startup methods
 * create the table and then link fkLocationId to the ContactsLocation table with a foreign key.
 */
using RalveLia.Data.Contacts;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db.CyvirenDb;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves
{
    public class SmTradePartnerFactory : DataFactory<SmTradePartner>
    {
        /// <summary>
        /// Each thread keeps its own lazily created factory, which the static methods share.
        /// </summary>
        [System.ThreadStatic]
        private static SmTradePartnerFactory _factory;
        private static SmTradePartnerFactory factory
        {
            get { return _factory ?? (_factory = new SmTradePartnerFactory()); }
        }

        #region Overrides

        public override PhsConnection DatabaseConnection
        {
            get { return Db.Farm.Connection.DbConnection; }
        }

        #endregion

        #region Static Methods

        public static BatchableList<SmTradePartner> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Returns true when at least one row holds this location id, so duplicate rows still give
        /// true. An id with no row counts 0 and gives false.
        /// </summary>
        public static bool IsSmTradeParter(int locationId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@fkLocationId", DbType.Int32).Value = locationId;
            var qty = factory.LoadScalar(parameters, string.Format("SELECT COUNT(1) FROM {0} WHERE [{0}].[fkLocationId] = @fkLocationId", factory.DbTableName), 0);

            return qty > 0;
        }

        #endregion

        #region Overrides

        public override string[] DbSelectColumns
        {
            // Gives TradePartnerId followed by fkLocationId.
            get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new[]
                {
                    "fkLocationId"
                };
            }
        }

        public override string[] DbTableHierarchy
        {
            get { return new[] { DbTableName, new LocationFactory().DbTableName }; }
        }

        public override string DbTableName
        {
            get { return "WsCattleSmTradePartner"; }
        }

        public override string DbKeyColumn
        {
            get { return "TradePartnerId"; }
        }

        /// <summary>
        /// Joins the location table on fkLocationId, so each trade partner row is read together
        /// with its location's columns.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                LocationFactory location = new LocationFactory();

                var selectItems = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs(DbTableName, DbSelectColumns), 
                    new DataFactorySelectArgs(location.DbTableName, location.DbSelectColumns)
                };

                var fromItems = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(location.DbTableName, "fkLocationId", location.DbKeyColumn), 
                };

                string sql = string.Format("SELECT {0} FROM {1}", SelectStatement(selectItems), FromStatement(DbTableName, fromItems));

                return sql;
            }
        }

        #endregion

        #region Startup Methods

        /// <summary>
        /// The table holds just the key and fkLocationId, defaulting to -1; ConcurrencyId is added
        /// as a separate column afterwards.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
                                       {
                                           PhsDbColumn.CreateAutoIncrement("TradePartnerId", true),
                                           PhsDbColumn.CreateInt32("fkLocationId", -1)
                                       });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Needs both this table and ContactsLocation to exist, so it runs after the tables
            // have been set up.
            builder.AddForeignKey("WsCattleSmTradePartner_ContactsLocation_FK", "ContactsLocation", "LocationId", "WsCattleSmTradePartner", "fkLocationId");
        }

        #endregion

    }
}
