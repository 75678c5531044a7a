/*
 * Shows a home tile that sums up cattle sales over the last Settings.Cattle.Tiles.SaleDays days:
 * the number sold and the highest, lowest and average price. DoWork queries
 * SaleFactory.ValuesPrice for the range ending today and builds four Result rows. It passes them
 * through e.Result, and Complete binds them to the grid; Reset binds an empty list. Clicking the
 * tile button opens frmSalePrice and reloads on OK. Clicking the count row opens the sales index
 * filtered to the same date range.
 */
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Home.Cattle.Dialogs;
using RalveLia.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Tiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Grid;

namespace RalveLia.Home.Cattle
{
    public partial class SalePrice : Tile
    {
        public SalePrice()
        {
            InitializeComponent();

            key = PanelType.Cattle.Sale;
            this.Button(Common.Images.Size32x32.Normal.SellCow, Common.Images.Size32x32.Hot.SellCow);
            this.ButtonToolTip("Cattle Sale Price", $"This displays the number of cattle sold in the last {Settings.Cattle.Tiles.SaleDays} days, in addition to the highest, lowest and average prices. Click this button to change the duration.");
        }

        protected override void Reset()
        {
            this.gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var result = new List<Result>();

            var dict = Data.Cattle.SaleFactory.ValuesPrice(DateTime.Today.AddDays(-Settings.Cattle.Tiles.SaleDays), DateTime.Today);
            // A DBNull count is treated as 0, which also selects the zero branch of the average
            // below.
            var numCows = (dict["Qty"] == DBNull.Value ? 0 : Convert.ToDecimal(dict["Qty"]));
            result.Add(new Result((int)SalePriceRowType.Title, "Cattle Sold", numCows));
            result.Add(new Result((int)SalePriceRowType.HighestPrice, "Highest Price", (dict["MaxPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(dict["MaxPrice"]))));
            result.Add(new Result((int)SalePriceRowType.LowestPrice, "Lowest Price", (dict["MinPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(dict["MinPrice"]))));
            // The average is SumPrice divided by the count, and a zero count yields 0 instead of
            // dividing by zero. For example, a SumPrice of 4500 over 3 cattle gives 1500.
            result.Add(new Result((int)SalePriceRowType.AveragePrice, "Average Price", numCows == 0 ? 0 : (dict["SumPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(dict["SumPrice"])) / numCows));

            e.Result = result;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            this.gridHome.DataSource = e.Result;
        }
        
        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            using (var dialog = new frmSalePrice())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The tooltip is rebuilt because its text embeds the current SaleDays, and
                    // Reload then reruns DoWork with that value.
                    this.ButtonToolTip("Cattle Sale Price", $"This displays the number of cattle sold in the last {Settings.Cattle.Tiles.SaleDays} days, in addition to the highest, lowest and average prices. Click this button to change the duration.");
                    this.Reload();
                }
            }
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];

            // Display, the formatted form of Qty, is the column shown under the Qty caption.
            band.ColumnsShowInOrder("Description", "Display");
            band.Columns["Display"].StaticWidth(64);

            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Display"].Header.Caption = "Qty";

            band.CellAppearance(HAlign.Right, "Display");

            e.Layout.Scrollbars = Scrollbars.None;
        }

        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only the count row gets the hand cursor, matching the one row that
            // gridHome_ClickCell acts on.
            if (((Result)e.Row.ListObject).RowType == (int)SalePriceRowType.Title)
            { 
                e.Row.Appearance.Cursor = Cursors.Hand;
            }
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (((Result)e.Cell.Row.ListObject).RowType == (int)SalePriceRowType.Title)
            {
                // The filter starts at the same date that DoWork queried from, so the index lists
                // the sales that were counted.
                Navigate(new FormNavigationItem(MenuSections.Cattle_Sales_Index,
                                                new FormLoadArgs((int)SaleFilterType.DateRange, DateTime.Today.AddDays(-Settings.Cattle.Tiles.SaleDays))));
            }
        }

        /// <summary>
        /// An immutable grid row whose RowType chooses both the formatting in Display and the click
        /// behaviour.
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
                    // The count row prints as a whole number, so 12 shows as "12". Price rows use
                    // the current culture's currency format with two decimals, so 1500 shows as
                    // 1500.00 with the culture's symbol.
                    return (this.RowType == (int)SalePriceRowType.Title ? this.Qty.ToString("#0") : this.Qty.ToString("C2"));
                }
            }
        }
    }
}
