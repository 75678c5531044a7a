/*
 * Maps Hr5Session entities to the HardwareGallagherHr5Session table through the DataFactory base
 * class, supplying the table name, key column, column lists and a Hashcode filter. Static methods
 * act through a per-thread factory instance created on first use. It also offers loading by
 * hashcode, loading and counting all rows, deleting all rows, creating random sample sessions with
 * rows, and the table definition passed to the database builder.
 */
namespace RalveLia.Data.Hardware.Gallagher.Hr5
{
    // This class is a database dynamic factory...
    // ENTITY:  Hr5Session
    //
    // Designed for taking records that will be sent to a Hr5 device
    // and the retrieving that same information later.
    //


    using System;
    using System.Linq;
    using System.Collections.Generic;

    using System.Data;
    using System.Data.Common;

    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.EntityList;
    using ValraLin.Data.Db.CyvirenDb;

    using RalveLia.Data.Db;
    using RalveLia.Data.Db.Farm;


    // ENTITY CLASS:  Hr5Session
    // FACTORY CLASS:  Hr5SessionFactory
    // DATABASE TABLE:  HardwareGallagherHr5Session
    public class Hr5SessionFactory : DataFactory<Hr5Session>
    {
        /// <summary>
        /// A ThreadStatic field initializer would run for only one thread, so the lazy property
        /// below creates the instance separately on each thread.
        /// </summary>
        [ThreadStatic]
        static Hr5SessionFactory _factory;
        static Hr5SessionFactory factory => _factory ?? (_factory = new Hr5SessionFactory());

        public override PhsConnection DatabaseConnection => Connection.DbConnection;

        // Methods...
        public static Hr5Session LoadHashcode(string hashcode)
        {
            var parameters = new DbParameterList();
            parameters.Add("@Hashcode", DbType.String).Value = hashcode;
            // Combines the select-all text with WhereHashcode and binds @Hashcode to the given
            // value.
            return factory.LoadFirst(parameters, factory.SelectAll, factory.WhereHashcode);
        }

        public static BatchableList<Hr5Session> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static Int32 CountAll()
        {
            // Passes no parameters because the count has no filter.
            return factory.LoadScalar<Int32>(null, factory.SelectCount);
        }

        public static Int32 DeleteAll()
        {
            using (var c = Connection.DbConnection)
            {
                c.Open();
                using (var command = c.CreateCommand())
                {
                    // The delete text is built for the configured database type, and the affected
                    // row count is returned.
                    command.CommandText = CyvirenDb.CyvirenDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return command.ExecuteNonQuery();
                }
            }
        }

        public static void CreateSampleData()
        {
            Random rnd = new Random();
            // The upper bound of Random.Next is exclusive, so a session gets 5 to 19 rows.
            int rows = rnd.Next(5, 20);

            using (var c = Connection.DbConnection)
            {
                c.Open();

                Hr5Session session = new Hr5Session();
                session.SessionName = string.Format("Sample HR ({0})", ShortGuid.NewGuid());
                session.StartDate = DateTime.Now;
                session.SessionCount = rows;
                // The hashcode is computed after name, date and count are set. The rows then take
                // session.SessionId as it stands after session.Update().
                session.Hashcode = session.ToHashCode();
                session.Update();

                for (int i = 0; i < rows; i++)
                {
                    Hr5Row row = new Hr5Row();
                    // Example: 42 gives "UK010000300042". Values run from 1 to 99998, and repeats
                    // are possible.
                    row.Eartag = string.Format("UK0100003{0:00000}", rnd.Next(1, 99999));
                    row.SessionId = session.SessionId;
                    // 3000 to 89999 divided by 100 gives 30.00 to 899.99, so 12345 becomes 123.45.
                    row.HrWeight = Convert.ToDecimal(Math.Round(rnd.Next(3000, 90000) / 100f, 2, MidpointRounding.AwayFromZero));
                    // Gives prices from 0.00 to 999.99.
                    row.HrPrice = Convert.ToDecimal(Math.Round(rnd.Next(0, 100000) / 100f, 2, MidpointRounding.AwayFromZero));
                    row.HrTbAvian = rnd.Next(0, 20);
                    row.HrTbBovine = rnd.Next(0, 20);
                    // Condition scores run from 1 to 4, since 5 is excluded.
                    row.HrConditionScore = rnd.Next(1, 5);
                    row.Update();
                }
            }
        }

        #region DATABASE SETUP

        public override string[] DbSelectColumns
        {
            // The key column comes first, and Union drops any duplicate column names.
            get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new string[] {
                        "SessionName", "SessionType", "StartDate", "HardwareId", "Hashcode", "SessionCount", "ActionCount" };
            }
        }

        public override string DbTableName => "HardwareGallagherHr5Session";

        public override string DbKeyColumn => "SessionId";

        public string WhereHashcode
        {
            get
            {
                // The parameter name must match the "@Hashcode" added in LoadHashcode.
                return $"WHERE [{DbTableName}].[Hashcode] = @Hashcode";
            }
        }

        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn> {
                    CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("SessionId", true),
                    CyvirenDb.CyvirenDbColumn.CreateString("SessionName", 255),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("SessionType", 1),
                    CyvirenDb.CyvirenDbColumn.CreateDateTime("StartDate"),
                    CyvirenDb.CyvirenDbColumn.CreateString("HardwareId", 32),
                    CyvirenDb.CyvirenDbColumn.CreateString("Hashcode", 40),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("SessionCount"),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("ActionCount") });

            // ConcurrencyId is added through AddColumn and left out of both column lists, so this
            // factory neither selects nor writes it.
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        #endregion

    }
}
