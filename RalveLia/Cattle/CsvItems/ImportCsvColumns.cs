/*
 * Sets up an Infragistics UltraWinGrid layout for a list of read items. A set of boolean switches
 * picks candidate columns, and GridLayout shows each picked column only when at least one item
 * holds a non-blank value for it. The show list always starts with StatusClr and EarTag and ends
 * with Remove when RemoveButton is on. Captions, number formats, alignment and sizing are then
 * applied. The switches are read once per call, so set them before calling GridLayout.
 */
using System.Linq;
using ValraLin;
using ValraLin.Data;

// ReSharper disable NotResolvedInText
// ReSharper disable PossibleInvalidOperationException
// ReSharper disable IdentifierTypo
// ReSharper disable StringLiteralTypo

namespace RalveLia.Cattle.CsvItems
{
  public class ImportCsvColumns
  {
    /// <summary>
    /// The initializer reads the cattle CSV setting when the object is constructed, so a later
    /// change to that setting does not reach an existing instance.
    /// </summary>
    public bool ShowSecondary { get; set; } = Data.Settings.Cattle.Csv.ShowSecondary;
    /// <summary>
    /// Weight starts on and the remaining column switches start off, so a caller opts in to each
    /// extra column.
    /// </summary>
    public bool Weight { get; set; } = true;
    public bool Score { get; set; }
    public bool TbAvian { get; set; }
    public bool TbBovine { get; set; }
    public bool ServiceDate { get; set; }
    public bool Bull { get; set; }
    public bool SireName { get; set; }
    public bool CattleStatus { get; set; }
    public bool Breed { get; set; }
    public bool DateOfBirth { get; set; }
    public bool ManagementTag { get; set; }
    public bool GeneticDam { get; set; }
    public bool Sire { get; set; }
    public bool Herd { get; set; }
    public bool Colour { get; set; }
    public bool Price { get; set; }
    public bool Scc { get; set; }
    public bool JohnesNegativeOd { get; set; }
    public bool JohnesPositiveOd { get; set; }
    public bool JohnesOd { get; set; }
    public bool JohnesPercentOd { get; set; }
    public bool JohnesResult { get; set; }
    public bool FindButton { get; set; } = true;
    public bool RemoveButton { get; set; } = true;

