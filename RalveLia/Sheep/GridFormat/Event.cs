/*
 * Sets up the root band of the event grid: lookup lists for the event type, sheep type, holding,
 * tag storage and location columns, a date editor with its filter for EventDate, and centred
 * quantity columns. The grid must already be bound so that band 0 holds every named column.
 */
using RalveLia.Common.ValueLists;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Brief column numberic formatting for the Event Grid
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Event
    {
        /// <summary>
        /// Implements the value lists for the associated data columns
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];

            band.Columns["EventType"]
                .CreateValueList(EventType.ValuePairs(false, "Retained To", "Transfer To"));
            band.Columns["SheepTypeId"]
                .CreateValueList(Globals.SheepTypes.ValuePairs("-"));
            // The holding and location lists are each built with "N/A", unlike the sheep type
            // pairs built with "-" above.
            band.Columns["Holding"].ValueList = HoldingValueList.Populate("N/A");
            band.Columns["TagStorage"]
                .CreateValueList(TagStorage.ValuePairs());
            band.Columns["EventLocation"].ValueList = LocationFullValueList.Populate("N/A");
            // Only EventDate uses this editor, so the filter set through its Editor applies to
            // that one column.
            var dateEditor = new UltraTextEditor();
            band.Columns["EventDate"].EditorComponent = dateEditor;
            band.Columns["EventDate"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["Qty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["Multiplier"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }
    }
}
