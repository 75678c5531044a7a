/*
 * Formats the first band of a treatment plan grid: a persons value list for PerformedBy, a
 * date-filtered text editor for PlanDate, and two-decimal, right-aligned numbers.
 */
using RalveLia.Common.ValueLists;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Land.GridFormat
{
    /// <summary>
    /// Grid formatting for treatment plans.
    /// </summary>
    public static class TreatmentPlan
    {
        public static void Load(CyvirenGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            main.Columns["PerformedBy"].ValueList = PersonsValueList.Populate();
            // A text editor carrying the date data filter is used for entering plan dates.
            var textEditor = new UltraTextEditor();
            // The editor must be assigned first so that Editor refers to it when the filter is
            // set.
            main.Columns["PlanDate"].EditorComponent = textEditor;
            main.Columns["PlanDate"].Editor.DataFilter = new DateEditorDataFilter();
            main.Columns["ApplicationRate"].Format = "#,##0.00";
            main.Columns["TankCapacity"].Format = "#,##0.00";
            main.Columns["PlanArea"].Format = "#,##0.00";

            // TreatmentPlanId is the only id column right-aligned here.
            main.Columns["TreatmentPlanId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["ApplicationRate"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["TankCapacity"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["PlanArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
