/*
 * Sets up an Infragistics grid layout for a list of read items. The boolean switches on this
 * object, together with the item data, decide which columns show. Set the switches before calling
 * GridLayout, which orders the first band's columns and makes it read-only.
 */
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Hardware;

namespace RalveLia.Cattle.EidItems
{
    public class ReadEidColumns
    {
        public bool Weight { get; set; } = true;
        public bool Score { get; set; } = true;
        public bool TbAvian { get; set; }
        public bool TbBovine { get; set; }
        public bool Notes { get; set; } = true;
        public bool FindButton { get; set; } = true;
        public bool RemoveButton { get; set; } = true;

        public void GridLayout(UltraGridLayout layout, System.Collections.Generic.List<ReadItem> readItems)
        {
            var band = layout.Bands[0];

            // Notes shows only when its switch is on and at least one item's Notes is not Empty.
            // The result is kept because the EarTag width below also depends on it.
            var notes = Notes && readItems.Any(item => !item.Notes.Empty());

            if (FindButton) band.AddColumnFind();
            if (RemoveButton) band.AddColumnRemove();

            var columns = new System.Collections.Generic.List<string>();

            columns.Add("EarTag");

            // A value column shows only when its switch is on and some item is above zero, so an
            // empty list shows just EarTag and the buttons.
            if (Weight && readItems.Any(item => item.Weight > 0)) columns.Add("Weight");
            if (Score && readItems.Any(item => item.Score > 0)) columns.Add("Score");
            if (TbAvian && readItems.Any(item => item.TbAvian > 0)) columns.Add("TbAvian");
            if (TbBovine && readItems.Any(item => item.TbBovine > 0)) columns.Add("TbBovine");
            if (notes) columns.Add("Notes");

            if (FindButton) columns.Add("Find");
            if (RemoveButton) columns.Add("Remove");

            band.ColumnsShowInOrder(columns.ToArray());

            // These settings apply whether or not each column was shown above.
            band.Columns["Weight"].StaticWidth(70);
            band.Columns["Score"].StaticWidth(70);
            band.Columns["TbAvian"].StaticWidth(60);
            band.Columns["TbBovine"].StaticWidth(60);

            // EarTag gets a fixed width only when Notes is shown.
            if (notes)
                band.Columns["EarTag"].StaticWidth(135);

            band.Columns["Notes"].MinWidth = 100;
                
            band.Columns["EarTag"].Header.Caption = "Eartag";
            band.Columns["TbAvian"].Header.Caption = "Avian";
            band.Columns["TbBovine"].Header.Caption = "Bovine";

            band.Columns["Weight"].Format = "#,##0.00";
            band.Columns["Score"].Format = "#0.0";

            band.CellAppearance(HAlign.Center, "Weight", "Score", "TbAvian", "TbBovine");

            band.ViewOnly();

            layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            layout.MaxBandDepth = 1;
            layout.ViewStyle = ViewStyle.Standard;
        }
    }
}
