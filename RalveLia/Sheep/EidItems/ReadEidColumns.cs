/*
 * Lays out the top band of a read-only grid of read items. EarTag always shows. Each optional
 * column shows only when its flag is set and at least one item has data for it, and the Remove
 * column shows when RemoveButton is set.
 */
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Hardware;

namespace RalveLia.Sheep.EidItems
{
    public class ReadEidColumns
    {
        public bool Weight { get; set; }
        public bool Score { get; set; }
        public bool Scanned { get; set; }
        public bool Notes { get; set; } = true;
        public bool RemoveButton { get; set; } = true;

        public void GridLayout(UltraGridLayout layout, List<ReadItem> readItems)
        {
            var band = layout.Bands[0];
            // Computed once because it decides both whether Notes is listed and how wide EarTag
            // is.
            var hasNotes = Notes && readItems.Any(item => !item.Notes.Empty());
            if (RemoveButton) band.AddColumnRemove();

            var columns = new List<string> { "EarTag" };
            // For example, with Weight set and item weights of 0 and 52.5, the Weight column is
            // shown.
            if (Weight && readItems.Any(item => item.Weight > 0)) columns.Add("Weight");
            if (Score && readItems.Any(item => item.Score > 0)) columns.Add("Score");
            if (Scanned && readItems.Any(item => item.QtyScanned > 0)) columns.Add("QtyScanned");
            if (hasNotes) columns.Add("Notes");
            if (RemoveButton) columns.Add("Remove");

            // Columns missing from this list stay hidden, but the width, format and caption lines
            // below still address them by name.
            band.ColumnsShowInOrder(columns.ToArray());
            band.Columns["Weight"].StaticWidth(70);
            band.Columns["Score"].StaticWidth(70);
            band.Columns["QtyScanned"].StaticWidth(70);
            if (hasNotes) band.Columns["EarTag"].StaticWidth(135);
            band.Columns["Notes"].MinWidth = 100;
            band.Columns["EarTag"].Header.Caption = "Eartag";
            band.Columns["QtyScanned"].Header.Caption = "Scanned";
            
            // For example, a weight of 1234.5 shows as 1,234.50, and a score of 3 shows as 3.0.
            band.Columns["Weight"].Format = "#,##0.00";
            band.Columns["Score"].Format = "#0.0";
            
            band.CellAppearance(HAlign.Right, "Weight", "Score", "QtyScanned");
            band.ViewOnly();
            layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            layout.MaxBandDepth = 1;
            layout.ViewStyle = ViewStyle.SingleBand;
        }
    }
}
