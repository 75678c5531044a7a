/*
 * Reads slaughterhouse kill sheets from CSV or Excel files into Killsheet records, with one reader
 * per supplier layout. SelectFile lets the user pick a file using a filter built from a format
 * number, and Import takes the same number and dispatches to the matching reader. The Morrisons
 * and Kepak readers first inspect the file's header to choose between two layouts. Each reader
 * parses fields by position or header name, then looks up the sale by eartag through
 * SaleFactory.LoadEartag. The strict Parse calls throw on malformed cells, which ends the import
 * without returning any list.
 */
namespace RalveLia.Cattle.SaleItems
{
  using Data.Cattle;
  using Enums = RalveLia.Data.Cattle.Enums;
  using Excel;
  using ValraLin.Data;
  using ValraLin.Data.Eartag;
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.IO;
  using System.Linq;
  using System.Windows.Forms;

  /// <summary>
  /// Handles the importing of killsheets from various formats.
  /// </summary>
  public static class KillsheetImporter
  {
    /// <summary>Selects the file.</summary>
    /// <param name="format">The format.</param>
    /// <returns>The selected filepath to import from.</returns>
    public static (bool ok, string filepath) SelectFile(int format)
    {
      // The dialog is disposed by the using block; only an OK result returns the path, and
      // cancelling or closing returns (false, null).
      using (OpenFileDialog dialog = new OpenFileDialog())
      {
        dialog.Title = "Import Kill Sheet";
        // The filter comes from the same format number the caller later passes to Import, so the
        // dialog offers the file type that reader expects.
        dialog.Filter = Enums.KillsheetFormat.ToFilter(format);
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          return (true, dialog.FileName);
        }
      }

      return (false, null);
    }

    /// <summary>Imports the specified filename.</summary>
    /// <param name="filename">The filename.</param>
    /// <param name="format">The format.</param>
    /// <returns>The imported records.</returns>
    public static List<Killsheet> Import(string filename, int format)
    {
      // The default branch covers ABP and any number not listed, so an unrecognised format is read
      // as the ABP layout with named headers.
      switch (format)
      {
        case Enums.KillsheetFormat.Scotbeef:
          return Scotbeef(filename);

        case Enums.KillsheetFormat.Dovecote:
          return Dovecote(filename);

        case Enums.KillsheetFormat.StMerryn:
          return StMerryn(filename);

        case Enums.KillsheetFormat.Morrisons:
          return Morrisons(filename);

        case Enums.KillsheetFormat.Mirotia:
          return Mirotia(filename);

        case Enums.KillsheetFormat.Kepak:
          return Kepak(filename);

        case Enums.KillsheetFormat.WarrendaleWagyu:
          return WarrendaleWagyu(filename);

        default:
          return Abp(filename);
      }
    }

    /// <summary>
    /// Reads a CSV with no header row by column position: 0 kill number, 1 kill date, 2 eartag, 5
    /// grade, 11 dead weight, and optionally 12 comment. Price is not set.
    /// </summary>
    private static List<Killsheet> Scotbeef(string filename)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      using (StreamReader file = new StreamReader(filename))
      {
        using (CsvReader csv = new CsvReader(file, false))
        {
          csv.MissingFieldAction = MissingFieldAction.Replace;
          while (csv.ReadNextRecord())
          {
            Killsheet killsheet = new Killsheet
            {
              KillNumber = int.Parse(csv[0]),
              KillDate = DateTime.Parse(csv[1]),
              MeatGrade = csv[5],
              DeadWeight = decimal.Parse(csv[11])
            };

            // The graders' comment column is optional and is read only when the reader reports
            // more than 12 fields.
            if (csv.FieldCount > 12)
            {
              killsheet.GradersComment = csv[12];
            }

            // The sale must be assigned first because Eartag is taken from it; when no sale
            // matches, the raw tag text from the file is kept instead.
            killsheet.Sale = SaleFactory.LoadEartag(csv[2]);
            killsheet.Eartag = killsheet.Sale?.Eartag ?? csv[2];
            killsheets.Add(killsheet);
          }
        }
      }

