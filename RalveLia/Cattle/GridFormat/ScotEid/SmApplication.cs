/*
 * Formats the top band of an Sm application grid. Status, type, submission method, event type and
 * movement direction codes show through enum value lists, and the moved-from and moved-to columns
 * show location lists. Three date columns share one text editor, and the id and row columns are
 * right-aligned.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Common.ValueLists;

using ValraLin;
using ValraLin.Grid.DataFilters;

using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using ValraLin.Grid;

namespace RalveLia.Cattle.GridFormat.ScotEid
{
    public static class SmApplication
    {
        public static void Load(PhsGrid grid)
        {
            UltraGridBand Band = grid.DisplayLayout.Bands[0];

            Band.Columns["ApplicationStatus"].CreateValueList(SmApplicationStatus.ValuePairs());
            Band.Columns["ApplicationType"].CreateValueList(SmApplicationType.ValuePairs());
            Band.Columns["SubmissionMethod"].CreateValueList(SmSubmissionMethod.ValuePairs());
            Band.Columns["EventType"].CreateValueList(EventType.ValuePairs());

            // Each location column is given the result of its own Populate call, and both calls
            // pass the same "N/A" argument.
            Band.Columns["MovedFrom"].ValueList = LocationFullValueList.Populate("N/A");
            Band.Columns["MovedTo"].ValueList = LocationFullValueList.Populate("N/A");

            Band.Columns["MovementDirection"].CreateValueList(MovementType.ValuePairs());
            
            var dateTimeEditor = new UltraTextEditor();
            Band.Columns["DateSent"].EditorComponent = dateTimeEditor;
            // This date filter is set on the shared editor, so EventDate and MovementDate below
            // use it as well.
            Band.Columns["DateSent"].Editor.DataFilter = new DateEditorDataFilter();

            Band.Columns["EventDate"].EditorComponent = dateTimeEditor;
            Band.Columns["MovementDate"].EditorComponent = dateTimeEditor;

            Band.Columns["ScotMovesId"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["TransactionRow"].CellAppearance.TextHAlign = HAlign.Right; 
            Band.Columns["EventId"].CellAppearance.TextHAlign = HAlign.Right; 
        }
    }
}
