/*
 * Shows a home tile with four rows summarising cattle purchases over the last
 * Settings.Cattle.Tiles.PurchaseDays days: the count, the highest price, the lowest price and the
 * average price. DoWork queries PurchaseFactory.ValuesPrice for the window ending today and puts a
 * list of Result rows in e.Result, and Complete binds that result to the grid. Reset binds an
 * empty list instead. The tile button opens a dialog, and on OK the tooltip is rebuilt and the
 * tile reloads. Clicking the count row opens the purchases screen for the same window.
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
    public class PurchasePrice : ValraLin.Tiler.Tile
    {
        private IContainer components;
        private ValraLin.Grid.CyvirenEditGrid gridHome;

        public PurchasePrice()
        {
            InitializeComponent();

            key = PanelType.Cattle.Purchase;

            Button(Normal.BuyCow, Hot.BuyCow);
            ButtonToolTip("Cattle Purchase Price",
                $"This displays the number of cattle purchased in the last {Settings.Cattle.Tiles.PurchaseDays} days, in addition to the highest, lowest and average prices. Click this button to change the duration.");
        }

        protected override void Reset()
        {
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var array = new List<Result>();
            // The window runs from today minus PurchaseDays up to today. The stats row is read by
            // column name, so ValuesPrice must return Qty, MaxPrice, MinPrice and SumPrice.
            var stats = PurchaseFactory.ValuesPrice(DateTime.Today.AddDays(-Settings.Cattle.Tiles.PurchaseDays), DateTime.Today);

            // A DBNull count becomes 0, and that 0 later guards the average's division.
            var qty = stats["Qty"] == DBNull.Value ? 0 : Convert.ToDecimal(stats["Qty"]);

            // RowType 1 to 4 identifies each row. Only type 1 is clickable and shown as a whole
            // number.
            array.Add(new Result(1, "Cattle Purchased", qty));
            array.Add(new Result(2, "Highest Price", stats["MaxPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(stats["MaxPrice"])));
            array.Add(new Result(3, "Lowest Price", stats["MinPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(stats["MinPrice"])));
            // The average is SumPrice divided by Qty, e.g. 4500 over 3 gives 1500. It is forced to
            // 0 when Qty is 0 so the division cannot throw.
            array.Add(new Result(4, "Average Price", qty == 0 ? 0 : (stats["SumPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(stats["SumPrice"])) / qty));

            e.Result = array;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            gridHome.DataSource = e.Result;
        }

        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            using (var form = new frmPurchasePrice())
            {
                // Cancelling the dialog leaves the tooltip and the data as they were.
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // The tooltip is rebuilt because the interpolated day count was fixed when the
                // constructor built the string, and the dialog may have changed it.
                ButtonToolTip("Cattle Purchase Price",
                    $"This displays the number of cattle purchased in the last {Settings.Cattle.Tiles.PurchaseDays} days, in addition to the highest, lowest and average prices. Click this button to change the duration.");

                Reload();
            }
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Description", "Display");

            band.Columns["Display"].StaticWidth(64);

            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Display"].Header.Caption = "Qty";

            band.CellAppearance(Infragistics.Win.HAlign.Right, "Display");

            e.Layout.Scrollbars = Scrollbars.None;
        }

        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The hand cursor marks the count row, the only row that gridHome_ClickCell responds
            // to.
            if (((Result)e.Row.ListObject).RowType == 1)
            {
                e.Row.Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (((Result)e.Cell.Row.ListObject).RowType == 1)
            {
                // Opens purchases with load type PurchaseAll and the start date of the same window
                // the tile counts, so the list matches the figure shown.
                Navigate(MenuItems.Cattle.Purchases, (int)CattleFormLoadType.PurchaseAll, DateTime.Today.AddDays(-Settings.Cattle.Tiles.PurchaseDays));
            }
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
            this.pnlContent.Size = new System.Drawing.Size(328, 122);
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
            this.gridHome.Size = new System.Drawing.Size(272, 90);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 673;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.InitializeRow += new InitializeRowEventHandler(this.gridHome_InitializeRow);
            this.gridHome.ClickCell += new ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // PurchasePrice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "PurchasePrice";
            this.Size = new System.Drawing.Size(336, 129);
            this.Title = " Cattle Purchase Price";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A grid row whose RowType picks both its number format and whether a click navigates.
        /// </summary>
        private class Result
        {
            public Result(int rowType, string description, decimal qty)
            {
                RowType = rowType;
                Description = description;
                Qty = qty;
            }
            public int RowType { get; }
            public string Description { get; }
            public decimal Qty { get; }
            /// <summary>
            /// Type 1 is a count formatted with no decimals, e.g. 12. Every other row is money in
            /// currency format with two decimals.
            /// </summary>
            public string Display => RowType == 1 ? Qty.ToString("#0") : Qty.ToString("C2");
        }
    }
}
