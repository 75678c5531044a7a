/*
 * Configures band 0 of a disposal grid: dropdown lists for product type, unit and disposer, a
 * date-filtered text editor for the disposal date, and number format plus right alignment for the
 * id and quantity. Every column key used here must already exist in that band.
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

    public static class Disposal
    {
        public static void Load(CyvirenGrid grid)
        {
            UltraGridBand layout = grid.DisplayLayout.Bands[0];

            layout.Columns["ProductType"].CreateValueList(ProductType.ValuePairs());
            layout.Columns["DisposedQtyUnit"].CreateValueList(Units.ValuePairs());
            layout.Columns["DisposedBy"].CreateValueList(Globals.Contacts.ValuePairs());

            UltraTextEditor editor = new UltraTextEditor();
            layout.Columns["DisposalDate"].EditorComponent = editor;
            // Editor is read from the component assigned on the previous line, so the data filter
            // needs that assignment first.
            layout.Columns["DisposalDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();

            // Two fixed decimals with thousands separators, so 1234.5 shows as 1,234.50.
            layout.Columns["DisposedQty"].Format = "#,##0.00";

            layout.Columns["DisposalId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            layout.Columns["DisposedQty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
    }
}
