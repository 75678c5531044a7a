/*
 * Imports kill-sheet files (CSV or Excel) into existing sale records, with Format choosing the
 * column layout. Import sends the file to one row reader per layout, and two layouts first inspect
 * the file's first line or first header to pick one of two sub-readers. Each row reader opens a
 * database connection and looks up each row's ear tag with SaleFactory.LoadEartag. It copies the
 * kill details that layout holds onto the matching Sale, calls Update on it and commits once after
 * the last row. Tags that match no sale go into Unknown, and the returned list holds only the
 * updated sales.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Excel;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.SaleItems
{
    public class Killsheet
    {
        #region Constructor
        public Killsheet()
        {
        }
        #endregion

        #region Fields, Properties, and Indexers
        /// <summary>
        /// Each row reader replaces this with a new list, so it holds only the last import's misses
        /// and stays null until the first Import. Most readers store the parsed tag's Wysiwyg text.
        /// Formats 0 and 2 store the raw tag cell, and the default reader stores the row's first
        /// column.
        /// </summary>
        public List<string> Unknown { get; set; }
        /// <summary>
        /// Import reads this: 0, 2, 3, 4, 5, 6 and 7 have their own readers, and any other value,
        /// including 1 and the default -1, uses the header-named reader in the default branch.
        /// </summary>
        public int Format { get; set; } = -1;
        /// <summary>
        /// Only the format-2 reader uses this, because its file has no date column and every row
        /// gets this value; left unset, each sale stores Constants.BLANK_DATE.
        /// </summary>
        public DateTime KillDate { get; set; } = Constants.BLANK_DATE;

        // One row of a kill sheet as KillsheetImporter reads it, with the sale its tag matched
        // (null when none did).
        public int KillNumber { get; set; }
        public string MeatGrade { get; set; } = string.Empty;
        public decimal DeadWeight { get; set; }
        public string GradersComment { get; set; } = string.Empty;
        public decimal Price { get; set; }
        public decimal Side1Weight { get; set; }
        public decimal Side2Weight { get; set; }
        public decimal MarbleScore { get; set; }
        public Sale Sale { get; set; }
        public string Eartag { get; set; } = string.Empty;
        #endregion

        #region Methods
        /// <summary>
        /// Returns the matched and updated sales and replaces Unknown in the same call. Format 4
        /// opens the file twice: once to read its first line and once to parse it.
        /// </summary>
        public List<Sale> Import(string filename)
        {
            switch (Format)
            {
                case 0: //Scotbeef
                    return Scotbeef(filename);
                case 2: //Dovecote
                    return Dovecote(filename);
                case 3: //St Merryn
                    return StMerryn(filename);
                case 4: //Morrisons
                    return Morrisons(filename);
                case 5: //AK Stoddart
                    return AKStoddart(filename);
                case 6: //Mirotia
                    return Mirotia(filename);
                case 7: //Kepak
                    return Kepak(filename);
                default:
                    // An unset Format (-1) lands here, so a file is read as header-named columns
                    // unless a format is chosen first.
                    return Abp(filename);
            }
        }

        /// <summary>
        /// Headerless CSV with the tag in column 2, kill number in 0, date in 1, grade in 5, dead
        /// weight in 11 and an optional comment in 12. The sale's price and side weights are left
        /// as they were.
        /// </summary>
        private List<Sale> Scotbeef(string filename)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            // The connection is disposed at the end of this block, after Commit has run on the
            // success path.
            using (var connection = Farm.Connection.DbConnection)
            {
                // Opening before the loop and committing after it groups all row updates. A Parse
                // that throws on any row leaves the method before Commit is reached.
                connection.Open(true);

                using (var reader = new StreamReader(filename))
                using (var csvReader = new CsvReader(reader, false))
                {
                    // Short rows give empty strings instead of throwing, but an empty kill number,
                    // date or weight still makes the matching Parse call throw.
                    csvReader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    while (csvReader.ReadNextRecord())
                    {
                        var item = SaleFactory.LoadEartag(csvReader[2]);
                        if (item == null)
                        {
                            Unknown.Add(csvReader[2]);
                            continue;
                        }
                        item.KillNumber = int.Parse(csvReader[0]);
                        item.KillDate = DateTime.Parse(csvReader[1]);
                        item.BeefGrade = csvReader[5];
                        item.DeadWeight = decimal.Parse(csvReader[11]);
                        // A count above 12 means a thirteenth column exists; rows from narrower
                        // files keep the sale's existing comment.
                        if (csvReader.FieldCount > 12)
                        {
                            item.GradersComment = csvReader[12];
                        }
                        // Update saves the changed sale before it is added to the result.
                        item.Update();
                        toReturn.Add(item);
                    }
                }
                connection.Commit();
            }
            return toReturn;
        }

        /// <summary>
        /// Header CSV read by column name. Rows whose Kill_Number is empty, including a missing
        /// column read as empty, are skipped before the lookup, so they reach neither the result
        /// nor Unknown.
        /// </summary>
        private List<Sale> Abp(string filename)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                using (var reader = new StreamReader(filename))
                using (var csvReader = new CsvReader(reader, true))
                {
                    csvReader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    while (csvReader.ReadNextRecord())
                    {
                        if (csvReader["Kill_Number"].Empty()) continue;

                        var item = SaleFactory.LoadEartag(csvReader["EarTag"]);
                        if (item == null)
                        {
                            // Records the first column's text, not the EarTag cell that was looked
                            // up.
                            Unknown.Add(csvReader[0]);
                            continue;
                        }

                        item.KillNumber = int.Parse(csvReader["Kill_Number"]);
                        item.KillDate = DateTime.Parse(csvReader["Kill_Date"]);
                        item.BeefGrade = csvReader["Grade"];
                        // Quote and equals characters are removed before parsing, so a cell
                        // holding ="312.5" parses as 312.5; Value on the line below gets the same
                        // treatment.
                        item.DeadWeight = decimal.Parse(csvReader["Net_Weight"].Replace("\"", "").Replace("=", ""));
                        item.GradersComment = csvReader["Post_Mortem"];
                        item.Price = decimal.Parse(csvReader["Value"].Replace("\"", "").Replace("=", ""));
                        // This layout has no side weights, so both are set to 0, overwriting any
                        // earlier values.
                        item.Side1Weight = 0;
                        item.Side2Weight = 0;
                        item.Update();
                        toReturn.Add(item);
                    }
                }
                connection.Commit();
            }
            return toReturn;
        }

        /// <summary>
        /// Comma-separated rows after one heading line, with the tag in column 0 and kill number in
        /// 1. The date comes from KillDate, and price, grade, sides and dead weight come from
        /// columns 5 to 9.
        /// </summary>
        private List<Sale> Dovecote(string filename)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                using (var reader = new StreamReader(filename))
                {
                    // The heading line is read here, so the CsvReader, built without a header,
                    // starts at the first data row.
                    reader.ReadLine(); //First line is headings...ignore
                    using (var csvReader = new CsvReader(reader, false))
                    {
                        csvReader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                        while (csvReader.ReadNextRecord())
                        {
                            var item = SaleFactory.LoadEartag(csvReader[0]);
                            if (item == null)
                            {
                                Unknown.Add(csvReader[0]);
                                continue;
                            }
                            item.KillNumber = int.Parse(csvReader[1]);
                            item.KillDate = KillDate;
                            item.BeefGrade = csvReader[6];
                            // A cell that fails TryParse, such as a blank one, gives 0 instead of
                            // throwing. In this reader only the kill number in column 1 can still
                            // throw.
                            item.DeadWeight = decimal.TryParse(csvReader[9], out var liveweight) ? liveweight : 0;
                            item.Price = decimal.TryParse(csvReader[5], out var price) ? price : 0;
                            item.Side1Weight = decimal.TryParse(csvReader[7], out var s1) ? s1 : 0;
                            item.Side2Weight = decimal.TryParse(csvReader[8], out var s2) ? s2 : 0;
                            item.Update();
                            toReturn.Add(item);
                        }
                    }
                }
                connection.Commit();
            }
            return toReturn;
        }

        /// <summary>
        /// Headerless CSV whose column-4 tag is normalised by TagParser.ParseTag, and both the
        /// lookup and Unknown use the parsed Wysiwyg text. Side weights are not touched.
        /// </summary>
        private List<Sale> StMerryn(string filename)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                using (var reader = new StreamReader(filename))
                using (var csvReader = new CsvReader(reader, false))
                {
                    csvReader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    while (csvReader.ReadNextRecord())
                    {
                        var tag = TagParser.ParseTag(csvReader[4]);
                        var item = SaleFactory.LoadEartag(tag.Wysiwyg);
                        if (item == null)
                        {
                            Unknown.Add(tag.Wysiwyg);
                            continue;
                        }
                        item.KillNumber = int.Parse(csvReader[3]);
                        item.KillDate = DateTime.Parse(csvReader[0]);
                        item.BeefGrade = csvReader[8];
                        item.DeadWeight = decimal.Parse(csvReader[6]);
                        item.Price = decimal.Parse(csvReader[7]);
                        item.Update();
                        toReturn.Add(item);
                    }
                }
                connection.Commit();
            }
            return toReturn;
        }

        /// <summary>
        /// Reads only the first line to pick the layout, then closes it so the chosen reader can
        /// reopen the file by name.
        /// </summary>
        private List<Sale> Morrisons(string filename)
        {
            string firstRow;
            using (var reader = new StreamReader(filename))
            {
                firstRow = reader.ReadLine();
            }
            // An empty file makes ReadLine return null, and null == true is false, so it goes to
            // the pipe-delimited reader like any other non-matching first line.
            return firstRow?.StartsWith("Supplier,Plant,Batch Number") == true ? MorrisonsA(filename) : MorrisonsB(filename);
        }

        /// <summary>
        /// Header CSV that mixes named columns for tag, kill number, date and grade with positions
        /// 19, 20, 13 and 14 for weight, price and sides. These are the same positions the
        /// comma-separated format-4 reader uses.
        /// </summary>
        private List<Sale> AKStoddart(string filename)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                using (var reader = new StreamReader(filename))
                using (var csvReader = new CsvReader(reader, true))
                {
                    csvReader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    while (csvReader.ReadNextRecord())
                    {
                        var tag = TagParser.ParseTag(csvReader["eartag"]);
                        var item = SaleFactory.LoadEartag(tag.Wysiwyg);
                        if (item == null)
                        {
                            Unknown.Add(tag.Wysiwyg);
                            continue;
                        }
                        item.KillNumber = int.Parse(csvReader["killno"]);
                        item.KillDate = DateTime.Parse(csvReader["kill_date"]);
                        item.BeefGrade = csvReader["Grade_Calc"];
                        item.DeadWeight = decimal.Parse(csvReader[19]);
                        item.Price = decimal.Parse(csvReader[20]);
                        item.Side1Weight = decimal.Parse(csvReader[13]);
                        item.Side2Weight = decimal.Parse(csvReader[14]);
                        item.Update();
                        toReturn.Add(item);
                    }
                }
                connection.Commit();
            }
            return toReturn;
        }

        /// <summary>
        /// Header CSV whose tag is split across Herd and Tag and whose Price column is a rate per
        /// unit of dead weight.
        /// </summary>
        private List<Sale> Mirotia(string filename)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                using (var reader = new StreamReader(filename))
                using (var csvReader = new CsvReader(reader, true))
                {
                    csvReader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    while (csvReader.ReadNextRecord())
                    {
                        // Herd and Tag are joined with no separator before parsing.
                        var tag = TagParser.ParseTag(csvReader["Herd"] + csvReader["Tag"]);
                        var item = SaleFactory.LoadEartag(tag.Wysiwyg);
                        if (item == null)
                        {
                            Unknown.Add(tag.Wysiwyg);
                            continue;
                        }
                        item.KillNumber = int.Parse(csvReader["Kill Number"]);
                        item.KillDate = DateTime.Parse(csvReader["Kill Date"]);
                        item.BeefGrade = csvReader["Grade"];
                        item.DeadWeight = decimal.Parse(csvReader["Total Cold Wt"]);
                        // The stored price is the rate times Total Cold Wt, rounded to 2 places
                        // with halves away from zero; for example 4.125 × 300.2 = 1238.325 becomes
                        // 1238.33. DeadWeight must already be set, as it is on the line above.
                        item.Price = Math.Round(decimal.Parse(csvReader["Price"]) * item.DeadWeight, 2, MidpointRounding.AwayFromZero);
                        item.Side1Weight = decimal.Parse(csvReader["Side 1 Cold Wt"]);
                        item.Side2Weight = decimal.Parse(csvReader["Side 2 Cold Wt"]);
                        // The batch number is kept only as note text on the sale.
                        item.AppendNotes($"Kill Batch {csvReader["Batch Number"]}");
                        item.Update();
                        toReturn.Add(item);
                    }
                }
                connection.Commit();
            }
            return toReturn;
        }

        /// <summary>
        /// Loads the first worksheet into a DataSet, with the first row as column names. A file
        /// with the .xls extension uses the binary reader, and any other extension uses the Open
        /// XML reader.
        /// </summary>
        private List<Sale> Kepak(string filename)
        {
            using (var stream = File.Open(filename, FileMode.Open, FileAccess.Read))
            using (var reader = Path.GetExtension(filename) == ".xls" ?
                    ExcelReaderFactory.CreateBinaryReader(stream) :
                    ExcelReaderFactory.CreateOpenXmlReader(stream))
            {
                reader.IsFirstRowAsColumnNames = true;
                var ds = reader.AsDataSet();
                // A first header equal to "Name", in any letter case, selects the two-column-tag
                // layout, and anything else selects the single-column layout. Both receive the
                // loaded DataSet, so the workbook is read once.
                return ds.Tables[0].Columns[0].ColumnName.Equals("Name", StringComparison.OrdinalIgnoreCase) ? KepakA(ds) : KepakB(ds);
            }
        }

        /// <summary>
        /// Comma-separated with a header row. The tag is columns 4 and 5 joined, and the other
        /// positions match the Excel reader for "Name" sheets.
        /// </summary>
        private List<Sale> MorrisonsA(string filename)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                using (var reader = new StreamReader(filename))
                using (var csvReader = new CsvReader(reader, true))
                {
                    csvReader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    while (csvReader.ReadNextRecord())
                    {
                        var tag = TagParser.ParseTag(csvReader[4] + csvReader[5]);
                        var item = SaleFactory.LoadEartag(tag.Wysiwyg);
                        if (item == null)
                        {
                            Unknown.Add(tag.Wysiwyg);
                            continue;
                        }
                        item.KillNumber = int.Parse(csvReader[3]);
                        item.KillDate = DateTime.Parse(csvReader[10]);
                        item.BeefGrade = csvReader[8];
                        item.DeadWeight = decimal.Parse(csvReader[19]);
                        item.Price = decimal.Parse(csvReader[20]);
                        item.Side1Weight = decimal.Parse(csvReader[13]);
                        item.Side2Weight = decimal.Parse(csvReader[14]);
                        item.Update();
                        toReturn.Add(item);
                    }
                }
                connection.Commit();
            }
            return toReturn;
        }

        /// <summary>
        /// Pipe-delimited with a header row and the tag in column 5. This layout has no kill number
        /// or side weights, so those are set to 0.
        /// </summary>
        private List<Sale> MorrisonsB(string filename)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                using (var reader = new StreamReader(filename))
                using (var csvReader = new CsvReader(reader, true, '|'))
                {
                    csvReader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    while (csvReader.ReadNextRecord())
                    {
                        var tag = TagParser.ParseTag(csvReader[5]);
                        var item = SaleFactory.LoadEartag(tag.Wysiwyg);
                        if (item == null)
                        {
                            Unknown.Add(tag.Wysiwyg);
                            continue;
                        }
                        item.KillNumber = 0;
                        item.KillDate = DateTime.Parse(csvReader[3]);
                        item.BeefGrade = csvReader[12];
                        item.DeadWeight = decimal.Parse(csvReader[8]);
                        item.Price = decimal.Parse(csvReader[15]);
                        item.Side1Weight = 0;
                        item.Side2Weight = 0;
                        item.Update();
                        toReturn.Add(item);
                    }
                }
                connection.Commit();
            }
            return toReturn;
        }

        /// <summary>
        /// Uses the same positions as the comma-separated format-4 reader, but reads DataRow cells,
        /// each converted with ToString and trimmed so padded spreadsheet text still parses.
        /// </summary>
        private List<Sale> KepakA(DataSet dataSet)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    // Both tag parts are trimmed before joining, so padding does not end up inside
                    // the joined tag.
                    var tag = TagParser.ParseTag(row[4].ToString().Trim() + row[5].ToString().Trim());
                    var item = SaleFactory.LoadEartag(tag.Wysiwyg);
                    if (item == null)
                    {
                        Unknown.Add(tag.Wysiwyg);
                        continue;
                    }
                    item.KillNumber = int.Parse(row[3].ToString().Trim());
                    // The date cell is turned into text first, so DateTime.Parse reads whatever
                    // text the Excel reader produced, using the current culture.
                    item.KillDate = DateTime.Parse(row[10].ToString().Trim());
                    item.BeefGrade = row[8].ToString().Trim();
                    item.DeadWeight = decimal.Parse(row[19].ToString().Trim());
                    item.Price = decimal.Parse(row[20].ToString().Trim());
                    item.Side1Weight = decimal.Parse(row[13].ToString().Trim());
                    item.Side2Weight = decimal.Parse(row[14].ToString().Trim());
                    item.Update();
                    toReturn.Add(item);
                }
                connection.Commit();
            }
            return toReturn;
        }

        /// <summary>
        /// Uses the same positions as the headerless format-3 CSV reader: date in 0, kill number in
        /// 3, tag in 4, dead weight in 6, price in 7 and grade in 8. Side weights are left
        /// untouched.
        /// </summary>
        private List<Sale> KepakB(DataSet dataSet)
        {
            var toReturn = new List<Sale>();
            Unknown = new List<string>();
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    var tag = TagParser.ParseTag(row[4].ToString().Trim());
                    var item = SaleFactory.LoadEartag(tag.Wysiwyg);
                    if (item == null)
                    {
                        Unknown.Add(tag.Wysiwyg);
                        continue;
                    }
                    item.KillNumber = int.Parse(row[3].ToString().Trim());
                    item.KillDate = DateTime.Parse(row[0].ToString().Trim());
                    item.BeefGrade = row[8].ToString().Trim();
                    item.DeadWeight = decimal.Parse(row[6].ToString().Trim());
                    item.Price = decimal.Parse(row[7].ToString().Trim());
                    item.Update();
                    toReturn.Add(item);
                }
                connection.Commit();
            }
            return toReturn;
        }
        #endregion
    }
}
