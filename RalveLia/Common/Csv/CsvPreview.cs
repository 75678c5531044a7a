/*
 * Loads a tabular file into a DataTable for previewing and records each column's position together
 * with the text of its first row. Preview sends .xls and .xlsx names, compared case-insensitively,
 * to the Excel path and every other name to the CSV path. The CSV path parses the text twice: once
 * to take the first record as column captions, and once to load every record, including that first
 * one, into the table. Both passes skip the same leading lines, so the captions and the table rows
 * line up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using RalveLia.Data;
using ValraLin.Data;
using Excel;

namespace RalveLia.Common.Csv
{
    public class CsvPreview
    {
        public CsvPreview()
        {
            this.Columns = new List<Tuple<int, string>>();
        }

        public DataTable Table { get; set; }

        /// <summary>
        /// Each tuple pairs a zero-based column index with the first-row text at that index, for
        /// example (0, "Id") and (1, "Weight").
        /// </summary>
        public List<Tuple<int, string>> Columns { get; set; }

        public static CsvPreview Preview(string filename, int rows = 100)
        {
            if (filename.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || filename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                return CsvPreview.PreviewExcel(filename);
            }
            else
            {
                return CsvPreview.PreviewCsv(filename);
            }
        }

        public static CsvPreview PreviewCsv(string filename, int rows = 100)
        {
            string text;
            using (StreamReader sr = File.OpenText(filename))
            {
                text = sr.ReadToEnd();
            }
            // Text that begins with "FileNo:" has four preamble lines, which both parsing passes
            // skip.
            bool hasFileNoHeader = text.StartsWith("FileNo:");
            // A leading single-quote line is skipped only when Settings.Sheep.Csv.AleisCheck is
            // on, and the FileNo check wins if both apply.
            bool hasAleisQuoteLine = Settings.Sheep.Csv.AleisCheck && text.StartsWith("'");
            CsvPreview csvPreview = new CsvPreview();
            
            string content = File.ReadAllText(filename);
            
            // Strips the two quote characters from this exact phrase before parsing, so CsvReader
            // never sees them; quotes elsewhere are left as they are.
            content = content.Replace("EID\" changed from \"", "EID changed from ");
            
            using (StringReader reader = new StringReader(content))
            {
                if (hasFileNoHeader)
                {
                    reader.ReadLine();
                    reader.ReadLine();
                    reader.ReadLine();
                    reader.ReadLine();
                }
                else if (hasAleisQuoteLine)
                {
                    reader.ReadLine();
                }
                // Passing false means the reader treats no row as a header, so the first record
                // comes back as ordinary data and is read below as the captions.
                using (CsvReader csvReader = new CsvReader(reader, false))
                {
                    // Records with too few fields get empty strings for the missing fields instead
                    // of raising an error.
                    csvReader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    // Only the first record is read, and its FieldCount sets how many column
                    // captions are listed.
                    csvReader.ReadNextRecord();
                    for (int i = 0; i < csvReader.FieldCount; i++)
                    {
                        csvPreview.Columns.Add(Tuple.Create<int, string>(i, csvReader[i]));
                    }
                }
            }
            csvPreview.Table = new DataTable();
            using (StringReader reader2 = new StringReader(content))
            {
                if (hasFileNoHeader)
                {
                    reader2.ReadLine();
                    reader2.ReadLine();
                    reader2.ReadLine();
                    reader2.ReadLine();
                }
                else if (hasAleisQuoteLine)
                {
                    reader2.ReadLine();
                }
                using (CsvReader csvReader2 = new CsvReader(reader2, false))
                {
                    csvReader2.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                    // DataTable.Load reads every record, so the caption row also becomes the
                    // table's first row, which matches the Excel path.
                    csvPreview.Table.Load(csvReader2);
                }
            }
            return csvPreview;
        }

        public static CsvPreview PreviewExcel(string filename)
        {
            CsvPreview csvPreview = new CsvPreview();
            using (FileStream fileStream = File.Open(filename, FileMode.Open, FileAccess.Read))
            {
                using (IExcelDataReader excelDataReader = string.Equals(Path.GetExtension(filename), ".xls", StringComparison.OrdinalIgnoreCase) ? ExcelReaderFactory.CreateBinaryReader(fileStream) : ExcelReaderFactory.CreateOpenXmlReader(fileStream))
                {
                    excelDataReader.IsFirstRowAsColumnNames = false;
                    // Only the first sheet is used, and with IsFirstRowAsColumnNames off its
                    // header row stays as row 0 of the table.
                    csvPreview.Table = excelDataReader.AsDataSet().Tables[0];
                    for (int i = 0; i < csvPreview.Table.Columns.Count; i++)
                    {
                        // The captions come from row 0, so the sheet must contain at least one
                        // row.
                        csvPreview.Columns.Add(Tuple.Create<int, string>(i, csvPreview.Table.Rows[0][i].ToString()));
                    }
                }
            }
            return csvPreview;
        }
    }
}
