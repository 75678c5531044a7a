/*
 * Formats the first band of a lactation grid. Milk yield and the butterfat, protein and lactose
 * percentages show two decimals, and these columns plus SomaticCellCount are right-aligned.
 */
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;
using ValraLin;

namespace RalveLia.Cattle.GridFormat
{
    public static class Lactation
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands[0];

            // "#0.00" keeps at least one integer digit and rounds to two decimals, so 0.456 shows
            // as 0.46.
            b.Columns["MilkYield"].Format = "#0.00";

            b.Columns["ButterfatPercent"].Format = "#0.00";
            b.Columns["ProteinPercent"].Format = "#0.00";
            b.Columns["LactosePercent"].Format = "#0.00";

            // Justify
            b.Columns["MilkYield"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["ButterfatPercent"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["ProteinPercent"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["LactosePercent"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // SomaticCellCount gets alignment only and keeps the grid's default format.
            b.Columns["SomaticCellCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
