/*
 * Configures the first band of a transport grid. Haulier lists persons, and MovementDirection and
 * SbesDisposal map stored codes to display text through value lists. MovementDate gets a text
 * editor with a date data filter, and HaulageCost shows as right-aligned currency.
 */
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using ValraLin.Grid;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;

namespace RalveLia.Cattle.GridFormat
{
    public static class Transport
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands[0];

            // People
            b.Columns["Haulier"].ValueList = PersonsValueList.Populate();

            // Movement Type
            b.Columns["MovementDirection"].CreateValueList(MovementType.ValuePairs());

            // SBE's disposal
            b.Columns["SbesDisposal"].CreateValueList(SbesDisposalStatus.ValuePairs());

            // EditMask for Movement date
            var tb = new UltraTextEditor();
            b.Columns["MovementDate"].EditorComponent = tb;
            // The filter is set on the MovementDate column's Editor once the text editor has been
            // assigned as its component.
            b.Columns["MovementDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();

            // Justify
            b.Columns["HaulageCost"].Format = "c";
            b.Columns["HaulageCost"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
