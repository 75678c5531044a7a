/*
 * Sets up the display of a grid's first band: CalvingResult gets a value list built from
 * CalvingResult.ValuePairs(), Colostrum shows whole numbers, UdderScore gets an
 * Int32MinusOneFilter built with "-", and the colostrum and score columns are right-aligned.
 */
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Grid.DataFilters;

namespace RalveLia.GridFormat.Cattle
{
    public static class Birth
    {
        public static void Load(ValraLin.Grid.CyvirenGrid grid)
        {
            //Get band
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            //Set valuelist
            band.Columns["CalvingResult"].CreateValueList(CalvingResult.ValuePairs());

            //formats
            band.Columns["Colostrum"].Format = "#0";

            //set filters
            UltraTextEditor editor = new UltraTextEditor();
            band.Columns["UdderScore"].EditorComponent = editor;
            // The DataFilter is set through the column's Editor only after EditorComponent is
            // assigned, so it lands on the UltraTextEditor's editor rather than on the column's
            // default one.
            band.Columns["UdderScore"].Editor.DataFilter = new Int32MinusOneFilter("-");
            // TeatScore reuses the same UltraTextEditor instance rather than a new one, so it
            // shares that component's editor along with the filter set just above.
            band.Columns["TeatScore"].EditorComponent = editor;

            //alignment
            band.Columns["Colostrum"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["UdderScore"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["TeatScore"].CellAppearance.TextHAlign = HAlign.Right;

        }
    }
}