      return killsheets;
    }

    /// <summary>
    /// Reads a CSV with a header row. Grade, Net_Weight and Value have quotes and '=' removed
    /// before use, so a cell such as ="312.5" becomes 312.5 for decimal.Parse.
    /// </summary>
    private static List<Killsheet> Abp(string filename)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      // ReSharper disable StringLiteralTypo
      using (StreamReader file = new StreamReader(filename))
      {
        using (CsvReader csv = new CsvReader(file, true))
        {
          csv.MissingFieldAction = MissingFieldAction.Replace;
          while (csv.ReadNextRecord())
          {
            // Rows whose Kill_Number is reported empty are skipped before any parsing, so those
            // lines never reach int.Parse.
            if (csv["Kill_Number"].Empty())
            {
              continue;
            }

            Killsheet killsheet = new Killsheet
            {
              KillNumber = int.Parse(csv["Kill_Number"]),
              KillDate = DateTime.Parse(csv["Kill_Date"]),
              MeatGrade = csv["Grade"].Replace("\"", string.Empty).Replace("=", string.Empty),
              DeadWeight = decimal.Parse(csv["Net_Weight"].Replace("\"", string.Empty).Replace("=", string.Empty)),
              GradersComment = csv["Post_Mortem"],
              Price = decimal.Parse(csv["Value"].Replace("\"", string.Empty).Replace("=", string.Empty)),
              Side1Weight = 0,
              Side2Weight = 0
            };

            killsheet.Sale = SaleFactory.LoadEartag(csv["EarTag"]);
            killsheet.Eartag = killsheet.Sale?.Eartag ?? csv["EarTag"];
            killsheets.Add(killsheet);
          }
        }
      }

      // ReSharper restore StringLiteralTypo
      return killsheets;
    }

    /// <summary>
    /// Reads by position with no kill date. The numeric cells fall back to 0 when they fail to
    /// parse, but the kill number in column 1 is still parsed strictly.
    /// </summary>
    private static List<Killsheet> Dovecote(string filename)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      using (StreamReader file = new StreamReader(filename))
      {
        // The first line is consumed here so the CSV reader starts at the second line. If that
        // line were read as a record, int.Parse on column 1 would be run against it.
        file.ReadLine();
        using (CsvReader csv = new CsvReader(file, false))
        {
          csv.MissingFieldAction = MissingFieldAction.Replace;
          while (csv.ReadNextRecord())
          {
            // The single out variable is reused across the initialisers, and each TryParse
            // overwrites it before its value is read.
            Killsheet killsheet = new Killsheet
            {
              KillNumber = int.Parse(csv[1]),
              MeatGrade = csv[6],
              DeadWeight = decimal.TryParse(csv[9], out decimal value) ? value : 0,
              Price = decimal.TryParse(csv[5], out value) ? value : 0,
              Side1Weight = decimal.TryParse(csv[7], out value) ? value : 0,
              Side2Weight = decimal.TryParse(csv[8], out value) ? value : 0
            };

            killsheet.Sale = SaleFactory.LoadEartag(csv[0]);
            killsheet.Eartag = killsheet.Sale?.Eartag ?? csv[0];
            killsheets.Add(killsheet);
          }
        }
      }

      return killsheets;
    }

    /// <summary>
    /// Reads by position: 0 kill date, 3 kill number, 4 eartag, 6 dead weight, 7 price and 8 grade.
    /// </summary>
    private static List<Killsheet> StMerryn(string filename)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      using (StreamReader file = new StreamReader(filename))
      {
        using (CsvReader csv = new CsvReader(file, false))
        {
          csv.MissingFieldAction = MissingFieldAction.Replace;
          while (csv.ReadNextRecord())
          {
            // The tag text is parsed, and its Wysiwyg form is used both for the sale lookup and as
            // the fallback eartag.
            TagData tag = TagParser.ParseTag(csv[4]);
            Killsheet killsheet = new Killsheet
            {
              KillNumber = int.Parse(csv[3]),
              KillDate = DateTime.Parse(csv[0]),
              MeatGrade = csv[8],
              DeadWeight = decimal.Parse(csv[6]),
              Price = decimal.Parse(csv[7])
            };
            killsheet.Sale = SaleFactory.LoadEartag(tag.Wysiwyg);
            killsheet.Eartag = killsheet.Sale?.Eartag ?? tag.Wysiwyg;
            killsheets.Add(killsheet);
          }
        }
      }

      return killsheets;
    }

    /// <summary>
    /// Only the first line is read here to choose a layout, and the chosen reader reopens the file.
    /// An empty file gives a null header, so the == true test fails and MorrisonsB is used.
    /// </summary>
    private static List<Killsheet> Morrisons(string filename)
    {
      string header;
      using (StreamReader file = new StreamReader(filename))
      {
        header = file.ReadLine();
      }

      // ReSharper disable once StringLiteralTypo
      if (header?.StartsWith("Supplier,Plant,Batch Number") == true)
      {
        return MorrisonsA(filename);
      }

      return MorrisonsB(filename);
    }

    /// <summary>
    /// Herd and Tag are joined before parsing, so the tag parser sees one combined identifier.
    /// </summary>
    private static List<Killsheet> Mirotia(string filename)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      using (StreamReader file = new StreamReader(filename))
      {
        using (CsvReader csv = new CsvReader(file, true))
        {
          csv.MissingFieldAction = MissingFieldAction.Replace;
          while (csv.ReadNextRecord())
          {
            TagData tag = TagParser.ParseTag(csv["Herd"] + csv["Tag"]);
            Killsheet killsheet = new Killsheet
            {
              KillNumber = int.Parse(csv["Kill Number"]),
              KillDate = DateTime.Parse(csv["Kill Date"]),
              MeatGrade = csv["Grade"],
              DeadWeight = decimal.Parse(csv["Total Cold Wt"]),
              Side1Weight = decimal.Parse(csv["Side 1 Cold Wt"]),
              Side2Weight = decimal.Parse(csv["Side 2 Cold Wt"])
            };
            // Price holds a per-kg rate that is multiplied by the total cold weight and rounded to
            // 2 dp away from zero. For example, 3.45 × 100.5 = 346.725, which becomes 346.73.
            killsheet.Price = Math.Round(decimal.Parse(csv["Price"]) * killsheet.DeadWeight, 2, MidpointRounding.AwayFromZero);
            killsheet.Sale = SaleFactory.LoadEartag(tag.Wysiwyg);
            killsheet.Eartag = killsheet.Sale?.Eartag ?? tag.Wysiwyg;
            killsheets.Add(killsheet);
          }
        }
      }

      return killsheets;
    }

    /// <summary>
    /// A ".xls" extension selects the binary reader and any other extension selects the OpenXML
    /// reader. The comparison is exact, so only lower-case ".xls" takes the binary path.
    /// </summary>
    private static List<Killsheet> Kepak(string filename)
    {
      using (FileStream stream = File.Open(filename, FileMode.Open, FileAccess.Read))
      {
        using (IExcelDataReader excelReader = Path.GetExtension(filename) == ".xls"
                                             ? ExcelReaderFactory.CreateBinaryReader(stream)
                                             : ExcelReaderFactory.CreateOpenXmlReader(stream))
        {
          excelReader.IsFirstRowAsColumnNames = true;
          DataSet dataSet = excelReader.AsDataSet();
          // The whole sheet is loaded into the DataSet before the reader is disposed, so KepakA
          // and KepakB work on in-memory rows. A first column named "Name" (any case) selects
          // KepakA.
          return dataSet.Tables[0].Columns[0].ColumnName.Equals("Name", StringComparison.OrdinalIgnoreCase) ? KepakA(dataSet) : KepakB(dataSet);
        }
      }
    }

    /// <summary>
    /// Kill number is not set here. Dead weight is rounded to 2 dp and marble score to 1 dp, and
    /// cells that fail to parse become 0.
    /// </summary>
    private static List<Killsheet> WarrendaleWagyu(string filename)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      using (StreamReader file = new StreamReader(filename))
      {
        using (CsvReader csv = new CsvReader(file, true))
        {
          csv.MissingFieldAction = MissingFieldAction.Replace;
          while (csv.ReadNextRecord())
          {
            string eartag = csv["Passport ID"];
            // Rows with no passport ID and summary rows starting with "Total:" or "Avg:" are
            // skipped, so they never produce records.
            if (eartag.Empty() || eartag.StartsWith("Total:", StringComparison.OrdinalIgnoreCase) || eartag.StartsWith("Avg:", StringComparison.OrdinalIgnoreCase))
            {
              continue;
            }

            TagData tag = TagParser.ParseTag(eartag);
            Killsheet killsheet = new Killsheet
            {
              KillDate = DateTime.Parse(csv["Slaughter Date"]),
              MeatGrade = csv["Grade"],
              DeadWeight = Math.Round(decimal.TryParse(csv["Dead Weight"], out decimal value) ? value : 0, 2, MidpointRounding.AwayFromZero),
              MarbleScore = Math.Round(decimal.TryParse(csv["Marble Score"], out value) ? value : 0, 1, MidpointRounding.AwayFromZero)
            };
            // PPKG is a per-kg rate multiplied by the already-rounded dead weight. For example,
            // 5.2 × 310.25 gives 1613.30; an unparseable PPKG gives a price of 0.
            killsheet.Price = Math.Round((decimal.TryParse(csv["PPKG"], out value) ? value : 0) * killsheet.DeadWeight, 2, MidpointRounding.AwayFromZero);
            killsheet.Sale = SaleFactory.LoadEartag(tag.Wysiwyg);
            killsheet.Eartag = killsheet.Sale?.Eartag ?? tag.Wysiwyg;
            killsheets.Add(killsheet);
          }
        }
      }

      return killsheets;
    }

    /// <summary>
    /// The header row is consumed by the reader, but fields are read by position, with the herd and
    /// tag split across columns 4 and 5.
    /// </summary>
    private static List<Killsheet> MorrisonsA(string filename)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      using (StreamReader file = new StreamReader(filename))
      {
        using (CsvReader csv = new CsvReader(file, true))
        {
          csv.MissingFieldAction = MissingFieldAction.Replace;
          while (csv.ReadNextRecord())
          {
            TagData tag = TagParser.ParseTag(csv[4] + csv[5]);
            Killsheet killsheet = new Killsheet
            {
              KillNumber = int.Parse(csv[3]),
              KillDate = DateTime.Parse(csv[10]),
              MeatGrade = csv[8],
              DeadWeight = decimal.Parse(csv[19]),
              Price = decimal.Parse(csv[20]),
              Side1Weight = decimal.Parse(csv[13]),
              Side2Weight = decimal.Parse(csv[14])
            };
            killsheet.Sale = SaleFactory.LoadEartag(tag.Wysiwyg);
            killsheet.Eartag = killsheet.Sale?.Eartag ?? tag.Wysiwyg;
            killsheets.Add(killsheet);
          }
        }
      }

      return killsheets;
    }

    private static List<Killsheet> MorrisonsB(string filename)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      using (StreamReader file = new StreamReader(filename))
      {
        // Reads a pipe-delimited file with a header row. No kill number is set, and both side
        // weights are zero.
        using (CsvReader csv = new CsvReader(file, true, '|'))
        {
          csv.MissingFieldAction = MissingFieldAction.Replace;
          while (csv.ReadNextRecord())
          {
            TagData tag = TagParser.ParseTag(csv[5]);
            Killsheet killsheet = new Killsheet
            {
              KillDate = DateTime.Parse(csv[3]),
              MeatGrade = csv[12],
              DeadWeight = decimal.Parse(csv[8]),
              Price = decimal.Parse(csv[15]),
              Side1Weight = 0,
              Side2Weight = 0
            };

            killsheet.Sale = SaleFactory.LoadEartag(tag.Wysiwyg);
            killsheet.Eartag = killsheet.Sale?.Eartag ?? tag.Wysiwyg;
            killsheets.Add(killsheet);
          }
        }
      }

      return killsheets;
    }

    /// <summary>
    /// Uses the same column positions as MorrisonsA, trimming each cell before parsing because
    /// Excel values are converted with ToString.
    /// </summary>
    private static List<Killsheet> KepakA(DataSet dataSet)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      foreach (DataRow row in dataSet.Tables[0].Rows)
      {
        TagData tag = TagParser.ParseTag(row[4].ToString().Trim() + row[5].ToString().Trim());
        Killsheet killsheet = new Killsheet
        {
          KillNumber = int.Parse(row[3].ToString().Trim()),
          KillDate = DateTime.Parse(row[10].ToString().Trim()),
          MeatGrade = row[8].ToString().Trim(),
          DeadWeight = decimal.Parse(row[19].ToString().Trim()),
          Price = decimal.Parse(row[20].ToString().Trim()),
          Side1Weight = decimal.Parse(row[13].ToString().Trim()),
          Side2Weight = decimal.Parse(row[14].ToString().Trim())
        };
        killsheet.Sale = SaleFactory.LoadEartag(tag.Wysiwyg);
        killsheet.Eartag = killsheet.Sale?.Eartag ?? tag.Wysiwyg;
        killsheets.Add(killsheet);
      }

      return killsheets;
    }

    /// <summary>
    /// Uses the same column positions as StMerryn, with the tag taken from column 4 alone.
    /// </summary>
    private static List<Killsheet> KepakB(DataSet dataSet)
    {
      List<Killsheet> killsheets = new List<Killsheet>();

      foreach (DataRow row in dataSet.Tables[0].Rows)
      {
        TagData tag = TagParser.ParseTag(row[4].ToString().Trim());
        Killsheet killsheet = new Killsheet
        {
          KillNumber = int.Parse(row[3].ToString().Trim()),
          KillDate = DateTime.Parse(row[0].ToString().Trim()),
          MeatGrade = row[8].ToString().Trim(),
          DeadWeight = decimal.Parse(row[6].ToString().Trim()),
          Price = decimal.Parse(row[7].ToString().Trim())
        };
        killsheet.Sale = SaleFactory.LoadEartag(tag.Wysiwyg);
        killsheet.Eartag = killsheet.Sale?.Eartag ?? tag.Wysiwyg;
        killsheets.Add(killsheet);
      }

      return killsheets;
    }
  }
}
