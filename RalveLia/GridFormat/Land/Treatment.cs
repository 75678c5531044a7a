/*
 * Formats a grid's first band: OperationType and WindDirection get value lists from their
 * ValuePairs(), WaterVolume shows grouped two-decimal values, and four numeric columns are
 * right-aligned.
 */
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Land.Enums;
using ValraLin;
using Infragistics.Win;

namespace RalveLia.GridFormat.Land
{
    public static class Treatment
    {
        public static void Load(ValraLin.Grid.CyvirenGrid grid)
        {
            UltraGridBand band = grid.DisplayLayout.Bands[0];
            band.Columns["OperationType"].CreateValueList(OperationType.ValuePairs());
            band.Columns["WindDirection"].CreateValueList(WindDirection.ValuePairs());
            // The "#,##0.00" pattern adds thousands separators, so 12345.6 shows as "12,345.60".
            // WindSpeed, Temperature and Rainfall below are aligned but keep their default format.
            band.Columns["WaterVolume"].Format = "#,##0.00";
            band.Columns["WaterVolume"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["WindSpeed"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Temperature"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Rainfall"].CellAppearance.TextHAlign = HAlign.Right;
        }
    }
}
