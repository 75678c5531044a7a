/*
 * Holds one treatment applied to a harvest store (date, person, type, product, rate, notes,
 * reason) and maps it to the LandHarvestStorageTreatment table. Treatment sets the inherited dirty
 * flag only on a changed value and hands insert, update and delete to a new TreatmentFactory, with
 * Parameters binding the field values. It fills itself from a row in DataReader. TreatmentFactory
 * loads a treatment by key or all treatments of one store, builds the table, and adds its foreign
 * key to the store table.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db.CyvirenDb;

namespace RalveLia.Data.Land.HarvestStorage
{
	public class Treatment : DataItem
	{
		#region Fields

		protected int treatmentId;
		protected int fkStoreId;
		protected DateTime treatmentDate;
		protected int performedBy;
		protected int treatmentType;
		protected string productUsed;
		protected string rate;
		protected string notes;
		protected bool usedStock;
		protected string reason;

		/// <summary>
		/// treatmentType starts at 10, the same default that DbTableSetup gives the TreatmentType
		/// column.
		/// </summary>
		public Treatment()
		{
			treatmentId = -1;
			fkStoreId = -1;
			treatmentDate = Constants.BLANK_DATE;
			performedBy = -1;
			treatmentType = 10;
			productUsed = String.Empty;
			rate = String.Empty;
			notes = String.Empty;
			usedStock = false;
			reason = String.Empty;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Writes treatmentId directly and does not set dirty. TreatmentId exposes the same field
		/// read-only.
		/// </summary>
		public override int PrimaryKey
		{
			get { return treatmentId; }
			set { treatmentId = value; }
		}

		public int TreatmentId
		{
			get { return treatmentId; }
		}

		/// <summary>
		/// Equal values return early, so only a real change sets dirty; the string setters compare
		/// by content.
		/// </summary>
		public int StoreId
		{
			get { return fkStoreId; }
			set
			{
				if (fkStoreId == value)
					return;

				fkStoreId = value;
				dirty = true;
			}
		}
		public DateTime TreatmentDate
		{
			get { return treatmentDate; }
			set
			{
				if (treatmentDate == value)
					return;

				treatmentDate = value;
				dirty = true;
			}
		}
		/// <summary>
		/// -1 is the unset value, matching the PerformedBy column default.
		/// </summary>
		[Contacts.IsContactPerson(true)]
		public int PerformedBy
		{
			get { return performedBy; }
			set
			{
				if (performedBy == value)
					return;

				performedBy = value;
				dirty = true;
			}
		}
		public int TreatmentType
		{
			get { return treatmentType; }
			set
			{
				if (treatmentType == value)
					return;

				treatmentType = value;
				dirty = true;
			}
		}
		public string ProductUsed
		{
			get { return productUsed; }
			set
			{
				if (productUsed == value)
					return;

				productUsed = value;
				dirty = true;
			}
		}
		public string Rate
		{
			get { return rate; }
			set
			{
				if (rate == value)
					return;

				rate = value;
				dirty = true;
			}
		}

		public string Notes
		{
			get { return notes; }
			set
			{
				if (notes == value)
					return;

				notes = value;
				dirty = true;
			}
		}
		public bool UsedStock
		{
			get { return usedStock; }
			set
			{
				if (usedStock == value)
					return;

				usedStock = value;
				dirty = true;
			}

		}
		public string Reason
		{
			get { return reason; }
			set
			{
				if (reason == value)
					return;

				reason = value;
				dirty = true;
			}
		}
		#endregion

		#region DataItem Functions
		protected override void DbInsert()
		{
			new TreatmentFactory().DbInsert(this, Parameters, true);
		}
		protected override void DbUpdate()
		{
			new TreatmentFactory().DbUpdate(this, Parameters);
		}
		protected override void DbDelete()
		{
			new TreatmentFactory().DbDelete(this);
		}
		/// <summary>
		/// Reads the columns named in DbSelectColumns. Any DBNull value fails its cast with
		/// InvalidCastException, and AcceptChanges runs only once every field is filled.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			treatmentId = (int)reader["TreatmentId"];
			fkStoreId = (int)reader["fkStoreId"];
			treatmentDate = (DateTime)reader["TreatmentDate"];
			performedBy = (int)reader["PerformedBy"];
			treatmentType = (int)reader["TreatmentType"];
			productUsed = (string)reader["ProductUsed"];
			rate = (string)reader["Rate"];
			notes = (string)reader["Notes"];
			usedStock = (bool)reader["UsedStock"];
			reason = (string)reader["Reason"];

			this.AcceptChanges();
		}
		/// <summary>
		/// Binds all nine editable columns, each under its name prefixed with @. TreatmentId is not
		/// bound here.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkStoreId", DbType.Int32).Value = fkStoreId;
			cmd.AddParameter("@TreatmentDate", DbType.DateTime).Value = treatmentDate;
			cmd.AddParameter("@PerformedBy", DbType.Int32).Value = performedBy;
			cmd.AddParameter("@TreatmentType", DbType.Int32).Value = treatmentType;
			cmd.AddParameter("@ProductUsed", DbType.String).Value = productUsed;
			cmd.AddParameter("@Rate", DbType.String).Value = rate;
			cmd.AddParameter("@Notes", DbType.String).Value = notes;
			cmd.AddParameter("@UsedStock", DbType.Boolean).Value = usedStock;
			cmd.AddParameter("@Reason", DbType.String).Value = reason;
		}
		#endregion
	}

	public class TreatmentFactory : DataFactory<Treatment>
	{
		#region Base Functionality
		/// <summary>
		/// The [ThreadStatic] field is null on each new thread, so the property below creates one
		/// factory per thread on first use.
		/// </summary>
		[ThreadStatic] private static TreatmentFactory _factory;
		private static TreatmentFactory factory
		{
			get { return _factory ?? (_factory = new TreatmentFactory()); }
		}

		public override PhsConnection DatabaseConnection
		{
			get { return Data.Db.Farm.Connection.DbConnection; }
		}
		#endregion

		#region Categorized Loading Functions
		public static Treatment Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}

		public static BatchableList<Treatment> LoadStore(int storeId)
		{
			var param = new DbParameterList();
			param.Add("@fkStoreId", DbType.Int32, storeId);
			return factory.Load(param, CreateQuery(factory.SelectAll, factory.WhereStore));
		}

		#endregion

		#region Columns, Tables, and Relationship Functions

		/// <summary>
		/// Union puts TreatmentId first, then the nine editable columns, and drops any repeated
		/// name.
		/// </summary>
		public override string[] DbSelectColumns
		{
			get { return (new[] { DbKeyColumn }).Union(DbModifyColumns).ToArray(); }
		}

		//The table columns that may be edited (inserted and modified).
		public override string[] DbModifyColumns
		{
			get
			{
				return new[]
						{
								"fkStoreId",
								"TreatmentDate",
								"PerformedBy",
								"TreatmentType",
								"ProductUsed",
								"Rate",
								"Notes",
								"UsedStock",
								"Reason",
						};
			}
		}

		//The name of the table used in SQL queries for this DataItem.
		public override string DbTableName
		{
			get { return @"LandHarvestStorageTreatment"; }
		}

		//The primary key column name for the table.
		public override string DbKeyColumn
		{
			get { return @"TreatmentId"; }
		}

		//Specialized SQL WHERE Statement
		public string WhereStore
		{
			// Only the parameter placeholder carries the store id; the table name is fixed text
			// inside brackets.
			get { return String.Concat("WHERE [", DbTableName, "].[fkStoreId] = @fkStoreId"); }
		}

		#region Database Setup

		/// <summary>
		/// The column defaults mirror the constructor: -1 for fkStoreId and PerformedBy, 10 for
		/// TreatmentType, false for UsedStock and empty strings for text. ProductUsed, Rate and
		/// Reason are declared with lengths 50, 25 and 255. ConcurrencyId is added separately and
		/// is not in DbModifyColumns.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
							{
									PhsDbColumn.CreateAutoIncrement("TreatmentId", true),
									PhsDbColumn.CreateInt32("fkStoreId", -1),
									PhsDbColumn.CreateDateTime("TreatmentDate"),
									PhsDbColumn.CreateInt32("PerformedBy", -1),
									PhsDbColumn.CreateInt32("TreatmentType", 10),
									PhsDbColumn.CreateString("ProductUsed", 50, ""),
									PhsDbColumn.CreateString("Rate", 25, ""),
									PhsDbColumn.CreateText("Notes", ""),
									PhsDbColumn.CreateBoolean("UsedStock", false),
									PhsDbColumn.CreateString("Reason", 255, ""),
							});

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		/// <summary>
		/// Ties fkStoreId to StoreId in LandHarvestStorageStore, so a saved treatment's StoreId is
		/// expected to name an existing store. The store table has to exist for this key to be
		/// added.
		/// </summary>
		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			#region Foreign Keys
			builder.AddForeignKey("LandHarvestStorageTreatment_LandHarvestStorageStore_FK", "LandHarvestStorageStore", "StoreId", "LandHarvestStorageTreatment", "fkStoreId");
			#endregion
		}

		#endregion
		#endregion
	}
}
