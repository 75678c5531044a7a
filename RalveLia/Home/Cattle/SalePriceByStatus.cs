/*
 * Builds a home-screen tile listing the average, lowest and highest sale prices for each cattle
 * status over the last SaleBreakdownDays days. DoWork fetches grouped sale figures for that window
 * and turns them into one Result per status in a fixed order. Complete binds that list to the
 * grid, and Reset binds an empty one. Clicking the tile's button opens a dialog; on OK the tooltip
 * is refreshed and the tile reloads. Clicking a row opens the sales index for that status,
 * starting from the same date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Home.Cattle.Dialogs;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Tiler;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Cattle
{
    public class SalePriceByStatus : Tile
    {

        #region Built In

        /// <summary>
        /// Grid row for one status. A row built with the two-argument constructor has no sales,
        /// keeps Avg, Min and Max at zero, and shows them as a dash.
        /// </summary>
        private class Result
        {
            /// <summary>
            /// Set true only for statuses with no sales in the window. The string properties check
            /// this flag rather than testing for zero, so a real zero price still shows as
            /// currency.
            /// </summary>
            private readonly bool isEmpty;

            public Result
            (
                int status,
                decimal avg,
                decimal min,
                decimal max)
            {
                Status = status;
                Avg = avg;
                Min = min;
                Max = max;
                
                isEmpty = false;
            }

            public Result
            (
                int status,
                bool empty)
            {
                Status = status;
                isEmpty = empty;
            }

            public int Status { get; }
            public decimal Avg { get; }
            public decimal Min { get; }
            public decimal Max { get; }


            /// <summary>
            /// The grid shows these string columns, not the decimals. C2 formats as currency with
            /// two decimals in the current culture, so 750 shows as 750.00 with the culture's
            /// currency symbol.
            /// </summary>
            public string StatusString => CattleStatus.ToString(Status);
            public string AvgString => isEmpty ? "-" : Avg.ToString("C2");
            public string MinString => isEmpty ? "-" : Min.ToString("C2");
            public string MaxString => isEmpty ? "-" : Max.ToString("C2");
        }

        #endregion


        #region Variables

        #region System

        private System.ComponentModel.IContainer components;
        private ValraLin.Grid.PhsEditGrid gridHome;

        #endregion

        #endregion


        public SalePriceByStatus()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // Required for toggling
            key = PanelType.Cattle.SaleBreakdown;

            Button(Images.Size32x32.Normal.SellCow, Images.Size32x32.Hot.SellCow);

            // Tooltips
            ButtonToolTip("Cattle Sale Price Breakdown",
                $"This displays the average, highest, and lowest prices " +
                $"paid for each status type in the last {Settings.Cattle.Tiles.SaleBreakdownDays} days. Click this button to" +
                $"<br/>change the duration.");
        }

        protected override void Reset()
        {
            // Event list
            gridHome.DataSource = new List<Result>();
        }

        /// <summary>
        /// The window runs from today minus SaleBreakdownDays up to today; with 30 days, it starts
        /// 30 days before today. Every status in Order gets a row whether or not it sold, so the
        /// grid always has ten rows in that order. Statuses that appear in Grouped but not in Order
        /// are not shown.
        /// </summary>
        protected override void DoWork(DoWorkEventArgs e)
        {
            // List to return
            var result = new List<Result>();

            // Fill
            var Grouped = SaleFactory.GroupValuesPriceStatus
            (
                DateTime.Today.AddDays(-Settings.Cattle.Tiles.SaleBreakdownDays),
                DateTime.Today
            );

            // Order
            var Order = new[]
            {
                104, 103, 101, 105, 102, 2, 1, 3, 5, 4,
            };

            foreach (var Status in Order)
            {
                // Has
                if (Grouped.ContainsKey(Status))
                {
                    var Row = Grouped[Status];

                    // The average is the total price divided by the number sold; for example,
                    // SumPrice 3000 over Qty 4 gives 750. Min and max come straight from the
                    // grouped row.
                    result.Add(new Result
                    (
                        Status,
                        Convert.ToDecimal(Row["SumPrice"]) / Convert.ToDecimal(Row["Qty"]),
                        Convert.ToDecimal(Row["MinPrice"]),
                        Convert.ToDecimal(Row["MaxPrice"])
                    ));
                }

                // Doesn't
                else
                {
                    // A placeholder row keeps the status visible, with dashes for every price.
                    result.Add(new Result(Status, true));
                }
            }

            e.Result = result;
        }

        /// <summary>
        /// Binds the list DoWork placed in e.Result, replacing the empty list from Reset.
        /// </summary>
        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            gridHome.DataSource = e.Result;
        }

        /// <summary>
        /// Base handling runs first. The tooltip is rebuilt only after the dialog returns OK, so
        /// its day count matches the current SaleBreakdownDays, and Reload then fetches again with
        /// that window. Cancelling leaves both the tooltip and the data unchanged.
        /// </summary>
        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            using (var Dlg = new frmSalePriceByStatus())
            {
                if (Dlg.ShowDialog() == DialogResult.OK)
                {
                    // Change tooltip
                    ButtonToolTip("Cattle Sale Price Breakdown",
                        $"This displays the average, highest, and lowest prices " +
                        $"paid for each status type in the last {Settings.Cattle.Tiles.SaleBreakdownDays} days. Click this button to" +
                        $"<br/>change the duration.");

                    // Reload
                    Reload();
                }
            }
        }


        #region Grid

        /// <summary>
        /// Shows the four string columns in order and fixes the three price columns at 60 pixels.
        /// The price columns are right aligned, and all cells get a hand cursor to mark rows as
        /// clickable.
        /// </summary>
        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Base setup
            gridHome.HomeTileSetup();

            // Message band
            var Band = e.Layout.Bands[0];

            Band.ColumnsShowInOrder("StatusString", "AvgString", "MinString", "MaxString");

            Band.Columns["AvgString"].StaticWidth(60);
            Band.Columns["MinString"].StaticWidth(60);
            Band.Columns["MaxString"].StaticWidth(60);

            // Column headers
            Band.Columns["StatusString"].Header.Caption = "Status";
            Band.Columns["AvgString"].Header.Caption = "Avg";
            Band.Columns["MinString"].Header.Caption = "Min";
            Band.Columns["MaxString"].Header.Caption = "Max";
            
            // Cell Appearance
            Band.Columns["StatusString"].CellAppearance.Cursor = Cursors.Hand;

            Band.CellAppearance(Cursors.Hand, HAlign.Right, "AvgString", "MinString", "MaxString");

            // Turn off scroll bars
            e.Layout.Scrollbars = Scrollbars.None;

        }

        /// <summary>
        /// Passes the row's status and the same start date that DoWork used for the figures. The
        /// leading 5 is passed as it stands.
        /// </summary>
        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            var Status = (Result)e.Cell.Row.ListObject;

            Navigate(new FormNavigationItem(MenuSections.Cattle_Sales_Index,
                new FormLoadArgs(5, Status.Status,
                    DateTime.Today.AddDays(-Settings.Cattle.Tiles.SaleBreakdownDays))));
        }


        #endregion


        #region System

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Only InitializeLayout and ClickCell are subscribed here, so
        /// rows get no per-row colouring.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.gridHome = new ValraLin.Grid.PhsEditGrid();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            this.pnlContent.Size = new System.Drawing.Size(328, 217);
            // 
            // gridHome
            // 
            this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.PlatformVertical;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.gridHome.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHome.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridHome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHome.LayoutName = null;
            this.gridHome.Location = new System.Drawing.Point(48, 30);
            this.gridHome.Name = "gridHome";
            this.gridHome.PhsLayout = null;
            this.gridHome.Size = new System.Drawing.Size(272, 186);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 673;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // SalePriceByStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "SalePriceByStatus";
            this.Size = new System.Drawing.Size(336, 224);
            this.Title = "Cattle Sale Statistics";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
