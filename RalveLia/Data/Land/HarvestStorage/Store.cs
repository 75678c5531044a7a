/*
 * Holds one harvest store for a year, with its cleaning and insect-control details, and maps it to
 * the LandHarvestStorageStore table. Store tracks changes through the inherited dirty flag and
 * hands saving and deleting to a new StoreFactory, with Parameters as the value binder. It refills
 * itself from a row in DataReader. StoreFactory loads one store by key, all stores, or the stores
 * of one year, and it creates or extends the table. Monitor and Treatment rows refer to a store
 * through its StoreId.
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
	public class Store : DataItem
	{
		#region Fields

		protected int storeId;
		protected int storeYear;
		protected string storeName;
		protected string storeNotes;
		protected DateTime cleanDate;
		protected string cleanMethod;
		protected string insectMethod;
		protected DateTime insectDateIn;
		protected DateTime insectDateOut;

		/// <summary>
		/// storeYear starts at 0, while the key uses -1 to mark a new object.
		/// </summary>
		public Store()
		{
			storeId = -1;
			storeYear = 0;
			storeName = String.Empty;
			storeNotes = String.Empty;
			cleanDate = Constants.BLANK_DATE;
			cleanMethod = String.Empty;
			insectMethod = String.Empty;
			insectDateIn = Constants.BLANK_DATE;
			insectDateOut = Constants.BLANK_DATE;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Sets storeId directly without marking the object dirty. StoreId is the read-only view of
		/// the same field.
		/// </summary>
		public override int PrimaryKey
		{
			get { return storeId; }
			set { storeId = value; }
		}

		public int StoreId
		{
			get { return storeId; }
		}

		/// <summary>
		/// As with every setter here, an equal value returns early, so only a real change sets
		/// dirty.
		/// </summary>
		public int StoreYear
		{
			get { return storeYear; }
			set
			{
				if (storeYear == value)
					return;

				storeYear = value;
				dirty = true;
			}
		}
		public string StoreName
		{
			get { return storeName; }
			set
			{
				if (storeName == value)
					return;

				storeName = value;
				dirty = true;
			}
		}
		
		public string StoreNotes
		{
			get { return storeNotes; }
			set
			{
				if (storeNotes == value)
					return;

				storeNotes = value;
				dirty = true;
			}
		}
		public DateTime CleanDate
		{
			get { return cleanDate; }
			set
			{
				if (cleanDate == value)
					return;

				cleanDate = value;
				dirty = true;
			}
		}
		public string CleanMethod
		{
			get { return cleanMethod; }
			set
			{
				if (cleanMethod == value)
					return;

				cleanMethod = value;
				dirty = true;
			}
		}
		public string InsectMethod
		{
			get { return insectMethod; }
			set
			{
				if (insectMethod == value)
					return;

				insectMethod = value;
				dirty = true;
			}
		}
		public DateTime InsectDateIn
		{
			get { return insectDateIn; }
			set
			{
				if (insectDateIn == value)
					return;

				insectDateIn = value;
				dirty = true;
			}
		}
		public DateTime InsectDateOut
		{
			get { return insectDateOut; }
			set
			{
				if (insectDateOut == value)
					return;

				insectDateOut = value;
				dirty = true;
			}
		}
		#endregion

		#region DataItem Functions
		protected override void DbInsert()
		{
			new StoreFactory().DbInsert(this, Parameters, true);
		}
		protected override void DbUpdate()
		{
			new StoreFactory().DbUpdate(this, Parameters);
		}
		protected override void DbDelete()
		{
			new StoreFactory().DbDelete(this);
		}
		/// <summary>
		/// Each cast expects a non-null value of the exact type, and a DBNull column throws
		/// InvalidCastException. The column names must match DbSelectColumns.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			storeId = (int)reader["StoreId"];
			storeYear = (int)reader["StoreYear"];
			storeName = (string)reader["StoreName"];
			storeNotes = (string)reader["StoreNotes"];
			cleanDate = (DateTime)reader["CleanDate"];
			cleanMethod = (string) reader["CleanMethod"];
			insectMethod = (string)reader["InsectMethod"];
			insectDateIn = (DateTime)reader["InsectDateIn"];
			insectDateOut = (DateTime)reader["InsectDateOut"];

			this.AcceptChanges();
		}
		/// <summary>
		/// The parameter names are the DbModifyColumns entries with @ added, and the key StoreId is
		/// left out.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@StoreYear", DbType.String).Value = storeYear;
			cmd.AddParameter("@StoreName", DbType.String).Value = storeName;
			cmd.AddParameter("@StoreNotes", DbType.String).Value = storeNotes;
			cmd.AddParameter("@CleanDate", DbType.DateTime).Value = cleanDate;
			cmd.AddParameter("@CleanMethod", DbType.String).Value = cleanMethod;
			cmd.AddParameter("@InsectMethod", DbType.String).Value = insectMethod;
			cmd.AddParameter("@InsectDateIn", DbType.DateTime).Value = insectDateIn;
			cmd.AddParameter("@InsectDateOut", DbType.DateTime).Value = insectDateOut;
		}
		#endregion
	}

	public class StoreFactory : DataFactory<Store>
	{
		#region Base Functionality
		/// <summary>
		/// Creates one factory per thread on first access, because a [ThreadStatic] field starts
		/// null on each thread.
		/// </summary>
		[ThreadStatic] private static StoreFactory _factory;
		private static StoreFactory factory
		{
			get { return _factory ?? (_factory = new StoreFactory()); }
		}

		public override PhsConnection DatabaseConnection
		{
			get { return Data.Db.Farm.Connection.DbConnection; }
		}
		#endregion

		#region Categorized Loading Functions
		/// <summary>
		/// Loads a single store by its StoreId key through the base LoadItem.
		/// </summary>
		public static Store Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}

		public static BatchableList<Store> LoadAll()
		{
			return factory.LoadAllItems();
		}

		public static BatchableList<Store> LoadYear(int year)
		{
			var param = new DbParameterList();
			param.Add("@StoreYear", DbType.Int32, year);
			return factory.Load(param, CreateQuery(factory.SelectAll, factory.WhereYear));
		}
		#endregion

		#region Columns, Tables, and Relationship Functions

		/// <summary>
		/// Gives StoreId followed by the eight editable columns, and Union drops any name that
		/// repeats.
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
							"StoreYear",
							"StoreName",
							"StoreNotes",
							"CleanDate",
							"CleanMethod",
							"InsectMethod",
							"InsectDateIn",
							"InsectDateOut",

						};
			}
		}

		//The name of the table used in SQL queries for this DataItem.
		public override string DbTableName
		{
			get { return @"LandHarvestStorageStore"; }
		}

		//The primary key column name for the table.
		public override string DbKeyColumn
		{
			get { return @"StoreId"; }
		}

		//Specialized SQL WHERE Statement
		public string WhereYear
		{
			get { return String.Concat("WHERE [", DbTableName, "].[StoreYear] = @StoreYear"); }
		}

		#region Database Setup

		/// <summary>
		/// AddTable lists only the key, StoreYear and StoreName. Every other column is requested
		/// through its own AddColumn call. StoreName is declared with length 50, and CleanMethod
		/// and InsectMethod with 255.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
							{
									PhsDbColumn.CreateAutoIncrement("StoreId", true),
									PhsDbColumn.CreateInt32("StoreYear"),
									PhsDbColumn.CreateString("StoreName", 50, ""),
							});

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateText("StoreNotes", ""));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("CleanDate"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("CleanMethod", 255, ""));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("InsectMethod", 255, ""));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("InsectDateIn"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("InsectDateOut"));
			
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
			
			// Asks the builder to drop a Bins column. No field, parameter or select column in this
			// file uses that name.
			builder.DropColumn(factory.DbTableName, "Bins");
		}
		#endregion

		#endregion
	}
}
