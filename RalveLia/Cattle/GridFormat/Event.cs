using System.Collections;
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Cattle.GridFormat
{
    public static class Event
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands[0];

            // Event Types
            b.Columns["EventType"].CreateValueList(EventType.ValuePairs());

            // Movements
            b.Columns["MovedFrom"].ValueList = LocationFullValueList.Populate("N/A");
            // Each call builds its own list, so MovedFrom and MovedTo share no ValueList instance.
            // "N/A" is passed to Populate for both.
            b.Columns["MovedTo"].ValueList = LocationFullValueList.Populate("N/A");
            
            // Cattle status
            b.Columns["CattleStatusAtEvent"].CreateValueList(CattleStatus.ValuePairs());
            
            // EditMask for Event date
            var tb = new UltraTextEditor();
            // A separate editor per column keeps this date filter off the other columns.
            b.Columns["EventDate"].EditorComponent = tb;
            // This filter governs how typed text becomes a date for EventDate.
            b.Columns["EventDate"].Editor.DataFilter = new DateEditorDataFilter();

            // Formatting
            b.Columns["Weight"].Format = "#0.00";
            // Temperature shows one decimal. EstimatedCarcass uses thousands separators, for
            // example 1234.5 displays as "1,234.50", and "c" uses the current culture's currency
            // format.
            b.Columns["Temperature"].Format = "#0.0";
            b.Columns["EstimatedCarcass"].Format = "#,##0.00";
            b.Columns["EstimatedValue"].Format = "c";
            
            // Justify
            b.Columns["Weight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["EventGroup"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["AnimalId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["EventId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["EstimatedCarcass"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["EstimatedValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["AgeAtEventInDays"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["AgeAtEventInMonths"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // Event Group editor - we need to accept "-"
            var tb2 = new UltraTextEditor();
            // This needs its own editor, so the date filter on EventDate is not applied to
            // EventGroup.
            b.Columns["EventGroup"].EditorComponent = tb2;
            b.Columns["EventGroup"].Editor.DataFilter = new Int32MinusOneFilter("-");

            // Event Comparer class to overcome "IsDisplayed" and "IsRemoved" setting a new cell correctly
            b.Columns["EventDate"].SortComparer = new EventDateComparer();
        }
    }

    /// <summary>
    /// Custom comparer for the EventDate columns. Compares EventId if apparently the same date
    /// </summary>
    public class EventDateComparer : IComparer
    {
        private readonly string columnPrefix;

        public EventDateComparer(string columnPrefix = "")
        {
            this.columnPrefix = columnPrefix;
        }

        /// <summary>
        /// Method needed to implement <see cref="IComparer"/>
        /// </summary>
        /// <param name="o1">cell</param>
        /// <param name="o2">cell</param>
        /// <returns>if o1 or o2 date is greater</returns>
        public int Compare(object o1, object o2)
        {
            if ((o1 == null) && (o2 == null)) return 0; // Both null is equal
            if (o1 == null) return -1;                  // o1 null is smaller
            if (o2 == null) return 1;                   // o2 null is larger

            // Get the EventDate cell values
            var d1 = (System.DateTime)((UltraGridCell)o1).Row.GetCellValue(columnPrefix + "EventDate");
            // The casts throw if EventDate is DBNull or EventId is not an int. Every row needs
            // both values.
            var d2 = (System.DateTime)((UltraGridCell)o2).Row.GetCellValue(columnPrefix + "EventDate");

            // Compare result
            var result = d1.CompareTo(d2);
            // When the dates differ, the date alone decides the order, with the earlier date
            // first.
            if (result != 0) return result;

            // Get the EventId cell values
            var i1 = (int)((UltraGridCell)o1).Row.GetCellValue(columnPrefix + "EventId");
            var i2 = (int)((UltraGridCell)o2).Row.GetCellValue(columnPrefix + "EventId");
            
            // On equal dates, EventId breaks the tie, so events on the same day keep a fixed order
            // by id instead of depending on row position.
            return i1.CompareTo(i2);
        }
    }
}
