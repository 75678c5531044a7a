/*
 * A home tile that summarises sheep purchases over the last Settings.Sheep.Tiles.PurchaseDays days
 * in a two-column grid. DoWork fetches the totals for that date range, turns them into four Result
 * rows and sets the list on e.Result. Complete binds whatever result it receives to gridHome, and
 * Reset binds an empty list. Clicking the tile button opens frmPurchasePrice, and on OK the
 * tooltip is rebuilt and the tile reloads.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Forms;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin.Data;
using RalveLia.Home.Sheep.Dialogs;
using ValraLin.Tiler;
using ValraLin.Helpers;
using RalveLia.Common;

namespace RalveLia.Home.Sheep
{
    public partial class PurchasePrice : Tile
    {
        public PurchasePrice()
        {
            this.InitializeComponent();

            this.key = PanelType.Sheep.Purchase;
            this.Button(RalveLia.Common.Images.Size32x32.Normal.PoundRemove, RalveLia.Common.Images.Size32x32.Hot.PoundRemove);
            // The day count is read once here, so the tooltip shows the setting as it stood when
            // the tile was created.
            this.ButtonToolTip("Sheep Purchase Price", string.Format("This displays the number of sheep purchased in the last {0} days, in addition to the highest, lowest and average prices. Click this button to change the duration.", Settings.Sheep.Tiles.PurchaseDays));
        }

        protected override void Reset()
        {
            this.gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = new List<Result>();
            // The range runs from today minus PurchaseDays to today; with PurchaseDays 30 on the
            // 31st of a month it starts on the 1st.
            var values = PurchaseFactory.ValuesPrice(DateTime.Today.AddDays(-Settings.Sheep.Tiles.PurchaseDays), DateTime.Today);

            // A DBNull in any column, for example when nothing was bought in the range, becomes 0
            // so every row still shows a figure.
            var qty = values["Qty"] == DBNull.Value ? 0M : Convert.ToDecimal(values["Qty"]);
            var minPrice = values["MinPrice"] == DBNull.Value ? 0M : Convert.ToDecimal(values["MinPrice"]);
            var maxPrice = values["MaxPrice"] == DBNull.Value ? 0M : Convert.ToDecimal(values["MaxPrice"]);
            var avgPrice = values["SumPrice"] == DBNull.Value ? 0M : Convert.ToDecimal(values["SumPrice"]);

            results.Add(new Result(1, "Sheep Purchased", qty));
            results.Add(new Result(2, "Highest Group Price", maxPrice));
            results.Add(new Result(3, "Lowest Group Price", minPrice));
            // Average is the summed price divided by quantity, so SumPrice 2400 over 40 sheep
            // gives 60.00; a quantity of 0 yields 0 instead of dividing by zero.
            results.Add(new Result(4, "Average Animal Price", qty == 0M ? 0M : avgPrice / qty));

            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            this.gridHome.DataSource = e.Result;
        }

        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            using (var dialog = new frmPurchasePrice())
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The text is rebuilt from the setting as it stands after the dialog closes;
                    // on any result other than OK, neither the tooltip nor the data changes.
                    this.ButtonToolTip("Sheep Purchase Price", string.Concat("This displays the number of sheep purchased in the last ", Settings.Sheep.Tiles.PurchaseDays, " days, in addition to the highest, lowest and average prices. Click this button to change the duration."));
                    this.Reload();
                }
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ValraLin.Extensions.HomeTileSetup(gridHome);

            UltraGridBand band = e.Layout.Bands[0];
            // The grid lists Description and then Display, and the Display column holds the text
            // formatted by Result.
            ValraLin.Extensions.ColumnsShowInOrder(band, "Description", "Display");
            ValraLin.Extensions.StaticWidth(band.Columns["Display"], 64);

            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Display"].Header.Caption = "Qty";

            ValraLin.Extensions.CellAppearance(band, Infragistics.Win.HAlign.Right,
                "Display"
                );

            e.Layout.Scrollbars = Scrollbars.None;
        }

        /// <summary>
        /// Immutable row bound to the grid; RowType picks how Display formats Qty.
        /// </summary>
        private class Result
        {
            public Result(int rowType, string description, decimal qty)
            {
                this.RowType = rowType;
                this.Description = description;
                this.Qty = qty;
            }

            public int RowType { get; }
            public string Description { get; }
            public decimal Qty { get; }

            public string Display
            {
                get
                {
                    // Row type 1 is the head count and shows as a whole number, so 40 prints "40";
                    // the three price rows use "C2" currency with two decimals in the current
                    // culture.
                    if (this.RowType == 1)
                        return this.Qty.ToString("#0");

                    return this.Qty.ToString("C2");
                }
            }
        }
    }
}
