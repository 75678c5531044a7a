/*
 * Sets up the root band of the transport grid: lookup lists for direction, the three location
 * columns, haulier and haulier type, a date editor shared by four date columns, a separate editor
 * with a minute-duration filter for JourneyDuration, and a currency format for HaulageCost. It
 * needs band 0 already bound with every named column.
 */
using RalveLia.Common.ValueLists;
using RalveLia.Data.Sheep.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Brief column formatting for the Transport Grid
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Transport
    {
        /// <summary>
        /// Formats the grid
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];

            band.Columns["MovementDirection"]
                .CreateValueList(MovementType.ValuePairs());
            // Populate is called once for each location column rather than shared, and
            // AssociateLocation is built with "-" where MovedFrom and MovedTo use "N/A".
            band.Columns["MovedFrom"].ValueList = LocationFullValueList.Populate("N/A");
            band.Columns["MovedTo"].ValueList = LocationFullValueList.Populate("N/A");
            band.Columns["AssociateLocation"].ValueList = LocationFullValueList.Populate("-");
            band.Columns["Haulier"].ValueList = PersonsValueList.Populate("-");
            band.Columns["HaulierType"]
                .CreateValueList(HaulierType.ValuePairs(true));
            // The four date columns share this editor, so the DateEditorDataFilter set through
            // MovementDate's Editor also covers LoadingDate, UnloadingDate and TransitDate.
            var dateEditor = new UltraTextEditor();
            band.Columns["MovementDate"].EditorComponent = dateEditor;
            band.Columns["MovementDate"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["LoadingDate"].EditorComponent = dateEditor;
            band.Columns["UnloadingDate"].EditorComponent = dateEditor;
            band.Columns["TransitDate"].EditorComponent = dateEditor;

            // JourneyDuration gets its own editor so that its DurationMinutes filter does not
            // reach the date columns.
            var minuteEditor = new UltraTextEditor();
            band.Columns["JourneyDuration"].EditorComponent = minuteEditor;
            band.Columns["JourneyDuration"].Editor.DataFilter = new DurationMinutes();
            // "c" shows the cost in the current culture's currency format, for example £45.00 for
            // 45 under en-GB.
            band.Columns["HaulageCost"].Format = "c";
        }
    }
}
