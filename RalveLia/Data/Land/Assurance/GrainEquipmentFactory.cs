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
	/// Factory class for instances of the <see cref="RalveLia.Data.Land.Assurance.GrainEquipment"/> class,
	/// mapping to the <b>LandAssuranceGrainEquipment</b> table.
	/// </summary>
	public class GrainEquipmentFactory : DataFactory<RalveLia.Data.Land.Assurance.GrainEquipment>
	{
		/// <summary>
		/// Each thread gets its own cached factory instance.
		/// </summary>
		[ThreadStatic]
		private static GrainEquipmentFactory _factory;

		private static GrainEquipmentFactory factory
		{
			get { return _factory ?? (_factory = new GrainEquipmentFactory()); }
		}

		/// <summary>
		/// Gets the database connection to use for this factory.
		/// </summary>
		public override PhsConnection DatabaseConnection
		{
			get { return RalveLia.Data.Db.Farm.Connection.DbConnection; }
		}

		/// <summary>
		/// Load all instances of the <see cref="GrainEquipment"/> class.
		/// </summary>
		/// <returns>List of all instances of the <see cref="GrainEquipment"/> class.</returns>
		public static BatchableList<RalveLia.Data.Land.Assurance.GrainEquipment> LoadAll()
		{
            DbParameterList parameterList = new DbParameterList();
            // Runs SelectAll with an empty parameter list.
            return factory.Load(parameterList, factory.SelectAll);
        }

        /// <summary>
        /// Load items between a specified date range.
        /// </summary>
        /// <param name="from">Date from.</param>
        /// <param name="to">Date to.</param>
        /// <returns>List of items found.</returns>
        public static BatchableList<RalveLia.Data.Land.Assurance.GrainEquipment> LoadCleanedBetween(DateTime from, DateTime to)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@From", DbType.DateTime).Value = from;
            parameterList.Add("@To", DbType.DateTime).Value = to;
            // The method name mentions cleaning, but WhereBetween also matches on DateMaintained.
            return factory.Load(parameterList, DataFactory<GrainEquipment>.CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Count items between a specified date range.
        /// </summary>
        /// <param name="from">Date from.</param>
        /// <param name="to">Date to.</param>
        /// <returns>Number of items found.</returns>
        public static int CountBetween(DateTime from, DateTime to)
        {
            DbParameterList parameterList = new DbParameterList();
            parameterList.Add("@From", DbType.DateTime).Value = from;
            parameterList.Add("@To", DbType.DateTime).Value = to;
            // Returns 0 when the scalar query yields no value. It uses the same either-date filter
            // as LoadCleanedBetween.
            return factory.LoadScalar(parameterList, DataFactory<GrainEquipment>.CreateQuery(factory.SelectCount, factory.WhereBetween), 0);
        }

		#region DbFactoryCode

		/// <summary>
		/// Gets the columns to return in a select.
		/// </summary>
		public override string[] DbSelectColumns
		{
			get 
			{
				// Union puts the key column first with no duplicates.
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
					"DateCleaned",
					"DateMaintained",
					"CleanedBy",
					"Notes",
				}; 
			}
		}

		/// <summary>
		/// Gets the name of the database table to use.
		/// </summary>
		public override string DbTableName
		{
			get { return "LandAssuranceGrainEquipment"; }
        }

		/// <summary>
		/// Gets the name of the primary key database column.
		/// </summary>
		public override string DbKeyColumn
		{
			get { return "GrainEquipmentId"; }
        }
        #endregion

        /// <summary>
        /// Gets the date range query SQL.
        /// </summary>
        public string WhereBetween
        {
            get
            {
                // A row matches if its cleaned date or its maintained date falls within From to
                // To, inclusive at both ends.
                return "WHERE ([" + DbTableName + "].[DateCleaned] >= @From AND [" + DbTableName + "].[DateCleaned] <= @To) OR ([" + DbTableName + "].[DateMaintained] >= @From AND [" + DbTableName + "].[DateMaintained] <= @To)";
            }
        }

        /// <summary>
        /// Set up the database table in the supplied <see cref="T:ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder"/> object.
        /// </summary>
        /// <param name="builder"><see cref="T:ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder"/> object used to build the database.</param>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
            {
				CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("GrainEquipmentId", true),
				CyvirenDb.CyvirenDbColumn.CreateString("EquipmentType", 50, string.Empty),
				CyvirenDb.CyvirenDbColumn.CreateString("EquipmentMake", 50, string.Empty),
				CyvirenDb.CyvirenDbColumn.CreateDateTime("DateCleaned"),
				CyvirenDb.CyvirenDbColumn.CreateDateTime("DateMaintained"),
				CyvirenDb.CyvirenDbColumn.CreateInt32("CleanedBy", -1),
				CyvirenDb.CyvirenDbColumn.CreateText("Notes", string.Empty)
            });
				// ConcurrencyId is not in DbModifyColumns, so the Parameters method never writes
				// it.
				builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
	}
}
