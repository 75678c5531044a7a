/*
 * Formats the top band of a Cts movement grid so that the movement and received date columns share
 * one text editor that carries a date data filter.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Common.ValueLists;

using ValraLin;
using ValraLin.Data.Enums;
using ValraLin.Grid.DataFilters;

using ValraLin.Grid;

namespace RalveLia.Cattle.GridFormat.Cts
{
    public static class CtsMovement
    {
        public static void Load(PhsGrid grid)
        {
            UltraGridBand Band = grid.DisplayLayout.Bands[0];

            var dateEditor = new UltraTextEditor();
            Band.Columns["MovementDate"].EditorComponent = dateEditor;
            Band.Columns["MovementDate"].Editor.DataFilter = new DateEditorDataFilter();
            // This is the same editor instance, so the filter set through MovementDate covers this
            // column too.
            Band.Columns["ReceivedDate"].EditorComponent = dateEditor;
        }
    }
}
