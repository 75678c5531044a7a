/*
 * Both methods format one grid's first band, looking columns up by key, so the grid must already
 * carry every named column when called and a renamed column must be renamed here too. Load sets up
 * the live operations grid and Archive the archived one; each attaches value lists to coded
 * columns, number formats and right alignment to numeric ones, and a text editor with a date data
 * filter to OperationDate. There is no shared state, and each call builds its own editor.
 */
using RalveLia.Common.ValueLists;
using RalveLia.Data.Land.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Land.GridFormat
{
    /// <summary>
    /// Grid formatting for live operations and archived operations.
    /// </summary>
    public static class Operation
    {
        /// <summary>
        /// OperationStatus takes its values from PlanStatus rather than an operation-specific enum,
        /// and PerformedBy gets a ready-made persons list instead of one built from value pairs.
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            main.Columns["OperationType"].CreateValueList(OperationType.ValuePairs());
            main.Columns["OperationStatus"].CreateValueList(PlanStatus.ValuePairs());
            main.Columns["PerformedBy"].ValueList = PersonsValueList.Populate();
            main.Columns["QtyAppliedUnit"].CreateValueList(Units.ValuePairs());
            // "#,##0.00" groups thousands and keeps two decimals, so 1234.5 shows as 1,234.50 and
            // 0.456 as 0.46.
            main.Columns["AreaApplied"].Format = "#,##0.00";
            main.Columns["QtyApplied"].Format = "#,##0.00";
            main.Columns["RateApplied"].Format = "#,##0.00";
            // Live operation costs use the currency format, while Archive shows costs as plain
            // two-decimal numbers.
            main.Columns["OperationCost"].Format = "c";

            // OperationGroup is right-aligned though it has no number format.
            main.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["OperationId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["OperationGroup"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["AreaApplied"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["QtyApplied"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["RateApplied"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["OperationCost"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // The date editor is attached after formatting. It only needs the column to exist, so
            // the order does not matter here.
            var textEditor = new UltraTextEditor();
            // EditorComponent is set before Editor.DataFilter, so the filter goes on the editor of
            // the new text editor.
            main.Columns["OperationDate"].EditorComponent = textEditor;
            main.Columns["OperationDate"].Editor.DataFilter = new DateEditorDataFilter();
        }

        /// <summary>
        /// The archive grid carries soil and watercourse columns as well as the operation columns,
        /// so their dropdowns are set here.
        /// </summary>
        public static void Archive(PhsGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            // Unlike Load, there are no OperationStatus or PerformedBy lists here.
            main.Columns["OperationType"].CreateValueList(OperationType.ValuePairs());
            main.Columns["QtyAppliedUnit"].CreateValueList(Units.ValuePairs());
            main.Columns["SoilType"].CreateValueList(SoilType.ValuePairs());
            main.Columns["Watercourse"].CreateValueList(Watercourse.ValuePairs());

            // This editor is separate from the one Load creates, so the two grids never share an
            // editor.
            var textEditor = new UltraTextEditor();
            main.Columns["OperationDate"].EditorComponent = textEditor;
            main.Columns["OperationDate"].Editor.DataFilter = new DateEditorDataFilter();
            main.Columns["AreaApplied"].Format = "#,##0.00";
            main.Columns["QtyApplied"].Format = "#,##0.00";
            main.Columns["RateApplied"].Format = "#,##0.00";
            // This column uses "#,##0.00" rather than "c", so archived costs show no currency
            // symbol.
            main.Columns["OperationCost"].Format = "#,##0.00";
            // TotalArea, CultivatedArea and ProductCost are formatted only in the archive grid.
            main.Columns["TotalArea"].Format = "#,##0.00";
            main.Columns["CultivatedArea"].Format = "#,##0.00";
            main.Columns["ProductCost"].Format = "#,##0.00";

            // CropYear is aligned here, while PrimaryKey, OperationId and OperationGroup are left
            // at their default alignment in the archive.
            main.Columns["CropYear"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["AreaApplied"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["QtyApplied"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["RateApplied"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["OperationCost"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["TotalArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["CultivatedArea"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["ProductCost"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
