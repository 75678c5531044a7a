/*
 * Maps SoilAnalysis onto the LandSoilAnalysis table. It lists the table's columns, builds the
 * SELECT that joins each analysis to its field row, offers static loaders, and declares the table
 * and its foreign key through a schema builder. The loaders run on a factory instance created
 * lazily once per thread. SelectAll's column list includes the Field table's columns, which lets
 * SoilAnalysis.DataReader fill both objects from one row. DbModifyColumns must stay in step with
 * SoilAnalysis.Parameters and with the reads in SoilAnalysis.DataReader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using ValraLin.Data;
using ValraLin.Data.Db;

using RalveLia.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
	public class SoilAnalysisFactory : DataFactory<SoilAnalysis>
	{
		#region Private Members

		/// <summary>
		/// ThreadStatic gives each thread its own cached instance. An initializer on such a field
		/// would run only once, not once per thread, so the getter creates the instance on first
		/// use within each thread.
		/// </summary>
		[ThreadStatic]
		private static SoilAnalysisFactory _factory;
		private static SoilAnalysisFactory factory { get { return _factory ?? (_factory = new SoilAnalysisFactory()); } }

		#endregion

		#region Database Connection

		public override PhsConnection DatabaseConnection
		{
			get { return Db.Farm.Connection.DbConnection; }
		}
		#endregion

		#region Database Load

		public static SoilAnalysis LoadFieldLast(int fieldId)
		{
			DbParameterList parameters = new DbParameterList();
			parameters.Add("@" + SoilAnalysisFactory.ColFieldId, DbType.Int32).Value = fieldId;

			return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereField, factory.OrderByDateDesc));
		}

		public static BatchableList<SoilAnalysis> LoadAll()
		{
			return factory.Load(new DbParameterList(), factory.SelectAll);
		}

		public static Int32 CountAll()
		{
			return factory.LoadScalar<int>(null, factory.SelectCount, 0);
		}
		#endregion

		#region Database Static Members

		/// <summary>
		/// The key column comes first, followed by the modify columns; Union removes any duplicate
		/// names between the two lists.
		/// </summary>
		public override String[] DbSelectColumns => new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

		public override String[] DbModifyColumns => new string[]
		{
			ColFieldId,
			ColSoilAnalysisDate,

			ColPh,
			ColNitrogen,
			ColPhosphate,
			ColPotash,
			ColBoron,
			ColCalcium,
			ColCopper,
			ColChlorine,
			ColIron,
			ColMagnesium,
			ColManganese,
			ColMolybdenum,
			ColSodium,
			ColSulphur,
			ColZinc,

			ColAgronomist,
			ColCost,
			ColNotes,

			ColMacroUnit,
			ColMicroUnit,

			ColOrganicMatter
		};

		/// <summary>
		/// Lists this table followed by the Field table it joins to.
		/// </summary>
		public override string[] DbTableHierarchy => new string[] { DbTableName, new FieldFactory().DbTableName };
		public override string DbTableName => TBL_NAME;
		public override string DbKeyColumn => ColSoilAnalysisId;

		/// <summary>
		/// Selects this table's columns and the Field table's columns, joining this table's
		/// fkFieldId to the Field key, so each result row holds what SoilAnalysis.DataReader and
		/// Field.DataReader read.
		/// </summary>
		public override string SelectAll
		{
			get
			{
				FieldFactory f = new FieldFactory();

				List<DataFactorySelectArgs> selectArgs = new List<DataFactorySelectArgs>();
				selectArgs.Add(new DataFactorySelectArgs(this.DbTableName, this.DbSelectColumns));
				selectArgs.Add(new DataFactorySelectArgs(f.DbTableName, f.DbSelectColumns));

				List<DataFactoryJoinArgs> joinArgs = new List<DataFactoryJoinArgs>();
				joinArgs.Add(new DataFactoryJoinArgs(f.DbTableName, ColFieldId, f.DbKeyColumn));

				return $@"SELECT {SelectStatement(selectArgs)} FROM {FromStatement(this.DbTableName, joinArgs)}";
			}
		}

		/// <summary>
		/// Columns are qualified with this table's name because the query also joins the Field
		/// table.
		/// </summary>
		public String WhereField { get { return $"WHERE [{this.DbTableName}].[{ColFieldId}] = @{ColFieldId}"; } }
		public string OrderByDateDesc => $"ORDER BY [{this.DbTableName}].[{ColSoilAnalysisDate}] DESC";

        #endregion

        #region Static Database Constants

        #region Table Name
        public static String TBL_NAME = "LandSoilAnalysis";
		#endregion

		#region Column Names
		//----------------------------------------------------
		public static string ColSoilAnalysisId = "SoilAnalysisId";
		public static string ColFieldId = "fkFieldId";
		public static string ColSoilAnalysisDate = "SoilAnalysisDate";

		public static string ColPh = "Ph";
		public static string ColNitrogen = "Nitrogen";
		public static string ColPhosphate = "Phosphate";
		public static string ColPotash = "Potash";
		public static string ColBoron = "Boron";
		public static string ColCalcium = "Calcium";
		public static string ColCopper = "Copper";
		public static string ColChlorine = "Chlorine";
		public static string ColIron = "Iron";
		public static string ColMagnesium = "Magnesium";
		public static string ColManganese = "Manganese";
		public static string ColMolybdenum = "Molybdenum";
		public static string ColSodium = "Sodium";
		public static string ColSulphur = "Sulphur";
		public static string ColZinc = "Zinc";
		//----------------------------------------------------
		public static string ColAgronomist = "Agronomist";
		public static string ColCost = "Cost";
		public static string ColNotes = "Notes";
		//----------------------------------------------------
		public static string ColMacroUnit = "MacroUnit";
		public static string ColMicroUnit = "MicroUnit";
		//----------------------------------------------------
		public static string ColOrganicMatter = "OrganicMatter";
		public static string ColConcurrencyId = "ConcurrencyId";

		#endregion
		#endregion

		#region Database Master Table Setup

		/// <summary>
		/// Creates the table with its first set of columns, then adds the later columns through
		/// separate AddColumn calls. The Potassium and Phosphorus columns created here are renamed
		/// to DeprecatedK and DeprecatedP further down. Neither old nor new names appear in
		/// DbModifyColumns, so the entity never reads or writes them.
		/// </summary>
		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(
				factory.DbTableName,
				new List<PhsDbColumn>
				{
					PhsDbColumn.CreateAutoIncrement(ColSoilAnalysisId, true),
					PhsDbColumn.CreateInt32(ColFieldId),
					PhsDbColumn.CreateDateTime(ColSoilAnalysisDate),

					PhsDbColumn.CreateDecimal(ColPh, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColNitrogen, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColPhosphate, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColPotash, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColBoron, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColCalcium, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColCopper, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColChlorine, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColIron, 24, 6, 0),
					PhsDbColumn.CreateDecimal("Potassium", 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColMagnesium, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColManganese, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColMolybdenum, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColSodium, 24, 6, 0),
					PhsDbColumn.CreateDecimal("Phosphorus", 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColSulphur, 24, 6, 0),
					PhsDbColumn.CreateDecimal(ColZinc, 24, 6, 0),

					PhsDbColumn.CreateInt32(ColAgronomist, -1),
					PhsDbColumn.CreateDecimal(ColCost, 24, 6, 0),
					PhsDbColumn.CreateText(ColNotes, String.Empty)
				});

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32(ColMacroUnit, 0));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32(ColMicroUnit, 0));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal(ColOrganicMatter, 24, 6, 0));

			// A 32-character string column with an empty default. It is not in DbModifyColumns, so
			// Parameters never writes it.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString(ColConcurrencyId, 32, ""));
			builder.RenameColumn(factory.DbTableName, "Phosphorus", PhsDbColumn.CreateDecimal("DeprecatedP", 24, 6, 0));
			builder.RenameColumn(factory.DbTableName, "Potassium", PhsDbColumn.CreateDecimal("DeprecatedK", 24, 6, 0));
			builder.DropColumn(factory.DbTableName, "planNotes");
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateText(ColNotes, String.Empty));
		}
		#endregion

		#region Database Relationship Setup

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Links this table's fkFieldId to the FieldId column of LandField, which is named here
			// as a literal rather than taken from FieldFactory.
			builder.AddForeignKey("LandSoilAnalysis_LandField_FK", "LandField", "FieldId", TBL_NAME, ColFieldId);
		}
		#endregion
	}
}
