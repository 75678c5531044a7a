/*
 * Shows a home tile listing the average, lowest and highest purchase price for each cattle status
 * over the last Settings.Cattle.Tiles.PurchaseBreakdownDays days. DoWork fetches per-status totals
 * from PurchaseFactory.GroupValuesPriceStatus, keyed by status code. It then walks a fixed list of
 * ten codes so each gets a row, using a dash-filled row where the query returned nothing. Complete
 * binds that list to the grid. The tile button opens a dialog, and on OK the tooltip is rebuilt
 * and the tile reloads. Clicking any cell opens the purchases screen filtered to that row's status
 * and the same window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RalveLia.Common.Images.Size32x32;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Home.Cattle.Dialogs;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;

namespace RalveLia.Home.Cattle
{
    public class PurchasePriceByStatus : ValraLin.Tiler.Tile
    {
        private IContainer components;
        private ValraLin.Grid.CyvirenEditGrid gridHome;

        public PurchasePriceByStatus()
        {
            InitializeComponent();

            key = PanelType.Cattle.PurchaseBreakdown;

            Button(Normal.BuyCow, Hot.BuyCow);
            ButtonToolTip("Cattle Purchase Price Breakdown",
                $"This displays the average, highest, and lowest prices paid for each status type in the last {Settings.Cattle.Tiles.PurchaseBreakdownDays} days. Click this button to change the duration.");
        }

        protected override void Reset()
        {
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var array = new List<Result>();
            var stats = PurchaseFactory.GroupValuesPriceStatus(DateTime.Today.AddDays(-Settings.Cattle.Tiles.PurchaseBreakdownDays),
                DateTime.Today);

            // This array fixes both which status rows appear and their order on screen. A status
            // returned by the query but absent from the array is not shown.
            foreach (var status in new[] {104, 103, 101, 105, 102, 2, 1, 3, 5, 4})
            {
                if (stats.ContainsKey(status))
                {
                    // Average is SumPrice divided by Qty for the status, e.g. 6000 over 4 gives
                    // 1500. A status present in stats has no DBNull or zero check here, so its Qty
                    // must be nonzero and its values non-null.
                    array.Add(new Result(status, Convert.ToDecimal(stats[status]["SumPrice"]) / Convert.ToDecimal(stats[status]["Qty"]), Convert.ToDecimal(stats[status]["MinPrice"]), Convert.ToDecimal(stats[status]["MaxPrice"])));
                }
                else
                {
                    // A status with no purchases still gets a row, which shows a dash in each
                    // price column.
                    array.Add(new Result(status, true));
                }
            }

            e.Result = array;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            gridHome.DataSource = e.Result;
        }

        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            using (var form = new frmPurchasePriceByStatus())
            {
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // Rebuilt because the day count in the tooltip was interpolated when the string
                // was first made, and the dialog may have changed it.
                ButtonToolTip("Cattle Purchase Price Breakdown",
                    $"This displays the average, highest, and lowest prices paid for each status type in the last {Settings.Cattle.Tiles.PurchaseBreakdownDays} days. Click this button to change the duration.");

                Reload();
            }
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("StatusString", "AvgString", "MinString", "MaxString");

            band.Columns["AvgString"].StaticWidth(60);
            band.Columns["MinString"].StaticWidth(60);
            band.Columns["MaxString"].StaticWidth(60);

            band.Columns["StatusString"].Header.Caption = "Status";
            band.Columns["AvgString"].Header.Caption = "Avg";
            band.Columns["MinString"].Header.Caption = "Min";
            band.Columns["MaxString"].Header.Caption = "Max";

            // Every column gets the hand cursor because a click on any cell navigates.
            band.Columns["StatusString"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

            band.CellAppearance(System.Windows.Forms.Cursors.Hand, Infragistics.Win.HAlign.Right, "AvgString", "MinString", "MaxString");

            e.Layout.Scrollbars = Scrollbars.None;
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Every row navigates, dash rows included, passing its Status and the window start
            // date.
            var row = (Result)e.Cell.Row.ListObject;

            Navigate(MenuItems.Cattle.Purchases, (int)CattleFormLoadType.PurchaseStatus, row.Status, DateTime.Today.AddDays(-Settings.Cattle.Tiles.PurchaseBreakdownDays));
        }

        /// <summary>
        /// Opens a screen by its menu code with a load type and its parameters.
        /// </summary>
        private void Navigate(int formType, int loadType, params object[] parameters)
        {
            Navigate(new FormNavigationItem(formType, new FormLoadArgs(loadType, parameters)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gridHome = new ValraLin.Grid.CyvirenEditGrid();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            this.pnlContent.Size = new System.Drawing.Size(328, 217);
            // 
            // gridHome
            // 
            this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridHome.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHome.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHome.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            this.gridHome.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridHome.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridHome.LayoutName = null;
            this.gridHome.Location = new System.Drawing.Point(48, 30);
            this.gridHome.Name = "gridHome";
            this.gridHome.CyvirenLayout = null;
            this.gridHome.Size = new System.Drawing.Size(272, 186);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 673;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.ClickCell += new ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // PurchasePriceByStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "PurchasePriceByStatus";
            this.Size = new System.Drawing.Size(336, 224);
            this.Title = "Cattle Purchase Statistics";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);
        }

        private class Result
        {
            /// <summary>
            /// True only for rows made by the two-argument constructor with empty set. It turns
            /// each price string into a dash.
            /// </summary>
            private readonly bool isEmpty;

            public Result(int status, decimal avg, decimal min, decimal max)
            {
                Status = status;
                Avg = avg;
                Min = min;
                Max = max;

                isEmpty = false;
            }

            /// <summary>
            /// Avg, Min and Max stay 0. If empty is false, they display as zero currency values
            /// rather than dashes.
            /// </summary>
            public Result(int status, bool empty)
            {
                Status = status;

                isEmpty = empty;
            }

            public int Status { get; }
            public decimal Avg { get; }
            public decimal Min { get; }
            public decimal Max { get; }

            /// <summary>
            /// The displayed status name comes from CattleStatus.ToString applied to the code.
            /// </summary>
            public string StatusString => CattleStatus.ToString(Status);
            public string AvgString => isEmpty ? "-" : Avg.ToString("C2");
            public string MinString => isEmpty ? "-" : Min.ToString("C2");
            public string MaxString => isEmpty ? "-" : Max.ToString("C2");
        }
    }
}
