using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Sheep.Enums;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Brief column formatting for the Birth Grid
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Birth
    {
        /// <summary>
        /// Sets the required value lists, formatting and default column widths.
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];
            // The birth type column shows the enum's names instead of raw values.
            band.Columns["BirthType"]
                .CreateValueList(BirthType.ValuePairs());
            band.Columns["Breeders"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["LambingPercentage"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // This editor is created per call and is used only by LambingPercentage.
            var decimalEditor = new UltraTextEditor();
            band.Columns["LambingPercentage"].EditorComponent = decimalEditor;
            // The filter shows "-" for -1 and formats other values with one decimal, e.g. 92.25
            // shows as "92.3" under standard rounding.
            band.Columns["LambingPercentage"].Editor.DataFilter = new DecimalMinusOneFilter("-", "#0.0");
        }
    }
}
