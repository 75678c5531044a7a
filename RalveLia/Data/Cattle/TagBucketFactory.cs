/*
 * Maps rows of the CattleTagBucket table, which pairs an official tag with an EID chip number, and
 * turns tag files from several sources into lookups. The static load, record and delete methods
 * all go through one lazily created factory per thread, whose column lists and WHERE fragments
 * build each query. The Parse methods read a CSV or Excel file and return a dictionary keyed by
 * EID with the official tag as value. Callers such as RecordTag can then store each pair; nothing
 * here links parsing to storing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Eartag;

using RalveLia.Data.Db.Farm;
using Excel;
using System.Data;

namespace RalveLia.Data.Cattle
{
    public class TagBucketFactory : DataFactory<TagBucket>
    {
        /// <summary>
        /// Because the field is ThreadStatic, each thread starts with null here and the accessor
        /// below creates that thread's own instance on first use, so threads never share one
        /// factory.
        /// </summary>
        [ThreadStatic] private static TagBucketFactory _factory;
        private static TagBucketFactory factory => _factory ?? (_factory = new TagBucketFactory());

        public override PhsConnection DatabaseConnection => Connection.DbConnection;

        /// <summary>
        /// Returns the first row whose OfficialTag equals the argument, or whatever LoadFirst gives
        /// when no row matches; RecordTag treats that case as null.
        /// </summary>
        public static TagBucket LoadOfficial(string officialTag)
        {
            var prms = new DbParameterList();
            prms.Add("OfficialTag", DbType.String).Value = officialTag;
            return factory.LoadFirst(prms, CreateQuery(factory.SelectAll, factory.WhereOfficialTag));
        }

		public static TagBucket LoadEidChip(string eidChipNumber)
		{
			var prms = new DbParameterList();
			prms.Add("EidChipNumber", DbType.String).Value = eidChipNumber;
			return factory.LoadFirst(prms, CreateQuery(factory.SelectAll, factory.WhereEidChipNumber));
		}

        /// <summary>
        /// Loads every row with no filter.
        /// </summary>
        public static BatchableList<TagBucket> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Returns only rows whose official tag is the Eartag of an animal that WhereOnFarm
        /// selects; no parameters are needed because the filter is built into the SQL text.
        /// </summary>
        public static BatchableList<TagBucket> LoadOnFarm()
        {
            return factory.Load(null, CreateQuery(factory.SelectAll, factory.WhereOnFarm));
        }

		/// <summary>
		/// Upserts by official tag: an existing row for that tag gets the new EID, otherwise a new
		/// row is created. An empty EID stores nothing and returns -1, so callers can tell it apart
		/// from a real key.
		/// </summary>
		public static int RecordTag(string official, string eid)
		{
            if (eid.Empty())
            {
                return -1;
            }
			var result = LoadOfficial(official) ?? new TagBucket();
			result.OfficialTag = official;
			result.EidChipNumber = eid;
			result.Update();

			// Read after Update, so for a new row this is the key Update assigned.
			return result.TagBucketId;
		}

        /// <summary>
        /// Removes every row from the table and returns what Execute reports.
        /// </summary>
        public static int DeleteAll()
        {
            return factory.Execute(null, PhsDbQuery.DeleteStatement(factory.DatabaseConnection.ConnectionType, factory.DbTableName));
        }

        /// <summary>
        /// Column 1 holds the EID and column 0 the official tag, and the first line is a header.
        /// Spaces are removed and the EID is left-padded to 16 digits, so "982 000123" becomes
        /// "0000000982000123". When an EID repeats, its first row wins.
        /// </summary>
        public static Dictionary<string, string> ParseGenetic(string filename)
        {
            var result = new Dictionary<string, string>();
            using (var reader = new StreamReader(filename))
            using (var csv = new CsvReader(reader, true))
            {
                while (csv.ReadNextRecord())
                {
                    var eid = csv[1].Replace(" ", "").PadLeft(16, '0');
                    if (!result.ContainsKey(eid))
                    {
                        result.Add(eid, csv[0].Replace(" ", ""));
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Columns are read by header name, the value joins HerdId and TagNumber with spaces
        /// removed, and the EID is used exactly as it appears in the file. Unlike the other
        /// parsers, a repeated EidNumber makes Dictionary.Add throw.
        /// </summary>
        public static Dictionary<string, string> ParseRenvalia(string filename)
        {
            var result = new Dictionary<string, string>();
            using (var reader = new StreamReader(filename))
            using (var csv = new CsvReader(reader, true))
            {
                while (csv.ReadNextRecord())
                {
                    result.Add(csv["EidNumber"], (csv["HerdId"] + csv["TagNumber"]).Replace(" ", ""));
                }
            }
            return result;
        }
        public static Dictionary<string, string> ParseQuickTag(string filename)
        {
            var result = new Dictionary<string, string>();
            // A ".xls" extension picks the binary reader; any other extension is read as an Open
            // XML workbook.
            using (var stream = File.Open(filename, FileMode.Open, FileAccess.Read))
            using (var excelReader = (Path.GetExtension(filename) == ".xls") ? ExcelReaderFactory.CreateBinaryReader(stream) : ExcelReaderFactory.CreateOpenXmlReader(stream))
            {
                excelReader.IsFirstRowAsColumnNames = true;
                var dataSet = excelReader.AsDataSet();
				// Finds the official-tag column by checking the first data row from index 1 upward
				// and stopping at the first non-empty cell, so column 0 is never chosen.
				var colNum = 0;
                foreach (DataColumn x in dataSet.Tables[0].Columns)
				{
					colNum++;
                    if (dataSet.Tables[0].Rows[0][colNum].ToString() != string.Empty)
					{
						break;
                    }
				}
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    // The EID is the third comma-separated part of the first cell. For a cell
                    // "a,b,123 456" the key is "0000000000123456". A repeated EID makes Add throw.
                    result.Add(row[0].ToString().Split(',')[2].Replace(" ", "").PadLeft(16,'0'), row[colNum].ToString().Replace(" ", ""));
                }
            }
            return result;
        }
        public static Dictionary<string, string> ParseAllflex(string filename)
        {
            var result = new Dictionary<string, string>();
            using (var reader = new StreamReader(filename))
            using (var csv = new CsvReader(reader,Settings.Cattle.TagBucketAllflexHeaders))
            {
                while (csv.ReadNextRecord())
                {
                    var eid = csv[0].Replace(" ", "").PadLeft(16, '0');
                    if (!result.ContainsKey(eid))
                    {
                        result.Add(eid, csv[1].Replace(" ", ""));
                    }
                }
            }
            return result;
        }
		public static Dictionary<string, string> ParseCaisley(string filename)
		{
			var result = new Dictionary<string, string>();
            // The setting picks the layout: an Excel sheet with grouped rows, or a plain CSV with
            // a header.
            if (Settings.Cattle.TagBucketCaisleyOld)
            {
                using (var stream = File.Open(filename, FileMode.Open, FileAccess.Read))
                using (var excelReader = (Path.GetExtension(filename) == ".xls") ? ExcelReaderFactory.CreateBinaryReader(stream) : ExcelReaderFactory.CreateOpenXmlReader(stream))
                {
                    excelReader.IsFirstRowAsColumnNames = false;

                    string property = string.Empty;

                    var dataSet = excelReader.AsDataSet();
                    // Rows start at index 2 because the first two rows of the sheet are skipped.
                    for (int i = 2; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        DataRow row = dataSet.Tables[0].Rows[i];
                            
                        if (row[2].ToString().Empty()) //No EID. Stop here.
                        {
                            break;
                        }
                        // A property code in column 0 carries down to later rows that leave it
                        // blank. For example, "AB 12" followed by a row with "345" in column 1
                        // gives "AB12345".
                        if (!row[0].ToString().Empty())
                        {
                            property = row[0].ToString().Replace(" ", "");
                        }
                        var eid = row[2].ToString().Replace(" ", "").PadLeft(16, '0');
                        if (!result.ContainsKey(eid))
                        {
                            result.Add(eid, property + row[1].ToString().Replace(" ", ""));
                        }
                    }
                }
            }
            else
            {
                using (var reader = new StreamReader(filename))
                using (var csv = new CsvReader(reader, true))
                {
                    while (csv.ReadNextRecord())
                    {
                        // In the CSV layout, column 2 holds the EID and column 0 the complete
                        // official tag, with no property prefix.
                        var eid = csv[2].Replace(" ", "").PadLeft(16, '0');
                        if (!result.ContainsKey(eid))
                        {
                            result.Add(eid, csv[0].Replace(" ", ""));
                        }
                    }
                }
            }
			return result;
		}
		public static Dictionary<string, string> ParseDatamars(string filename)
		{
			var result = new Dictionary<string, string>();
			using (var reader = new StreamReader(filename))
			using (var csv = new CsvReader(reader, false))
			{
				while (csv.ReadNextRecord())
				{
					var eid = csv[0].Replace(" ", "").PadLeft(16, '0');
					// Turns each hex digit into four bits, giving 64 bits for a 16-digit EID. A
					// character that is not hex makes Convert throw.
					var binEid = string.Join(string.Empty, eid.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                    // Bits 16 to 25 form a 10-bit number and bits 26 onward the serial. These are
                    // written as 4 and 12 zero-padded decimal digits, so the key is 16 digits,
                    // like the EIDs from the other parsers.
                    var identifier = Convert.ToInt32(binEid.Substring(16, 10), 2);
					var serial = Convert.ToInt64(binEid.Substring(26), 2);
					var id = identifier.ToString().PadLeft(4, '0') + serial.ToString().PadLeft(12, '0');

					if (!result.ContainsKey(id))
					{
						result.Add(id, csv[1].Replace(" ", ""));
					}
				}
			}
			return result;
		}
        /// <summary>
        /// Column positions come from settings, and both cells go through TagParser, so the EID key
        /// here is TagParser's chip number and is not padded by this method.
        /// </summary>
        public static Dictionary<string, string> ParseCsv(string filename)
        {
            var offCol = Settings.Cattle.TagBucketCsv.OfficialColumn;
            var eidCol = Settings.Cattle.TagBucketCsv.EidColumn;
            var result = new Dictionary<string, string>();
            using (var reader = new StreamReader(filename))
            using (var csv = new CsvReader(reader, true))
            {
                while (csv.ReadNextRecord())
                {
                    string off = TagParser.ParseTag(csv[offCol]).Wysiwyg;
                    string eid = TagParser.ParseTag(csv[eidCol]).ChipNumber;
                    if (!result.ContainsKey(eid))
                    {
                        result.Add(eid, off);
                    }
                }
            }
            return result;
        }
        public static Dictionary<string,string> ParseTruTestDataLink(string filename)
        {
            var offCol = Settings.Cattle.TagBucketCsv.OfficialColumn;
            var eidCol = Settings.Cattle.TagBucketCsv.EidColumn;
            var result = new Dictionary<string, string>();
            string csvString;

            //Determine if there is a special header at the top of the file.
            using (StreamReader str = File.OpenText(filename))
            {
                csvString = str.ReadToEnd();
            }

            // A file whose text begins with "FileNo:" carries four preamble lines before the real
            // CSV header. The whole file is read into memory first so it can be checked and then
            // parsed from a string.
            bool hasParsedColumns = csvString.StartsWith("FileNo:");

            using (var reader = new StringReader(csvString))
            {
                if (hasParsedColumns)
                {
                    reader.ReadLine();
                    reader.ReadLine();
                    reader.ReadLine();
                    reader.ReadLine();
                }
                // After the optional skip, the next line is taken as the header. Columns are
                // handled as in ParseCsv.
                using (var csv = new CsvReader(reader, true))
                {
                    while (csv.ReadNextRecord())
                    {
                        string off = TagParser.ParseTag(csv[offCol]).Wysiwyg;
                        string eid = TagParser.ParseTag(csv[eidCol]).ChipNumber;
                        if (!result.ContainsKey(eid))
                        {
                            result.Add(eid, off);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Selects the key column first, then the modifiable columns. Union drops any repeated
        /// name.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
        public override string[] DbModifyColumns => new[] { "OfficialTag", "EidChipNumber" };

        public override string DbTableName => "CattleTagBucket";
        public override string DbKeyColumn => "TagBucketId";

        public string WhereOfficialTag => $"WHERE [{DbTableName}].[OfficialTag] = @OfficialTag";
		public string WhereEidChipNumber => $"WHERE [{DbTableName}].[EidChipNumber] = @EidChipNumber";
		/// <summary>
		/// Whatever OnFarmList(true) returns is placed directly after IN, so it must be a complete
		/// parenthesised SQL list.
		/// </summary>
		public string WhereOnFarm => $"WHERE [{DbTableName}].[OfficialTag] IN (SELECT [Eartag] FROM [CattleAnimal] WHERE [CattleAnimal].[OnFarm] IN {AnimalFactory.OnFarmList(true)})";

        /// <summary>
        /// Creates the table with the auto-increment key and the two string columns, limited to 20
        /// and 30 characters. ConcurrencyId is added in a separate AddColumn call after the table.
        /// </summary>
        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("TagBucketId", true),
                PhsDbColumn.CreateString("OfficialTag", 20, ""),
                PhsDbColumn.CreateString("EidChipNumber", 30, "")
            });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
        /// <summary>
        /// Both lookup columns get an index, since LoadOfficial and LoadEidChip each filter on one
        /// of them.
        /// </summary>
        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddIndex("CattleTagBucket_OfficialTag_Index", "CattleTagBucket", "OfficialTag");
            builder.AddIndex("CattleTagBucket_EidChipNumber_Index", "CattleTagBucket", "EidChipNumber");
        }
    }
}
