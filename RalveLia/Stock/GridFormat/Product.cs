/*
 * Configures band 0 of a product grid: dropdown lists for product type, supplier and both units, a
 * shared text editor for the two date columns, and number or currency format with right alignment
 * for the quantities and price. Every column key used here must already exist in that band.
 */
using System.ComponentModel;

using ValraLin;
using ValraLin.Grid;

using RalveLia.Common.ValueLists;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Stock.GridFormat
{
    using RalveLia.Data;
    using RalveLia.Data.Contacts;
    using RalveLia.Data.Operations;
    using RalveLia.Data.Operations.Enums;
    using RalveLia.Data.Stock;
    using RalveLia.Data.Stock.Enums;

    using Infragistics.Shared;
    using Infragistics.Win.UltraWinEditors;

    using ValraLin.Data;

    public static class Product
    {
        public static void Load(CyvirenGrid grid)
        {
            UltraGridBand layout = grid.DisplayLayout.Bands[0];

            layout.Columns["ProductType"].CreateValueList(ProductType.ValuePairs());
            // Supplier takes a ready-built value list from PersonsValueList instead of one created
            // from value pairs like the other dropdowns.
            layout.Columns["Supplier"].ValueList = PersonsValueList.Populate();
            layout.Columns["PurchaseUnit"].CreateValueList(Units.ValuePairs());
            layout.Columns["UsageUnit"].CreateValueList(Units.ValuePairs());

            UltraTextEditor editor = new UltraTextEditor();
            layout.Columns["PurchaseDate"].EditorComponent = editor;
            layout.Columns["PurchaseDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();
            // Expiry reuses the editor component given to PurchaseDate but gets no date data
            // filter here.
            layout.Columns["Expiry"].EditorComponent = editor;

            layout.Columns["PurchaseQty"].Format = "#,##0.00";
            layout.Columns["Qty"].Format = "#,##0.00";
            // "c" formats the price as currency in the current culture.
            layout.Columns["Price"].Format = "c";

            layout.Columns["PurchaseQty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            layout.Columns["Qty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            layout.Columns["Price"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
