/*
 * Configures the first band of the grid passed in. EndDate gets a text editor with a date data
 * filter, AdministeredBy lists persons, DoseUnit maps unit codes through a value list, and Dose
 * shows two decimals.
 */
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using ValraLin.Grid;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Data;

namespace RalveLia.Cattle.GridFormat
{
    public static class Nourish
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands[0];

            // EditMask for End date
            var tb = new UltraTextEditor();
            b.Columns["EndDate"].EditorComponent = tb;
            // The data filter is set on the EndDate column's Editor after the text editor has been
            // assigned as its component.
            b.Columns["EndDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();

            // People
            b.Columns["AdministeredBy"].ValueList = PersonsValueList.Populate();

            // Medication dose unit
            b.Columns["DoseUnit"].CreateValueList(Units.ValuePairs());

            // Format
            b.Columns["Dose"].Format = "#0.00";

            // Justify
            b.Columns["Dose"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // Dose and DaysFed are right-aligned, but DaysFed gets no format string.
            b.Columns["DaysFed"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
