/*
 * Formats the top band of a Cts animal grid. Date of birth and the on date share one text editor
 * that carries a date filter, and the sex code shows through a value list.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Common.ValueLists;

using ValraLin;
using ValraLin.Data.Enums;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid;

using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.GridFormat.Cts
{
    public static class CtsAnimal
    {
        public static void Load(PhsGrid grid)
        {
            UltraGridBand Band = grid.DisplayLayout.Bands[0];

            var dateEditor = new UltraTextEditor();
            Band.Columns["DateOfBirth"].EditorComponent = dateEditor;
            Band.Columns["DateOfBirth"].Editor.DataFilter = new DateEditorDataFilter();
            // This reuses the component set up above, so the column gets the same date filter
            // without setting it again.
            Band.Columns["OnDate"].EditorComponent = dateEditor;

            Band.Columns["SexInt"].CreateValueList(PhsSex.ValuePairs(true));
        }
    }
}
