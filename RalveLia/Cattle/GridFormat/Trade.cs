/*
 * Configures the first band of a trade grid. Origin and destination get location value lists built
 * with an "N/A" argument, Haulier lists persons, and MovementDirection maps type codes to text.
 * MovementDate gets a text editor with a date data filter, and TradePrice shows as right-aligned
 * currency.
 */
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;

namespace RalveLia.Cattle.GridFormat
{
    public static class Trade
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands[0];

            // Addresses
            b.Columns["MovedFrom"].ValueList = LocationFullValueList.Populate("N/A");
            // MovedTo gets its own populate call rather than sharing the MovedFrom list.
            b.Columns["MovedTo"].ValueList = LocationFullValueList.Populate("N/A");

            // Haulier (the person)
            b.Columns["Haulier"].ValueList = PersonsValueList.Populate();

            // Movement Type
            b.Columns["MovementDirection"].CreateValueList(MovementType.ValuePairs());

            // EditMask for Movement date
            var tb = new UltraTextEditor();
            b.Columns["MovementDate"].EditorComponent = tb;
            b.Columns["MovementDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();

            // Justify
            b.Columns["TradePrice"].Format = "c";
            b.Columns["TradePrice"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
