/*
 * Sets up the root band of the weight grid: a date editor with its filter for WeightDate,
 * two-decimal formats for the weight, carcass and value columns, and centred text for those
 * columns and the tag id.
 */
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Brief column formatting for the Weight Grid
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Weight
    {
        /// <summary>
        /// Formats the grid
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];
            // Only WeightDate uses this editor, so its filter affects no other column.
            var dateEditor = new UltraTextEditor();
            band.Columns["WeightDate"].EditorComponent = dateEditor;
            band.Columns["WeightDate"].Editor.DataFilter = new DateEditorDataFilter();
            // "#0.00" shows 38.456 as 38.46 and 40 as 40.00. EstimatedValue gets the same plain
            // format rather than a currency one.
            band.Columns["WeightValue"].Format = "#0.00";
            band.Columns["EstimatedCarcass"].Format = "#0.00";
            band.Columns["EstimatedValue"].Format = "#0.00";

            band.Columns["IndividualTagId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["WeightValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["EstimatedCarcass"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["EstimatedValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }
    }
}
