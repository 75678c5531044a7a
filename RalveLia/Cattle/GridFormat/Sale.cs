/*
 * Configures the first band of a sale grid. KillDate gets a text editor with a date data filter,
 * and Purchaser lists persons. Money columns use the culture's currency format, weights and
 * killing-out percentage use grouped two-decimal formats, and MarbleScore shows one decimal. Every
 * numeric column listed is right-aligned.
 */
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Grid;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Cattle.GridFormat
{
    public static class Sale
    {
        public static void Load(CyvirenGrid grid)
        {
            var b = grid.DisplayLayout.Bands[0];

            // EditMask for Kill date
            var tb = new UltraTextEditor();
            b.Columns["KillDate"].EditorComponent = tb;
            // The filter is set through the KillDate column's Editor after the text editor is
            // assigned as its component.
            b.Columns["KillDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();

            // Parties
            b.Columns["Purchaser"].ValueList = PersonsValueList.Populate();
            
            // Formatting
            b.Columns["Price"].Format = "c";
            // "#,##0.00" adds group separators, so 1234.5 shows as 1,234.50 in a culture that
            // groups with commas.
            b.Columns["DeadWeight"].Format = "#,##0.00";
            b.Columns["PricePerLiveKg"].Format = "c";
            b.Columns["PricePerDeadKg"].Format = "c";
            b.Columns["KillingOutPercentage"].Format = "#,##0.00";
            b.Columns["SaleFees"].Format = "c";
            b.Columns["Side1Weight"].Format = "#,##0.00";
            b.Columns["Side2Weight"].Format = "#,##0.00";
            // "#0.0" rounds to one decimal, so 6.27 shows as 6.3.
            b.Columns["MarbleScore"].Format = "#0.0";
            
            // Justify
            b.Columns["Price"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["DeadWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["PricePerLiveKg"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["PricePerDeadKg"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["KillingOutPercentage"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["SaleFees"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // CalvesAtFoot gets alignment only, with no format string.
            b.Columns["CalvesAtFoot"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["Side1Weight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["Side2Weight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.Columns["MarbleScore"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
