namespace RalveLia.Data.Land.Assurance
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.Common;

    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.Db.CyvirenDb;
    using ValraLin.Data.EntityList;

    /// <summary>
    /// Data factory for moisture meter objects.
    /// </summary>
    public class MoistureMeterFactory : DataFactory<MoistureMeter>
    {
        // Fetch a factory instance once per thread.
        #region factory symantics

        [ThreadStatic()]
        private static MoistureMeterFactory _factory;
        /// <summary>
        /// Lazily creates one factory per thread because the field is ThreadStatic; each thread
        /// gets its own instance, so no locking is needed, and a new thread starts with null here.
        /// </summary>
        private static MoistureMeterFactory factory { get { return (_factory ?? (_factory = new MoistureMeterFactory())); } }

        #endregion

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override PhsConnection DatabaseConnection
        {
            get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
        }

        /// <summary>
        /// Load all moisture meters from database.
        /// </summary>
        /// <returns>Complete moisture meter list.</returns>
        public static BatchableList<MoistureMeter> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Load moisture meters from database that were calibrated during the specified time range.
        /// </summary>
        /// <param name="from">Start period inclusive.</param>
        /// <param name="to">End period inclusive.</param>
        /// <returns>Complete farm moisture meter list.</returns>
        public static BatchableList<MoistureMeter> LoadBetween(DateTime from, DateTime to)
        {
            DbParameterList parameters = new DbParameterList();
            // Both bounds are inclusive. A "to" value at midnight excludes calibrations later that
            // same day unless the caller passes the end of the day.
            parameters.Add("@From", DbType.DateTime).Value = from;
            parameters.Add("@To", DbType.DateTime).Value = to;

            // The query is the base SELECT followed by WhereBetween, so the @From and @To names
            // added above must match the names used in that clause.
            return factory.Load(parameters, DataFactory<MoistureMeter>.CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Count moisture meters from database that were calibrated during the specified time range.
        /// </summary>
        /// <param name="from">Start period inclusive.</param>
        /// <param name="to">End period inclusive.</param>
        /// <returns>Count of moisture meters that satsify the specified date range.</returns>
        public static int CountBetween(DateTime from, DateTime to)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@From", DbType.DateTime).Value = from;
            parameters.Add("@To", DbType.DateTime).Value = to;

            // Uses the same WHERE clause as LoadBetween, so the count matches the list length for
            // the same range. The last argument, 0, is passed as the default value for the scalar
            // load.
            return factory.LoadScalar<int>(parameters, DataFactory<MoistureMeter>.CreateQuery(factory.SelectCount, factory.WhereBetween), 0);
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string[] DbSelectColumns { get { return (new string[] { DbKeyColumn }.Union(DbModifyColumns)).ToArray(); } }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string[] DbModifyColumns
        {
            get
            {
                // These names must match the columns created in DbTableSetup. Column order is not
                // significant here, but every name must exist in the table.
                return new string[]
                {
                    "DateCalibrated",
                    "EquipmentType",
					"EquipmentMake",
                    "CheckedBy",
                    "Notes"
                };
            }
        }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string DbTableName { get { return "LandAssuranceMoistureMeter"; } }

        /// <summary>
        /// See base class remarks.
        /// </summary>
        public override string DbKeyColumn { get { return "MoistureMeterId"; } }

        /// <summary>
        /// Common "WHERE" clause for fetching moisture meters calibrated during a date time range.
        /// </summary>
        public string WhereBetween
        {
            // The table name is bracketed and qualifies the column, which keeps DateCalibrated
            // unambiguous if the select is ever joined with another table.
            get { return "WHERE [" + DbTableName + "].[DateCalibrated] >= @From AND [" + DbTableName + "].[DateCalibrated] <= @To"; }
        }

        /// <summary>
        /// Method for generating database structure from source code.
        /// <param name="builder">Database builder to append to.</param>
        /// </summary>
        public static new void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>()
            {
                PhsDbColumn.CreateAutoIncrement("MoistureMeterId", true),
                PhsDbColumn.CreateDateTime("DateCalibrated"),
                PhsDbColumn.CreateString("EquipmentType", 50, ""),
                PhsDbColumn.CreateString("EquipmentMake", 50, ""),
                PhsDbColumn.CreateInt32("CheckedBy", -1),
				PhsDbColumn.CreateText("Notes", "")
            });
            // ConcurrencyId is added separately from the table's column list and is not among the
            // modify or select columns. It is 32 characters long with an empty default.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
