/*
 * Reads and declares the ABRI login credential rows kept per society. Load returns the first row
 * whose Society matches. Active reduces that lookup to a yes or no. The schema methods create the
 * table with its columns, including PureDefault and CrossDefault, which are added after the table
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;


using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.Abri
{
    //AUTO-GENERATED CODE - DO NOT MODIFY!!
    public class AbriCredentialFactory : DataFactory<AbriCredential>
    {
        #region Factory

        /// <summary>
        /// One lazily created factory per thread, since ThreadStatic fields cannot rely on an
        /// initializer.
        /// </summary>
        [ThreadStatic]
        private static AbriCredentialFactory _factory;
        private static AbriCredentialFactory factory
        {
            get
            {
                if (_factory == null) { _factory = new AbriCredentialFactory(); }
                return _factory;
            }
        }

        #endregion

        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static AbriCredential Load(int society)
        {
            DbParameterList param = new DbParameterList();
            param.Add("@Society", DbType.Int32, society);
            // LoadFirst takes the first matching row, so any further credentials for the same
            // society are ignored.
            return factory.LoadFirst(param, DataFactory<AbriCredential>.CreateQuery(factory.SelectAll, factory.WhereSociety));
        }

        /// <summary>
        /// Yields false both when the stored Active flag is false and when Load returns null. The
        /// null-conditional and ?? operators turn a missing credential into "inactive".
        /// </summary>
        public static bool Active(int society)
        {
            var credential = Load(society);
            return credential?.Active ?? false;
        }

        public static BatchableList<AbriCredential> LoadAll()
        {
            return factory.LoadAllItems();
        }

        #region Custom Methods

        #endregion

        public override String[] DbSelectColumns { get { return new String[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override String[] DbModifyColumns { get { return new String[] { "Society", "Username", "Password", "Email", "Active", "PureDefault", "CrossDefault" }; } }

        public override String DbTableName { get { return "WsCattleAbriCredential"; } }
        public override String DbKeyColumn { get { return "CredentialId"; } }

        #region Enums

        #endregion

        #region Custom Properties

        public String WhereSociety { get { return "WHERE [" + DbTableName + "].[Society] = @Society"; } }

        #endregion

        /// <summary>
        /// New rows default to society 1 and Active true. PureDefault, CrossDefault and
        /// ConcurrencyId are added as separate columns.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("CredentialId", true),
                PhsDbColumn.CreateInt32("Society", 1),
                PhsDbColumn.CreateString("Username", 255, ""),
                PhsDbColumn.CreateString("Password", 255, ""),
                PhsDbColumn.CreateString("Email", 255, ""),
                PhsDbColumn.CreateBoolean("Active", true),
            });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("PureDefault", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("CrossDefault", 0));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
