using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Logging;
using RalveLia.Data.Db;
using ValraLin.Data.Db;

namespace RalveLia.Data.Land.Assurance
{
	/// <summary>
	/// Factory class for instances of the <see cref="RalveLia.Data.Land.Assurance.ApplicationEquipment"/> class,
	/// mapping to the <b>LandAssuranceApplicationEquipment</b> table.
	/// </summary>
	public class ApplicationEquipmentFactory : DataFactory<RalveLia.Data.Land.Assurance.ApplicationEquipment>
	{
		/// <summary>
		/// Each thread gets its own cached factory instance, which avoids sharing one instance
		/// across threads.
		/// </summary>
		[ThreadStatic]
		private static ApplicationEquipmentFactory _factory;

		private static ApplicationEquipmentFactory factory
		{
			get { return _factory ?? (_factory = new ApplicationEquipmentFactory()); }
		}

		/// <summary>
		/// Gets the database connection to use for this factory.
		/// </summary>
		public override PhsConnection DatabaseConnection
		{
			get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
		}

		/// <summary>
		/// Load all instances of the <see cref="ApplicationEquipment"/> class.
		/// </summary>
		/// <returns>List of all instances of the <see cref="ApplicationEquipment"/> class.</returns>
		public static BatchableList<RalveLia.Data.Land.Assurance.ApplicationEquipment> LoadAll()
		{
			return factory.LoadAllItems();
		}

        /// <summary>
        /// Load all items between a specified date range.
        /// </summary>
        /// <param name="from">Date from.</param>
        /// <param name="to">Date to.</param>
        /// <returns>List of items found.</returns>
        public static BatchableList<RalveLia.Data.Land.Assurance.ApplicationEquipment> LoadBetween(DateTime from, DateTime to)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@From", DbType.DateTime).Value = from;
            parameterList.Add("@To", DbType.DateTime).Value = to;
            // Appends WhereBetween to SelectAll. @From and @To must carry the names used in that
            // clause.
            return factory.Load(parameterList, DataFactory<ApplicationEquipment>.CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

		#region DbFactoryCode

		/// <summary>
		/// Gets the columns to return in a select.
		/// </summary>
		public override string[] DbSelectColumns
		{
			get 
			{
				// Union removes duplicates, so the key column appears once at the front of the
				// select list.
				return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
			}
		}

		/// <summary>
		/// Gets the columns to use in any modification (insert/update).
		/// </summary>
		public override string[] DbModifyColumns
		{
			get 
			{
				return new string[]
				{
					"EquipmentType",
					"EquipmentMake",
					"DateCalibrated",
					"CalibratedBy",
					"CalibratedComments",
					"DateMaintained",
					"MaintainedBy",
					"MaintainedComments",
					"RegistrationNumber",
				}; 
			}
		}

		/// <summary>
		/// Gets the name of the database table to use.
		/// </summary>
		public override string DbTableName
		{
			get { return "LandAssuranceApplicationEquipment"; }
        }

		/// <summary>
		/// Gets the name of the primary key database column.
		/// </summary>
		public override string DbKeyColumn
		{
			get { return "ApplicationEquipmentId"; }
        }
        #endregion

        /// <summary>
        /// Gets the date range query SQL.
        /// </summary>
        public string WhereBetween
        {
            get
            {
                // A row matches if either its calibration date or its maintenance date falls
                // within From to To, inclusive at both ends. A row is returned once even when both
                // dates match.
                return "WHERE ([" + DbTableName + "].[DateCalibrated] >= @From AND [" + DbTableName + "].[DateCalibrated] <= @To) OR ([" + DbTableName + "].[DateMaintained] >= @From AND [" + DbTableName + "].[DateMaintained] <= @To)";
            }
        }

        /// <summary>
        /// Set up the database table in the supplied <see cref="T:ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder"/> object.
        /// </summary>
        /// <param name="builder"><see cref="T:ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder"/> object used to build the database.</param>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // The table's columns are declared in the AddTable list below.
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
            {
				CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("ApplicationEquipmentId", true),
				CyvirenDb.CyvirenDbColumn.CreateString("EquipmentType", 50, string.Empty),
				CyvirenDb.CyvirenDbColumn.CreateString("EquipmentMake", 50, string.Empty),
				CyvirenDb.CyvirenDbColumn.CreateDateTime("DateCalibrated"),
				CyvirenDb.CyvirenDbColumn.CreateInt32("CalibratedBy", -1),
				CyvirenDb.CyvirenDbColumn.CreateText("CalibratedComments", string.Empty),
				CyvirenDb.CyvirenDbColumn.CreateDateTime("DateMaintained"),
				CyvirenDb.CyvirenDbColumn.CreateInt32("MaintainedBy", -1),
				CyvirenDb.CyvirenDbColumn.CreateText("MaintainedComments", string.Empty)
            });

            // RegistrationNumber is added separately from the AddTable list.
            builder.AddColumn(factory.DbTableName,
                CyvirenDb.CyvirenDbColumn.CreateString("RegistrationNumber", 20, string.Empty));

			// ConcurrencyId is a table column but is not listed in DbModifyColumns, so the
			// Parameters method does not write it.
			builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
	}
}
