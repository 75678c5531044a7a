/*
 * Maps Sow onto the LandSow table, whose only column is the operation id. It builds a SELECT that
 * joins LandSow through the operation and crop tables to the field table, so a Sow and its
 * inherited data load from one row. The loaders run on a factory instance created lazily once per
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Db;

using RalveLia.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
	public class SowFactory : DataFactory<Sow>
	{
		#region Private Members

		[ThreadStatic]
		private static SowFactory _factory;
		private static SowFactory factory { get { return _factory ?? (_factory = new SowFactory()); } }

		#endregion

		#region Database Connection
		public override PhsConnection DatabaseConnection
		{
			get { return Db.Farm.Connection.DbConnection; }
		}
		#endregion

		#region Database Load

		public static Sow Load(int identifer)
		{
			return factory.LoadItem(identifer);
		}

		public static BatchableList<Sow> LoadAll()
		{
			return factory.LoadAllItems();
		}

		/// <summary>
		/// Filters on the operation table's fkCropId and returns that crop's sowings oldest first
		/// by operation date.
		/// </summary>
		public static BatchableList<Sow> LoadCropId(Int32 cropId)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@CropId", DbType.Int32).Value = cropId;

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereCropId, factory.OrderByOperationDateAsc));
		}

		/// <summary>
		/// An empty list returns a new empty list without querying the database; a null list makes
		/// Any throw ArgumentNullException.
		/// </summary>
		public static BatchableList<Sow> LoadList(List<int> eventIds)
		{
			if (!eventIds.Any())
				return new BatchableList<Sow>();

			return factory.LoadListItems(eventIds);
		}
		#endregion

		#region Database Static Members

		/// <summary>
		/// The select and modify column lists are the same single column, because the key
		/// fkOperationId is also the only value this table stores.
		/// </summary>
		public override String[] DbSelectColumns => DbModifyColumns;

		public override String[] DbModifyColumns => new string[]
		{
			ColOperationId
		};

		public override string[] DbTableHierarchy => new string[] { DbTableName, new OperationFactory().DbTableName, new CropFactory().DbTableName, new FieldFactory().DbTableName };
		public override string DbTableName => TBL_NAME;
		public override string DbKeyColumn => ColOperationId;

		/// <summary>
		/// Joins in order: this table's fkOperationId to the operation key, then fkCropId to the
		/// crop key, then fkFieldId to the field key. It selects every table's columns, so the base
		/// DataReader that Sow calls has them in the same row.
		/// </summary>
		public override string SelectAll
		{
			get
			{
				FieldFactory f = new FieldFactory();
				CropFactory c = new CropFactory();
				OperationFactory o = new OperationFactory();

				List<DataFactorySelectArgs> selectArgs = new List<DataFactorySelectArgs>();
				selectArgs.Add(new DataFactorySelectArgs(this.DbTableName, this.DbSelectColumns));
				selectArgs.Add(new DataFactorySelectArgs(o.DbTableName, o.DbSelectColumns));
				selectArgs.Add(new DataFactorySelectArgs(c.DbTableName, c.DbSelectColumns));
				selectArgs.Add(new DataFactorySelectArgs(f.DbTableName, f.DbSelectColumns));

				List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs>();
				joinArgs.Add(new DataFactoryJoinArgs(o.DbTableName, ColOperationId, o.DbKeyColumn));
				joinArgs.Add(new DataFactoryJoinArgs(c.DbTableName, ColCropId, c.DbKeyColumn));
				joinArgs.Add(new DataFactoryJoinArgs(f.DbTableName, ColFieldId, f.DbKeyColumn));

				return $@"SELECT {SelectStatement(selectArgs)} FROM {FromStatement(this.DbTableName, joinArgs)}";
			}
		}

		/// <summary>
		/// Qualified with LandOperation, since the crop id and the date are filtered and sorted on
		/// that table rather than on LandSow.
		/// </summary>
		public String WhereCropId { get { return $"WHERE [{TBL_NAME_OP}].[{ColCropId}] = @CropId"; } }
		public string OrderByOperationDateAsc => $"ORDER BY [{TBL_NAME_OP}].[{ColOperationDate}] ASC";

		#endregion

		#region Static Database Constants

		#region Table Name
		public static String TBL_NAME = "LandSow";
		public static String TBL_NAME_OP = "LandOperation";
		#endregion

		#region Column Names
		//----------------------------------------------------
		public static string ColOperationId = "fkOperationId";
		public static string ColCropId = "fkCropId";
		public static string ColFieldId = "fkFieldId";
		public static string ColOperationDate = "OperationDate";
		public static string ColConcurrencyId = "ConcurrencyId";
		#endregion
		#endregion

		#region Database Master Table Setup

		/// <summary>
		/// LandSow gets a plain Int32 column rather than an auto-increment one, because its id
		/// comes from the base operation row that Sow.DbInsert writes first. ConcurrencyId is added
		/// afterwards.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(
				factory.DbTableName,
				new List<PhsDbColumn>
				{
					PhsDbColumn.CreateInt32(ColOperationId, true),
				});

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString(ColConcurrencyId, 32, ""));
		}
		#endregion

		#region Database Relationship Setup

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Ties fkOperationId to LandOperation.OperationId, so a LandSow row needs its
			// operation row to exist already, which Sow.DbInsert ensures by writing the base row
			// first.
			builder.AddForeignKey("LandSow_LandOperation_FK", TBL_NAME_OP, "OperationId", TBL_NAME, ColOperationId);
		}
		#endregion
	}
}
