/*
 * Prepares band 0 of a treatment grid. Operation type and wind direction become drop-down lists,
 * water volume gets a two-decimal format, and the weather columns are right-aligned.
 */
using RalveLia.Data.Land.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;

namespace RalveLia.Land.GridFormat
{
    public static class Treatment
    {
        public static void Load(CyvirenGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            main.Columns["OperationType"].CreateValueList(OperationType.ValuePairs());
            main.Columns["WindDirection"].CreateValueList(WindDirection.ValuePairs());
            // Only WaterVolume gets a number format. WindSpeed, Temperature and Rainfall are
            // right-aligned but keep their default format, as they do in Fert.
            main.Columns["WaterVolume"].Format = "#,##0.00";
            main.Columns["WaterVolume"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["WindSpeed"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Temperature"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["Rainfall"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