    /// <summary>
    /// Uses only band 0 of the layout. readItems must not be null, because LINQ Any throws on a
    /// null source. With an empty list, no data column passes its check, so only StatusClr, EarTag
    /// and, when enabled, Remove are shown.
    /// </summary>
    public void GridLayout(Infragistics.Win.UltraWinGrid.UltraGridLayout layout,
      System.Collections.Generic.List<ValraLin.Data.Hardware.ReadItem> readItems)
    {
      Infragistics.Win.UltraWinGrid.UltraGridBand band = layout.Bands[0];
      // The existence check lets GridLayout run again on the same layout without adding StatusClr
      // a second time.
      if (!band.Columns.Exists("StatusClr"))
      {
        Infragistics.Win.UltraWinGrid.UltraGridColumn column = band.Columns.Add("StatusClr");
        column.Header.Fixed = true;
        column.Header.Caption = string.Empty;
        column.StaticWidth(30);
        column.DataType = typeof(ValraLin.Data.EmptyType);
      }

      if (RemoveButton)
      {
        // The Remove column is created here, but its name joins the show list only at the end, so
        // it always sits last.
        band.AddColumnRemove();
      }

      // The order of the adds below is the order on screen. For example, with Weight and Breed on
      // and both holding data, the order is StatusClr, EarTag, Weight, Breed, Remove.
      System.Collections.Generic.List<string> show =
        new System.Collections.Generic.List<string> {"StatusClr", "EarTag"};
      if (Weight)
      {
        if (readItems.Any(item => item.Weight > 0))
        {
          show.Add("Weight");
        }
      }

      if (Score)
      {
        if (readItems.Any(item => item.Score > 0))
        {
          show.Add("Score");
        }
      }

      if (TbAvian)
      {
        if (readItems.Any(item => item.TbAvian > 0))
        {
          show.Add("TbAvian");
        }
      }

      if (TbBovine)
      {
        if (readItems.Any(item => item.TbBovine > 0))
        {
          show.Add("TbBovine");
        }
      }

      if (ServiceDate)
      {
        // A ServiceDate equal to BLANK_DATE counts as no date.
        if (readItems.Any(item => item.ServiceDate != ValraLin.Data.Constants.BLANK_DATE))
        {
          show.Add("ServiceDate");
        }
      }

      if (Bull)
      {
        if (readItems.Any(item => !item.Bull.Empty()))
        {
          show.Add("Bull");
        }
      }

      if (CattleStatus)
      {
        // A CattleStatus of -1 counts as no status. Any other value, including 0, makes the column
        // show.
        if (readItems.Any(item => item.CattleStatus != -1))
        {
          show.Add("CattleStatus");
        }
      }

      if (Breed)
      {
        if (readItems.Any(item => !item.Breed.Empty()))
        {
          show.Add("Breed");
        }
      }

      if (DateOfBirth)
      {
        // DateOfBirth may be null. Both null and BLANK_DATE count as blank.
        if (readItems.Any(item => item.DateOfBirth.HasValue &&
                                  item.DateOfBirth != ValraLin.Data.Constants.BLANK_DATE))
        {
          show.Add("DateOfBirth");
        }
      }

      if (ManagementTag)
      {
        if (readItems.Any(item => !item.MTag.Empty()))
        {
          // The ManagementTag switch controls the column named MTag.
          show.Add("MTag");
        }
      }

      if (GeneticDam)
      {
        if (readItems.Any(item => !item.GeneticDam.Empty()))
        {
          show.Add("GeneticDam");
        }
      }

      if (Sire)
      {
        if (readItems.Any(item => !item.Sire.Empty()))
        {
          show.Add("Sire");
        }
      }

      if (SireName)
      {
        if (readItems.Any(item => !item.SireName.Empty()))
        {
          show.Add("SireName");
        }
      }

      if (Herd)
      {
        if (readItems.Any(item => !item.Herd.Empty()))
        {
          show.Add("Herd");
        }
      }

      if (Colour)
      {
        if (readItems.Any(item => !item.Colour.Empty()))
        {
          show.Add("Colour");
        }
      }

      if (Price)
      {
        // Only a zero price counts as blank, so a negative price still makes the column show.
        if (readItems.Any(item => item.Price != 0))
        {
          show.Add("Price");
        }
      }

      if (Scc)
      {
        if (readItems.Any(item => item.Scc != 0))
        {
          show.Add("Scc");
        }
      }

      if (JohnesNegativeOd)
      {
        if (readItems.Any(item => item.JohnesNegativeOd != 0))
        {
          show.Add("JohnesNegativeOd");
        }
      }

      if (JohnesPositiveOd)
      {
        if (readItems.Any(item => item.JohnesPositiveOd != 0))
        {
          show.Add("JohnesPositiveOd");
        }
      }

      if (JohnesOd)
      {
        if (readItems.Any(item => item.JohnesOd != 0))
        {
          show.Add("JohnesOd");
        }
      }

      if (JohnesPercentOd)
      {
        if (readItems.Any(item => item.JohnesPercentOd != 0))
        {
          show.Add("JohnesPercentOd");
        }
      }

      if (JohnesResult)
      {
        if (readItems.Any(item => !item.JohnesResult.Empty()))
        {
          show.Add("JohnesResult");
        }
      }

      if (RemoveButton)
      {
        show.Add("Remove");
      }

      band.ColumnsShowInOrder(show.ToArray());
      // The captions and formats below are set by name whether or not the column was put in the
      // show list. Each name must therefore exist in the band, or the column indexer fails.
      band.Columns["EarTag"].MinWidth = 135;
      // Gives the status column a value list built from the CattleStatus value pairs, so the grid
      // shows the text paired with each stored value.
      band.Columns["CattleStatus"].CreateValueList(
        Data.Cattle.Enums.CattleStatus.ValuePairs(), null);
      band.Columns["EarTag"].Header.Caption = "Eartag";
      band.Columns["TbAvian"].Header.Caption = "Avian";
      band.Columns["TbBovine"].Header.Caption = "Bovine";
      band.Columns["ServiceDate"].Header.Caption = "Service Date";
      band.Columns["SireName"].Header.Caption = "Sire Name";
      band.Columns["CattleStatus"].Header.Caption = "Status";
      band.Columns["DateOfBirth"].Header.Caption = "DOB";
      band.Columns["GeneticDam"].Header.Caption = "Dam";
      band.Columns["Scc"].Header.Caption = "SCC";
      band.Columns["JohnesNegativeOd"].Header.Caption = "OD-";
      band.Columns["JohnesPositiveOd"].Header.Caption = "OD+";
      band.Columns["JohnesOd"].Header.Caption = "OD";
      band.Columns["JohnesPercentOd"].Header.Caption = "OD%";
      band.Columns["JohnesResult"].Header.Caption = "Result";
      // For example, a weight of 1234.5 shows as 1,234.50, a score of 7 as 7.0, and an OD of 0.25
      // as 0.250 under the three-decimal formats.
      band.Columns["Weight"].Format = "#,##0.00";
      band.Columns["Score"].Format = "#0.0";
      band.Columns["ServiceDate"].Format = "dd/MM/yyyy";
      band.Columns["JohnesNegativeOd"].Format = "#0.000";
      band.Columns["JohnesPositiveOd"].Format = "#0.000";
      band.Columns["JohnesOd"].Format = "#0.000";
      band.Columns["JohnesPercentOd"].Format = "#0.00";
      // Right-aligns the numeric columns so their digits line up.
      band.CellAppearance(Infragistics.Win.HAlign.Right, new[]
      {
        "Weight", "Score", "TbAvian",
        "TbBovine", "Scc", "JohnesNegativeOd",
        "JohnesPositiveOd", "JohnesOd", "JohnesPercentOd"
      });
      band.ViewOnly();
      layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      // A band depth of 1 with the SingleBand view style keeps the grid flat, showing only band 0.
      layout.MaxBandDepth = 1;
      layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      // Column widths are auto-sized from the visible rows only.
      layout.PerformAutoResizeColumns(false,
        Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
    }
  }
}
