/*
 * Prepares band 0 of a harvest grid. The sale date gets a text editor with a date data filter.
 * Purchaser, unit, weight-type and price-unit columns get drop-down value lists, and weight and
 * price columns are formatted and right-aligned.
 */
using System.Collections.Generic;
using RalveLia.Common.ValueLists;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land.Enums;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Land.GridFormat
{
    public static class Harvest
    {
        public static void Load(CyvirenGrid grid)
        {
            var displayLayout = grid.DisplayLayout;
            var main = displayLayout.Bands[0];
            // The data filter is attached after EditorComponent is set, so it goes on the editor
            // provided by this text editor.
            var textEditor = new UltraTextEditor();
            main.Columns["SaleDate"].EditorComponent = textEditor;
            main.Columns["SaleDate"].Editor.DataFilter = new DateEditorDataFilter();
            // Globals.Contacts is cast directly to List<Person>, so the cast throws
            // InvalidCastException if it holds a different collection type.
            main.Columns["SalePurchaser"].CreateValueList(((List<Person>)Globals.Contacts).ValuePairs());
            main.Columns["WetWeightUnit"].CreateValueList(Units.ValuePairs());
            main.Columns["DryWeightUnit"].CreateValueList(Units.ValuePairs());
            main.Columns["WetWeightType"].CreateValueList(HarvestWeight.ValuePairs());
            main.Columns["DryWeightType"].CreateValueList(HarvestWeight.ValuePairs());
            main.Columns["SalePriceUnit"].CreateValueList(HarvestPrice.ValuePairs());

            main.Columns["WetWeight"].Format = "#,##0.00";
            main.Columns["DryWeight"].Format = "#,##0.00";
            // The "c" standard format shows prices as currency in the current culture; for
            // example, 12.5 displays as £12.50 under en-GB.
            main.Columns["SalePrice"].Format = "c";
            main.Columns["TotalWetWeight"].Format = "#,##0.00";
            main.Columns["TotalDryWeight"].Format = "#,##0.00";
            main.Columns["TotalSalePrice"].Format = "c";

            main.Columns["WetWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["DryWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["SalePrice"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["TotalWetWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["TotalDryWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            main.Columns["TotalSalePrice"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
