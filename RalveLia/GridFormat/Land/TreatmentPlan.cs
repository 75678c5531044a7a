/*
 * Formats a grid's first band. PerformedBy gets its value list from PersonsValueList.Populate(),
 * three quantity columns show grouped two-decimal values, the id and quantity columns are
 * right-aligned, and PlanDate is edited through an UltraTextEditor carrying a
 * DateEditorDataFilter.
 */
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common.ValueLists;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Grid.DataFilters;

namespace RalveLia.GridFormat.Land
{
    public static class TreatmentPlan
    {
        public static void Load(ValraLin.Grid.CyvirenGrid grid)
        {
            UltraGridBand band = grid.DisplayLayout.Bands[0];
            band.Columns["PerformedBy"].ValueList = PersonsValueList.Populate();
            // For example, an ApplicationRate of 1500 shows as "1,500.00".
            band.Columns["ApplicationRate"].Format = "#,##0.00";
            band.Columns["TankCapacity"].Format = "#,##0.00";
            band.Columns["PlanArea"].Format = "#,##0.00";
            band.Columns["TreatmentPlanId"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ApplicationRate"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["TankCapacity"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PlanArea"].CellAppearance.TextHAlign = HAlign.Right;
            UltraTextEditor editor = new UltraTextEditor();
            band.Columns["PlanDate"].EditorComponent = editor;
            // EditorComponent is assigned first so that the column's Editor, where the DataFilter
            // is set, is the new UltraTextEditor's editor.
            band.Columns["PlanDate"].Editor.DataFilter = new DateEditorDataFilter();
        }
    }
}
