/*
 * Holds one monitoring record for a harvest store (moisture, temperature, pest sightings, trap
 * dates) and maps it to the LandHarvestStorageMonitor table. Monitor keeps its values in fields
 * and sets the inherited dirty flag only when a setter receives a different value. Its DbInsert,
 * DbUpdate and DbDelete hand the work to a new MonitorFactory, passing Parameters so the factory
 * can bind the field values to its command. MonitorFactory names the table, key and columns, loads
 * the records of one store, and builds the table and its foreign key to LandHarvestStorageStore.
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
	public class Monitor : DataItem
	{
		#region Fields

		/// <summary>
		/// Holds -1 on a new object until a key is assigned through PrimaryKey or read in
		/// DataReader.
		/// </summary>
		protected int monitorId;
		protected int fkStoreId;
		protected DateTime dateMonitored;
		protected decimal moistureContent;
		protected decimal temperature;
		protected bool birds;
		protected bool rodents;
		protected bool insects;
		protected int inspectedBy;
		protected string comments;
		protected string action;
		protected DateTime trapsIn;
		protected DateTime trapsOut;

		/// <summary>
		/// The starting values match the column defaults in MonitorFactory.DbTableSetup: -1 for the
		/// ids, zero for the decimals, false for the flags and empty strings for the text. The
		/// dates start at Constants.BLANK_DATE.
		/// </summary>
		public Monitor()
		{
			monitorId = -1;
			fkStoreId = -1;
			dateMonitored = Constants.BLANK_DATE;
			moistureContent = Decimal.Zero;
			temperature = Decimal.Zero;
			birds = false;
			rodents = false;
			insects = false;
			inspectedBy = -1;
			comments = String.Empty;
			action = String.Empty;
			trapsIn = Constants.BLANK_DATE;
			trapsOut = Constants.BLANK_DATE;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The setter writes the key straight into monitorId and, unlike the other setters, leaves
		/// dirty untouched. MonitorId below is a read-only view of the same field.
		/// </summary>
		public override int PrimaryKey
		{
			get { return monitorId; }
			set { monitorId = value; }
		}

		public int MonitorId
		{
			get { return monitorId; }
		}

		/// <summary>
		/// Each setter returns early on an equal value, so assigning the current value leaves dirty
		/// unchanged. For the string properties, == compares content, so a new but equal string is
		/// ignored as well.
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
		public DateTime DateMonitored
		{
			get { return dateMonitored; }
			set
			{
				if (dateMonitored == value)
					return;

				dateMonitored = value;
				dirty = true;
			}
		}
		public decimal MoistureContent
		{
			get { return moistureContent; }
			set
			{
				if (moistureContent == value)
					return;

				moistureContent = value;
				dirty = true;
			}
		}
		public decimal Temperature
		{
			get { return temperature; }
			set
			{
				if (temperature == value)
					return;

				temperature = value;
				dirty = true;
			}
		}
		public bool Birds
		{
			get { return birds; }
			set
			{
				if (birds == value)
					return;

				birds = value;
				dirty = true;
			}
		}
		public bool Rodents
		{
			get { return rodents; }
			set
			{
				if (rodents == value)
					return;

				rodents = value;
				dirty = true;
			}
		}
		public bool Insects
		{
			get { return insects; }
			set
			{
				if (insects == value)
					return;

				insects = value;
				dirty = true;
			}
		}

		/// <summary>
		/// -1 is the unset value, used by both the constructor and the column default.
		/// </summary>
		[Contacts.IsContactPerson(true)]
		public int InspectedBy
		{
			get { return inspectedBy; }
			set
			{
				if (inspectedBy == value)
					return;

				inspectedBy = value;
				dirty = true;
			}
		}
		public string Comments
		{
			get { return comments; }
			set
			{
				if (comments == value)
					return;

				comments = value;
				dirty = true;
			}
		}
		public string Action
		{
			get { return action; }
			set
			{
				if (action == value)
					return;

				action = value;
				dirty = true;
			}
		}
		public DateTime TrapsIn
		{
			get { return trapsIn; }
			set
			{
				if (trapsIn == value)
					return;

				trapsIn = value;
				dirty = true;
			}
		}
		public DateTime TrapsOut
		{
			get { return trapsOut; }
			set
			{
				if (trapsOut == value)
					return;

				trapsOut = value;
				dirty = true;
			}
		}
		#endregion

		#region DataItem Functions
		/// <summary>
		/// Each call builds a fresh MonitorFactory rather than using the per-thread one. Parameters
		/// is passed as a delegate, so the factory adds the field values to the command it builds.
		/// </summary>
		protected override void DbInsert()
		{
			new MonitorFactory().DbInsert(this, Parameters, true);
		}
		protected override void DbUpdate()
		{
			new MonitorFactory().DbUpdate(this, Parameters);
		}
		protected override void DbDelete()
		{
			new MonitorFactory().DbDelete(this);
		}
		/// <summary>
		/// The column names read here must match DbSelectColumns. A direct cast from a DBNull value
		/// throws InvalidCastException, so every column is expected to hold a value. AcceptChanges
		/// runs only after all fields are filled.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			monitorId = (int)reader["MonitorId"];
			fkStoreId = (int)reader["fkStoreId"];
			dateMonitored = (DateTime)reader["DateMonitored"];
			moistureContent = (decimal)reader["MoistureContent"];
			temperature = (decimal)reader["Temperature"];
			birds = (bool)reader["Birds"];
			rodents = (bool)reader["Rodents"];
			insects = (bool)reader["Insects"];
			inspectedBy = (int)reader["InspectedBy"];
			comments = (string)reader["Comments"];
			action = (string)reader["Action"];
			trapsIn = (DateTime)reader["TrapsIn"];
			trapsOut = (DateTime)reader["TrapsOut"];

			this.AcceptChanges();
		}
		/// <summary>
		/// Binds each DbModifyColumns entry under its name with an @ prefix. The key MonitorId is
		/// not bound here, and the same binder is handed to both insert and update.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@fkStoreId", DbType.Int32).Value = fkStoreId;
			cmd.AddParameter("@DateMonitored", DbType.DateTime).Value = dateMonitored;
			cmd.AddParameter("@MoistureContent", DbType.Decimal).Value = moistureContent;
			cmd.AddParameter("@Temperature", DbType.Decimal).Value = temperature;
			cmd.AddParameter("@Birds", DbType.Boolean).Value = birds;
			cmd.AddParameter("@Rodents", DbType.Boolean).Value = rodents;
			cmd.AddParameter("@Insects", DbType.Boolean).Value = insects;
			cmd.AddParameter("@InspectedBy", DbType.Int32).Value = inspectedBy;
			cmd.AddParameter("@Comments", DbType.String).Value = comments;
			cmd.AddParameter("@Action", DbType.String).Value = action;
			cmd.AddParameter("@TrapsIn", DbType.DateTime).Value = trapsIn;
			cmd.AddParameter("@TrapsOut", DbType.DateTime).Value = trapsOut;
		}
		#endregion
	}

	public class MonitorFactory : DataFactory<Monitor>
	{
		#region Base Functionality
		/// <summary>
		/// [ThreadStatic] gives each thread its own slot, and the field starts null on every
		/// thread. The factory property therefore creates one instance per thread on first use.
		/// </summary>
		[ThreadStatic] private static MonitorFactory _factory;
		private static MonitorFactory factory
		{
			get { return _factory ?? (_factory = new MonitorFactory()); }
		}

		public override PhsConnection DatabaseConnection
		{
			get { return Data.Db.Farm.Connection.DbConnection; }
		}
		#endregion

		#region Categorized Loading Functions

		public static BatchableList<Monitor> LoadStore(int storeId)
		{
			var param = new DbParameterList();
			param.Add("@fkStoreId", DbType.Int32, storeId);
			return factory.Load(param, CreateQuery(factory.SelectAll, factory.WhereStore));
		}

		#endregion

		#region Columns, Tables, and Relationship Functions

		/// <summary>
		/// Union keeps the key first and drops repeated names, giving MonitorId followed by the
		/// twelve editable columns in order.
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
										"DateMonitored",
										"MoistureContent",
										"Temperature",
										"Birds",
										"Rodents",
										"Insects",
										"InspectedBy",
										"Comments",
										"Action",
										"TrapsIn",
										"TrapsOut",

								};
			}
		}

		//The name of the table used in SQL queries for this DataItem.
		public override string DbTableName
		{
			get { return @"LandHarvestStorageMonitor"; }
		}

		//The primary key column name for the table.
		public override string DbKeyColumn
		{
			get { return @"MonitorId"; }
		}

		//Specialized SQL WHERE Statement
		public string WhereStore
		{
			get { return String.Concat("WHERE [", DbTableName, "].[fkStoreId] = @fkStoreId");}
		}

		#region Database Setup



		/// <summary>
		/// ConcurrencyId is added in a separate AddColumn call and is not in DbModifyColumns, so
		/// Parameters and DataReader never touch it.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
							{
									PhsDbColumn.CreateAutoIncrement("MonitorId", true),
									PhsDbColumn.CreateInt32("fkStoreId", -1),
									PhsDbColumn.CreateDateTime("DateMonitored"),
									PhsDbColumn.CreateDecimal("MoistureContent", 24,6,0M),
									PhsDbColumn.CreateDecimal("Temperature", 24,6,0M),
									PhsDbColumn.CreateBoolean("Birds", false),
									PhsDbColumn.CreateBoolean("Rodents", false),
									PhsDbColumn.CreateBoolean("Insects", false),
									PhsDbColumn.CreateInt32("InspectedBy", -1),
									PhsDbColumn.CreateText("Comments", ""),
									PhsDbColumn.CreateText("Action", ""),
									PhsDbColumn.CreateDateTime("TrapsIn"),
									PhsDbColumn.CreateDateTime("TrapsOut"),
							});

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		/// <summary>
		/// Links fkStoreId to StoreId in LandHarvestStorageStore, so a saved Monitor's StoreId is
		/// expected to name an existing store. The key needs the store table to exist as well as
		/// this one.
		/// </summary>
		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			#region Foreign Keys
			builder.AddForeignKey("LandHarvestStorageMonitor_LandHarvestStorageStore_FK", "LandHarvestStorageStore", "StoreId", "LandHarvestStorageMonitor", "fkStoreId");
			#endregion
		}

		#endregion

		#endregion
	}
}
