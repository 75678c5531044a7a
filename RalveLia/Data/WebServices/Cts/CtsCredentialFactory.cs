/*
 * Maps CtsCredential to the WsCattleCtsCredential table on the farm database connection and
 * provides the static loaders for credentials. A lazily created instance, one per thread, serves
 * the static members. The class also defines the table schema for the database builder. It returns
 * the software-level username, password and service name, picked by the company index in settings,
 * and CtsMovementHistory passes the username and password to the transfer service alongside the
 * per-holding credentials.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsCredentialFactory : DataFactory<CtsCredential>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance, so the lazy creation in the getter
        /// needs no locking. A field initializer here would run on only one thread, so the getter
        /// creates the instance instead.
        /// </summary>
        [System.ThreadStatic]
        private static CtsCredentialFactory _factory;

        private static CtsCredentialFactory factory
        {
            get { return _factory ?? (_factory = new CtsCredentialFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        public static CtsCredential Load(int identifier)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add(@"@Identifier", DbType.Int32, identifier);
            // The select is built from SelectAll and WhereItem, with @Identifier added for the
            // where clause; LoadFirst returns the first matching credential.
            string query = CreateQuery(factory.SelectAll, factory.WhereItem);
            return factory.LoadFirst(parameters, query);
        }

        public static BatchableList<CtsCredential> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static string GetSoftwareUsername
        {
            get
            {
                // Index 0 picks the first set of software values; any other index picks the
                // second. GetSoftwarePassword and GetServiceName make the same choice.
                if (Settings.Software.Company.Index == 0)
                {
                    return @"CTWS_SOFTWARE_USERNAME_1";
                }
                else
                {
                    return @"CTWS_SOFTWARE_USERNAME_2";
                }
            }
        }

        public static string GetSoftwarePassword
        {
            get
            {
                if (Settings.Software.Company.Index == 0)
                {
                    return MD5.Encrypt(@"CTWS_SOFTWARE_PASSWORD_1");
                }
                else
                {
                    return MD5.Encrypt(@"CTWS_SOFTWARE_PASSWORD_2");
                }
            }
        }

        public static string GetServiceName
        {
            get
            {
                if (Settings.Software.Company.Index == 0)
                {
                    return @"DEFRA-CTWS";
                }
                else
                {
                    return @"DEFRA-CTWS";
                }
            }
        }

        public override string[] DbSelectColumns
        {
            // Key column first, then the modify columns; Union also drops duplicates, so the key
            // appears only once.
            get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            // ConcurrencyId is created in DbTableSetup but appears in neither column list.
            get { return new string[] { "HoldingNumber", "Username", "Password", "SubLocation", "IncludeCrossCheck" }; }
        }

        public override string DbTableName
        {
            get { return @"WsCattleCtsCredential"; }
        }

        public override string DbKeyColumn
        {
            get { return "CredentialId"; }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // Password is 255 characters wide while Username is 20, which leaves room for the
            // encrypted text that CtsCredential.Parameters stores.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
			{
				PhsDbColumn.CreateAutoIncrement("CredentialId", true),
				PhsDbColumn.CreateString("HoldingNumber", 20, string.Empty),
				PhsDbColumn.CreateString("Username", 20, string.Empty),
				PhsDbColumn.CreateString("Password", 255, string.Empty),
				PhsDbColumn.CreateString("SubLocation", 2, string.Empty),
			});
            // These two columns are added after the table definition through AddColumn.
            // IncludeCrossCheck defaults to true, as the CtsCredential constructor does.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("IncludeCrossCheck", true));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
    }
}
