/*
 * Configures the first band of a calving grid. Calving result codes get a value list for display
 * text, Colostrum shows whole numbers (12.6 shows as 13), the udder and teat scores share one text
 * editor, and the numeric columns are right-aligned.
 */
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;

namespace RalveLia.Cattle.GridFormat
{
    public static class Birth
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands [0];

            // Calving result
            b.Columns["CalvingResult"].CreateValueList(CalvingResult.ValuePairs());

            // Colostrum
            b.Columns["Colostrum"].Format = "#0";

            // The grid needs to accept -1 for easier editing
            var tb = new UltraTextEditor();
            b.Columns["UdderScore"].EditorComponent = tb;
            b.Columns["UdderScore"].Editor.DataFilter = new ValraLin.Grid.DataFilters.Int32MinusOneFilter("-1");

            // TeatScore gets the same editor instance as UdderScore, but the data filter is set
            // only through the UdderScore column's editor.
            b.Columns["TeatScore"].EditorComponent = tb;
            
            // Justify
            b.Columns["Colostrum"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["UdderScore"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["TeatScore"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
