/*
 * Sets up the root band of the treatment grid. It uses four separate text editors: dates, dates
 * with times, integers and decimals. Each gets its data filter once through its first column, and
 * that filter then serves every column sharing the editor. After that come the lookup lists for
 * treatment type, administrator and dose unit, then formats and centred alignment. The grid must
 * already be bound, because every column is looked up by name in band 0.
 */
using RalveLia.Data.Medical.Enums;
using RalveLia.Data.Sheep;
using RalveLia.Common.ValueLists;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Brief column formatting for the Treatment Grid
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Treatment
    {
        /// <summary>
        /// Formats the grid
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];

            // EndTreatmentDate and the two meat withdrawal dates share this editor and its
            // DateEditorDataFilter.
            var dateEditor = new UltraTextEditor();
            band.Columns["EndTreatmentDate"].EditorComponent = dateEditor;
            band.Columns["EndTreatmentDate"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["MeatWithdrawalDate"].EditorComponent = dateEditor;
            band.Columns["MeatOrganicWithdrawalDate"].EditorComponent = dateEditor;
            // The four milk columns share a second editor whose DateTimeEditorDataFilter differs
            // from the plain date filter above. Moving a column between these two editors changes
            // which filter handles its cells.
            var timeEditor = new UltraTextEditor();
            band.Columns["MilkStartTime"].EditorComponent = timeEditor;
            band.Columns["MilkStartTime"].Editor.DataFilter = new DateTimeEditorDataFilter();
            band.Columns["MilkEndTime"].EditorComponent = timeEditor;
            band.Columns["MilkWithdrawalDate"].EditorComponent = timeEditor;
            band.Columns["MilkOrganicWithdrawalDate"].EditorComponent = timeEditor;

            // The four withdrawal-period columns share this editor, so the Int32MinusOneFilter set
            // through MeatWithdrawal, built with "-", applies to all of them.
            var intEditor = new UltraTextEditor();
            band.Columns["MeatWithdrawal"].EditorComponent = intEditor;
            band.Columns["MeatWithdrawal"].Editor.DataFilter = new Int32MinusOneFilter("-");
            band.Columns["DairyWithdrawal"].EditorComponent = intEditor;
            band.Columns["OrganicWithdrawal"].EditorComponent = intEditor;
            band.Columns["OrganicMilkWithdrawal"].EditorComponent = intEditor;
            // AntibioticAmount has its own editor, so its DecimalZeroFilter, built with "-" and
            // "#,##0.00", touches no other column.
            var decEditor = new UltraTextEditor();
            band.Columns["AntibioticAmount"].EditorComponent = decEditor;
            band.Columns["AntibioticAmount"].Editor.DataFilter = new DecimalZeroFilter("-", "#,##0.00"); 

            band.Columns["TreatmentType"]
                .CreateValueList(TreatmentType.ValuePairsAll());
            band.Columns["AdministeredBy"].ValueList = PersonsValueList.Populate();
            band.Columns["DoseUnit"]
                .CreateValueList(ValraLin.Data.Units.ValuePairs());
            // TreatmentCost uses the culture's currency format, while Dose uses "#0.00", so 2.5
            // shows as 2.50.
            band.Columns["TreatmentCost"].Format = "c";
            band.Columns["Dose"].Format = "#0.00";
            band.Columns["Dose"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["TreatmentCost"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["TreatmentId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["MeatWithdrawal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["DairyWithdrawal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["OrganicWithdrawal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["OrganicMilkWithdrawal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["AntibioticAmount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }
    }
}
