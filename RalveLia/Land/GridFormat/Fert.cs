/*
 * Sets up the first band of a CyvirenGrid that shows fertiliser application rows. Coded columns
 * become drop-down value lists, and numeric columns get a two-decimal format with thousands
 * separators and are right-aligned. Columns are looked up by name string, so each name used here
 * has to match a column in band 0.
 */
using System.Collections.Generic;
using RalveLia.Common.ValueLists;
using RalveLia.Data.Land.Enums;
using RalveLia.Data.Stock.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;

namespace RalveLia.Land.GridFormat
{
    public static class Fert
    {
        public static void Load(CyvirenGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            // Only band 0 is formatted, so any child bands keep their default layout.
            var main = displayLayout.Bands[0];
            main.Columns["DataMode"].CreateValueList(DataMode.ValuePairs());
            main.Columns["FertiliserType"].CreateValueList(FertiliserType.ValuePairs());
            main.Columns["WindDirection"].CreateValueList(WindDirection.ValuePairs());
            main.Columns["Incorporation"].CreateValueList(Incorporation.ValuePairs.All());
            main.Columns["IncorporationDelay"].CreateValueList(IncorporationDelay.ValuePairs());

            // With "#,##0.00", a value of 1234.5 displays as 1,234.50.
            main.Columns["CropAvailableNitrogen"].Format = "#,##0.00";
            main.Columns["WindSpeed"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Temperature"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Rainfall"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["CropAvailableNitrogen"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Column names are built by adding a fixed suffix to each nutrient. For example,
            // "Potash" yields PotashContent, PotashAppliedKg and so on through
            // PotashAppliedUnitsAc. Six nutrients times six suffixes means the loop formats and
            // right-aligns 36 columns the same way.
            var bases = new List<string> { "Nitrogen", "Phosphate", "Potash", "Calcium", "Magnesium", "Sulfur" };
            foreach (var b in bases)
            {
                main.Columns[b + "Content"].Format = "#,##0.00";
                main.Columns[b + "AppliedKg"].Format = "#,##0.00";
                main.Columns[b + "AppliedKgPerHa"].Format = "#,##0.00";
                main.Columns[b + "AppliedKgPerAc"].Format = "#,##0.00";
                main.Columns[b + "AppliedUnits"].Format = "#,##0.00";
                main.Columns[b + "AppliedUnitsAc"].Format = "#,##0.00";

                main.Columns[b + "Content"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                main.Columns[b + "AppliedKg"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                main.Columns[b + "AppliedKgPerHa"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                main.Columns[b + "AppliedKgPerAc"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                main.Columns[b + "AppliedUnits"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                main.Columns[b + "AppliedUnitsAc"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
        }
    }
}
