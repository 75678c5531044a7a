/*
 * Reads, counts and imports Field rows in the LandField table, and defines that table's schema.
 * The public static methods share one lazily created factory per thread. Its column lists and
 * WHERE fragments are joined into SQL by the inherited CreateQuery, Load and LoadScalar. ImportCsv
 * turns each row of a workbook's first sheet into a new Field, fills blank names and areas from
 * other values, saves it with Update and commits once at the end. DbTableSetup creates the table,
 * adds later columns with a -1 marker default, then replaces those markers with real areas.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Microsoft.Excel;

using RalveLia.Data.Db;
using ValraLin.Data.EntityList;
using Excel;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Land
{
	public class FieldFactory : DataFactory<Field>
	{

		#region Factory Setup

		/// <summary>
		/// Each thread gets its own FieldFactory, created on first use by the factory property; the
		/// ?? check covers threads where the static field starts out null.
		/// </summary>
		[ThreadStatic]
		static FieldFactory _factory = null;
		private static FieldFactory factory { get { return _factory ?? (_factory = new FieldFactory()); } }

		public override CyvirenConnection DatabaseConnection => Farm.Connection.DbConnection;

		#endregion

		#region Procedures

		#region CSV/Excel Import

		/// <summary>
		/// Each column argument names a spreadsheet column; an empty one leaves that Field property
		/// at its default. hasHeaders keeps the first row from being imported as a field, and every
		/// row gets the same holding and nvz.
		/// </summary>
		public static void ImportCsv(string filename, bool hasHeaders, int holding, int nvz, string fieldName, string osMapRef, string ngFieldNumber, string totalArea, string croppableArea)
		{

			using (var fileStream = File.Open(filename, FileMode.Open, FileAccess.Read))
			{

				using (var excelReader = ExcelReaderFactory.CreateOpenXmlReader(fileStream))
				{

					excelReader.IsFirstRowAsColumnNames = hasHeaders;

					using (var dbCon = factory.DatabaseConnection)
					{

						dbCon.Open(true);

						// Only the first worksheet is read.
						var importData = excelReader.AsDataSet().Tables[0];
						decimal tryDec;

						foreach (DataRow row in importData.Rows)
						{

							Field item = new Field();

							item.Holding = holding;
							item.NvZone = nvz;

							// The NumberFromExcelColumn result minus one is the DataRow index.
							// Text is cut to the 50 and 10 character widths set in DbTableSetup.
							if (!fieldName.Empty()) item.FieldName = row[Converter.NumberFromExcelColumn(fieldName) - 1].ToString().Truncate(50);
							if (!osMapRef.Empty()) item.OsGridReference = row[Converter.NumberFromExcelColumn(osMapRef) - 1].ToString().Truncate(10);
							if (!ngFieldNumber.Empty()) item.NgFieldNumber = row[Converter.NumberFromExcelColumn(ngFieldNumber) - 1].ToString().Truncate(10);
							// A cell that doesn't parse as a decimal, such as text or an empty
							// cell, gives 0.00 rather than stopping the import.
							if (!totalArea.Empty()) item.TotalArea = decimal.TryParse(row[Converter.NumberFromExcelColumn(totalArea) - 1].ToString(), out tryDec) ? tryDec : 0.00M;
							if (!croppableArea.Empty()) item.CroppableArea = decimal.TryParse(row[Converter.NumberFromExcelColumn(croppableArea) - 1].ToString(), out tryDec) ? tryDec : 0.00M;

							// With no name, the grid reference and field number are joined by a
							// space, e.g. SU1234 and 0042 give "SU1234 0042".
							if (item.FieldName.Empty()) item.FieldName = (item.OsGridReference + " " + item.NgFieldNumber).Truncate(50);

							// A zero or unparsed croppable area falls back to the total, and the
							// three areas below copy it. For example, total 12.5 with a blank
							// croppable cell sets all four to 12.5.
							if (item.CroppableArea == 0) item.CroppableArea = item.TotalArea;

							item.SpreadableArea = item.CroppableArea;
							item.SpreadableAreaOrganic = item.CroppableArea;
							item.SprayableArea = item.CroppableArea;

							item.Update();

						}

						// Commit is reached only after every row's Update returns; an exception in
						// any row leaves through the using blocks without it.
						dbCon.Commit();

					}

				}

			}

		}

		#endregion

		public static Field Load(int identifier)
		{

			return factory.LoadItem(identifier);

		}

		public static BatchableList<Field> LoadAll()
		{

			return factory.LoadAllItems();

		}

		public static BatchableList<Field> LoadFind(string strFind)
		{

			DbParameterList parameters = new DbParameterList();
			// The same term is wrapped in % wildcards for all three columns, so "North" matches
			// any field whose name, grid reference or field number contains it. A % or _ in the
			// term also acts as a LIKE wildcard.
			parameters.Add("@FieldName", DbType.String, "%" + strFind + "%");
			parameters.Add("@OsGridReference", DbType.String, "%" + strFind + "%");
			parameters.Add("@NgFieldNumber", DbType.String, "%" + strFind + "%");

			return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereFind));

		}

		public static int CountAll()
		{

			return factory.LoadScalar(null, factory.SelectCount, 0);

		}

		/// <summary>
		/// Counts fields that have no LandCrop row for the given cropping year, using the NOT
		/// EXISTS clause in WhereNoCropYear.
		/// </summary>
		public static int CountNoCropsYear(int year)
		{

			DbParameterList parameters = new DbParameterList();
			parameters.Add("@CroppingYear", DbType.Int32, year);

			return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereNoCropYear), 0);

		}

		#endregion

		#region Properties

		/// <summary>
		/// Union puts the key first and drops duplicates while keeping order. ConcurrencyId is
		/// created in DbTableSetup but is in neither list.
		/// </summary>
		public override string[] DbSelectColumns { get { return new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }

		public override string[] DbModifyColumns { get { return new[] { "FieldName", "FieldNotes", "Holding", "OsGridReference", "NgFieldNumber", "NvZone", "SoilType", "SoilCategory", "TotalArea", "CroppableArea", "SpreadableArea", "SpreadableAreaOrganic", "SprayableArea", "Watercourse", "PrecisionTotalArea", "PrecisionCroppableArea" }; } }

		public override string DbTableName { get { return "LandField"; } }
		
		public override string DbKeyColumn { get { return "FieldId"; } }

		#region Queries

		public string WhereNoCropYear { get { return "WHERE NOT EXISTS (SELECT 1 FROM [LandCrop] WHERE [LandCrop].[fkFieldId] = [FieldId] AND [LandCrop].[CroppingYear] = @CroppingYear)"; } }
		
		public string WhereFind { get { return "WHERE [" + factory.DbTableName + "].[FieldName] LIKE @FieldName OR [" + factory.DbTableName + "].[OsGridReference] LIKE @OsGridReference OR [" + factory.DbTableName + "].[NgFieldNumber] LIKE @NgFieldNumber"; } }

		#endregion
				
		#endregion

		#region Table Setup

		public static void DbTableSetup(CyvirenDbBuilder builder)
		{

			// Build Table
			builder.AddTable(factory.DbTableName, new List<CyvirenDbColumn>() {
			
				CyvirenDbColumn.CreateAutoIncrement("FieldId", true),
				CyvirenDbColumn.CreateString("FieldName", 50, ""),
				CyvirenDbColumn.CreateText("FieldNotes", ""),
				CyvirenDbColumn.CreateInt32("Holding"),
				CyvirenDbColumn.CreateString("OsGridReference", 10, ""),
				CyvirenDbColumn.CreateString("NgFieldNumber", 10, ""),
				CyvirenDbColumn.CreateInt32("NvZone", 1),
				CyvirenDbColumn.CreateInt32("SoilType", 11),
				CyvirenDbColumn.CreateInt32("SoilCategory", 2),
				CyvirenDbColumn.CreateDecimal("TotalArea", 24, 6, 0M),
				CyvirenDbColumn.CreateDecimal("CroppableArea", 24, 6, 0M),
				CyvirenDbColumn.CreateDecimal("SpreadableArea", 24, 6, 0M),
				CyvirenDbColumn.CreateDecimal("SprayableArea", 24, 6, 0M),
				CyvirenDbColumn.CreateInt32("Watercourse", 0)

			});

			// Columns added after the first table build default to -1 so the updates below can
			// find rows where they were never set.
			builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateDecimal("SpreadableAreaOrganic", 24, 6, -1M));

			builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateDecimal("PrecisionTotalArea", 24, 6, -1M));
			builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateDecimal("PrecisionCroppableArea", 24, 6, -1M));

			builder.AddColumn(factory.DbTableName, CyvirenDbColumn.CreateString("ConcurrencyId", 32, ""));

			// Set Defaults
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET CroppableArea = TotalArea WHERE CroppableArea = -1");
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET SpreadableArea = TotalArea WHERE SpreadableArea = -1");
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET SpreadableAreaOrganic = TotalArea WHERE SpreadableAreaOrganic = -1");
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET SprayableArea = TotalArea WHERE SprayableArea = -1");
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET PrecisionTotalArea = TotalArea WHERE PrecisionTotalArea = -1");
			// This runs after the CroppableArea update, so a -1 croppable value is already
			// replaced before it is copied.
			builder.RunCommand("UPDATE " + factory.DbTableName + " SET PrecisionCroppableArea = CroppableArea WHERE PrecisionCroppableArea = -1");

		}

		#endregion

	}

}
