/*
 * Maps CtsFailure items to the WsCattleCtsFailure table on the farm database connection: it names
 * the table, key and columns, builds the table through PhsDbBuilder, and loads every row. The
 * static members work through a lazily created per-thread instance, while CtsFailure creates a new
 * factory for each insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.WebServices.Cts
{
    /// <summary>
    /// One factory per thread, because _factory is ThreadStatic.
    /// </summary>
    public class CtsFailureFactory : DataFactory<CtsFailure>
    {
        [ThreadStatic]
        private static CtsFailureFactory _factory;

        private static CtsFailureFactory factory
        {
            // The instance is created the first time it is used on each thread, so every thread
            // builds its own.
            get { return _factory ?? (_factory = new CtsFailureFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            // This is the same farm connection that CtsCredentialFactory uses.
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        public static BatchableList<CtsFailure> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public override string[] DbSelectColumns
        {
            // The key column comes first, then the modify columns. Union would drop any repeated
            // name.
            get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            // CtsFailure.Parameters sets one @ parameter for each of these names, so a new column
            // needs a parameter there too.
            get { return new string[]{"CommunicationId", "SubmissionDate", "FailureMessage"}; }
        }

        public override string DbTableName
        {
            get { return @"WsCattleCtsFailure"; }
        }

        public override string DbKeyColumn
        {
            get { return "FailureId"; }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // The column widths limit the data: CommunicationId is 32 characters and
            // FailureMessage is 255.
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
			{
				PhsDbColumn.CreateAutoIncrement("FailureId", true),
				PhsDbColumn.CreateString("CommunicationId", 32, string.Empty),
				PhsDbColumn.CreateDateTime("SubmissionDate"),
				PhsDbColumn.CreateString("FailureMessage", 255, string.Empty),
				PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty),
			});
        }
    }
}
