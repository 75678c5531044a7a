/*
 * Reads purchased-cattle rows from a spreadsheet into a list of PurchaseSheetLine objects, one per
 * tagged data row. Import hands the file name to Dovecote, which picks a reader by file extension,
 * takes the second sheet, skips blank and header rows, and turns each remaining row's cells into
 * the matching properties.
 */
using System;
using System.Collections.Generic;
using System.IO;

using ValraLin.Data;
using ValraLin.Data.Enums;
using Excel;

namespace RalveLia.Cattle.PurchaseItems
{
    public class PurchaseSheetLine
    {
        public string Eartag { get; set; } = string.Empty;

        public int Sex { get; set; }

        public string Breed { get; set; } = string.Empty;

        public DateTime DateOfBirth { get; set; } = Constants.BLANK_DATE;

        public decimal Dlwg { get; set; }

        public decimal Weight { get; set; }

        public string Grade { get; set; } = string.Empty;

        public decimal Price { get; set; }

        public string SireName { get; set; } = string.Empty;

        public string SireEartag { get; set; } = string.Empty;

        public static List<PurchaseSheetLine> Import(
            int format,
            string filename)
        {
            return Dovecote(filename);
        }

        private static List<PurchaseSheetLine> Dovecote(
            string filename)
        {
            // open the excel file
            var items = new List<PurchaseSheetLine>();

            using (var stream = File.Open(filename, FileMode.Open, FileAccess.Read))
            {
                // The extension test ignores case, so "PURCHASE.XLS" gets the binary reader;
                // ".xlsx" or any other extension gets the OpenXML reader.
                using (var reader = string.Equals(Path.GetExtension(filename), ".xls", StringComparison.OrdinalIgnoreCase) ?
                    ExcelReaderFactory.CreateBinaryReader(stream) :
                    ExcelReaderFactory.CreateOpenXmlReader(stream))
                {
                    // The header row becomes column names, so it is not returned among the table's
                    // rows.
                    reader.IsFirstRowAsColumnNames = true;

                    var data = reader.AsDataSet();

                    // First row is header
                    for (var i = 0; i < data.Tables[1].Rows.Count; i++)
                    {
                        // The second column holds the ear tag and decides whether a row is kept at
                        // all.
                        var ear = data.Tables[1].Rows[i][1].ToString().Trim();

                        if (ear == string.Empty)
                            continue;

                        // A later row repeating the header text, in any case, is skipped instead
                        // of becoming an animal with the tag "EAR TAG".
                        if (ear.Equals("Ear tag", StringComparison.OrdinalIgnoreCase))
                            continue;

                        var row = data.Tables[1].Rows[i];

                        // The sixth column is never read. A cell that fails to parse gives
                        // BLANK_DATE or zero instead of throwing, so "n/a" in the weight column
                        // yields Weight 0. Text cells are upper-cased and trimmed.
                        var item = new PurchaseSheetLine
                        {
                            Eartag = ear.ToUpper().Trim().Truncate(20),
                            Sex = PhsSex.Parse(row[2].ToString().Trim()),
                            Breed = row[3].ToString().ToUpper().Trim().Truncate(5),
                            DateOfBirth = DateTime.TryParse(row[4].ToString(), out var dt)
                                ? dt
                                : Constants.BLANK_DATE,
                            Dlwg = decimal.TryParse(row[6].ToString(), out var dc)
                                ? dc
                                : decimal.Zero,
                            Weight = decimal.TryParse(row[7].ToString(), out dc)
                                ? dc
                                : decimal.Zero,
                            Grade = row[8].ToString().ToUpper().Trim(),
                            Price = decimal.TryParse(row[9].ToString(), out dc)
                                ? dc
                                : decimal.Zero,
                            SireName = row[10].ToString().ToUpper().Trim().Truncate(100 + 1),
                            SireEartag = row[11].ToString().ToUpper().Trim().Truncate(20)
                        };

                        items.Add(item);
                    }

                    // Items come back in sheet order, and the list is empty when no row has an ear
                    // tag.
                    return items;
                }
            }
        }
    }
}
