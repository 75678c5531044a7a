/*
 * Formats the top band of a treatment grid in one stateless pass. Columns are grouped by kind, and
 * each group shares one text editor whose data filter is set through the first column assigned to
 * it. The groups are plain dates, milk dates and times, whole-number withdrawal periods and the
 * antibiotic amount. Coded columns get value lists, persons and locations get populated lists, the
 * four quarter flags show as check marks, numeric columns are right-aligned and the check marks
 * are centered.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Common.ValueLists;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Grid.DataFilters;

using RalveLia.Data.Cattle.Enums;
using TreatmentType = RalveLia.Data.Medical.Enums.TreatmentType;
using ValraLin.Grid;

namespace RalveLia.Cattle.GridFormat
{
    public static class Treatment
    {
        public static void Load(CyvirenGrid grid, string prefix = "")
        {
            UltraGridBand Band = grid.DisplayLayout.Bands[0];

            Band.Columns["TreatmentReasonId"].CreateValueList(TreatmentReason.ValuePairs());
            Band.Columns["TreatmentType"].CreateValueList(TreatmentType.ValuePairsAll());

            var dateEditor = new UltraTextEditor();
            Band.Columns["EndTreatmentDate"].EditorComponent = dateEditor;
            // The filter is attached after EditorComponent is set, and the four date columns below
            // reuse dateEditor, so they pick up this date filter too.
            Band.Columns["EndTreatmentDate"].Editor.DataFilter = new DateEditorDataFilter();
            Band.Columns["DairyCheckDate"].EditorComponent = dateEditor;
            Band.Columns["MeatWithdrawalDate"].EditorComponent = dateEditor;
            Band.Columns["TreatmentDate"].EditorComponent = dateEditor;
            Band.Columns["MeatOrganicWithdrawalDate"].EditorComponent = dateEditor;

            var dateTimeEditor = new UltraTextEditor();
            Band.Columns["MilkStartTime"].EditorComponent = dateTimeEditor;
            // The milk columns need a second editor because they use a date-and-time filter, and
            // sharing the date-only editor would replace its filter.
            Band.Columns["MilkStartTime"].Editor.DataFilter = new DateTimeEditorDataFilter();

            Band.Columns["MilkEndTime"].EditorComponent = dateTimeEditor;
            Band.Columns["MilkWithdrawalDate"].EditorComponent = dateTimeEditor;
            Band.Columns["MilkOrganicWithdrawalDate"].EditorComponent = dateTimeEditor;

            var int32Editor = new UltraTextEditor();
            Band.Columns["MeatWithdrawal"].EditorComponent = int32Editor;
            // All four withdrawal period columns use this editor, so this filter, built with "-",
            // applies to each of them.
            Band.Columns["MeatWithdrawal"].Editor.DataFilter = new Int32MinusOneFilter("-");
            Band.Columns["DairyWithdrawal"].EditorComponent = int32Editor;
            Band.Columns["OrganicWithdrawal"].EditorComponent = int32Editor;
            Band.Columns["OrganicMilkWithdrawal"].EditorComponent = int32Editor;

            var decimalEditor = new UltraTextEditor();
            Band.Columns["AntibioticAmount"].EditorComponent = decimalEditor;
            // Only AntibioticAmount uses this editor. Its filter takes "-" and the "#,##0.00"
            // pattern, which would render 1234.5 as "1,234.50".
            Band.Columns["AntibioticAmount"].Editor.DataFilter = new DecimalZeroFilter("-", "#,##0.00");

            Band.Columns["AdministeredBy"].ValueList = PersonsValueList.Populate();
            Band.Columns["DoseUnit"].CreateValueList(Units.ValuePairs());

            var vl = LocationFullValueList.Populate("N/A");
            Band.Columns["TreatmentLocation"].ValueList = vl;

            // Each udder quarter flag column gets a check mark value list, and these columns are
            // centered further down.
            Band.Columns["QuarterFrontLeft"].CreateCheckMarkValueList();
            Band.Columns["QuarterFrontRight"].CreateCheckMarkValueList();
            Band.Columns["QuarterRearLeft"].CreateCheckMarkValueList();
            Band.Columns["QuarterRearRight"].CreateCheckMarkValueList();

            // "c" is the current culture's currency format. "#0.00" keeps two decimals without
            // grouping, so a dose of 1234.5 shows as "1234.50".
            Band.Columns["TreatmentCost"].Format = "c";
            Band.Columns["Dose"].Format = "#0.00";

            Band.Columns["Dose"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["TreatmentCost"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["TreatmentId"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["TreatmentQty"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["MeatWithdrawal"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["DairyWithdrawal"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["Quarters"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["AntibioticAmount"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["OrganicWithdrawal"].CellAppearance.TextHAlign = HAlign.Right;
            Band.Columns["OrganicMilkWithdrawal"].CellAppearance.TextHAlign = HAlign.Right;

            Band.Columns["QuarterFrontLeft"].CellAppearance.TextHAlign = HAlign.Center;
            Band.Columns["QuarterFrontRight"].CellAppearance.TextHAlign = HAlign.Center;
            Band.Columns["QuarterRearLeft"].CellAppearance.TextHAlign = HAlign.Center;
            Band.Columns["QuarterRearRight"].CellAppearance.TextHAlign = HAlign.Center;
        }
    }
}
