/*
 * Shows a one-row home tile with a count of cattle sales taken from the sale factory, using a
 * price of 0m and a cut-off date from the cattle tile settings. DoWork builds that row and
 * Complete binds it to the grid; clicking the row opens the cattle sales index. The tile button
 * opens a dialog, and on OK the tooltip is rebuilt from the setting and the tile reloads, so the
 * count follows the new date.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Tiler;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Home.Cattle
{
    public class SalePriceMissing : Tile
    {
        /// <summary>
        /// A row bound to the grid; RowType tells the ClickCell and InitializeRow handlers which
        /// row was hit.
        /// </summary>
        private class Result
        {
            public Result(int rowType, string description, int qty)
            {
                RowType = rowType;
                Description = description;
                Qty = qty;
            }

            public int RowType { get; }

            public string Description { get; }

            public int Qty { get; }
        }

        private System.ComponentModel.IContainer components;
        private ValraLin.Grid.PhsEditGrid gridHome;

        public SalePriceMissing()
        {
            InitializeComponent();

            key = PanelType.Cattle.SalePriceMissing;

            Button(Common.Images.Size32x32.Normal.SellCow, Common.Images.Size32x32.Hot.SellCow);
            ButtonToolTip("Cattle Sale Price Missing", ToolTipMessage());
        }

        /// <summary>
        /// The text depends on whether the cut-off setting equals Constants.BLANK_DATE; when it
        /// does not, the date is shown as dd/MM/yyyy.
        /// </summary>
        private string ToolTipMessage()
        {
            if (RalveLia.Data.Settings.Cattle.Tiles.SalePriceMissingSince == Constants.BLANK_DATE)
                return "This displays the number of cattle sold that have not had a sale price entered in the last. Click this button to set a date before which to ignore sales without sale prices.";
            else
                return $"This displays the number of cattle sold since {RalveLia.Data.Settings.Cattle.Tiles.SalePriceMissingSince:dd/MM/yyyy} that have not had a sale price entered in the last. Click this button to change the date.";
        }

        protected override void Reset()
        {
            // Clears the grid by binding an empty list of rows.
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            var rtn = new List<Result>();

            // Passes a price of 0m and the configured cut-off date to the factory count; this
            // single row is all the grid shows.
            rtn.Add(new Result(1, "Missing Sale Price", RalveLia.Data.Cattle.SaleFactory.CountPriceSince(0m, RalveLia.Data.Settings.Cattle.Tiles.SalePriceMissingSince)));

            e.Result = rtn;
        }

        protected override void Complete(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            gridHome.DataSource = e.Result;
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Description", "Qty");

            band.Columns["Qty"].StaticWidth(64);

            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Qty"].Header.Caption = "Qty";

            // Hand cursors on both cells show that the row can be clicked; gridHome_ClickCell
            // handles the click.
            band.Columns["Description"].CellAppearance.Cursor = Cursors.Hand;
            band.CellAppearance(Cursors.Hand, HAlign.Right, "Qty");

            e.Layout.Scrollbars = Scrollbars.None;
        }

        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var item = (Result)e.Row.ListObject;

            if (item.RowType == 3 && item.Qty > 0)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 200);
            }
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            var item = (Result)e.Cell.Row.ListObject;

            // Clicking any cell of row type 1 navigates to the cattle sales index and passes
            // FormLoadArgs(3).
            if (item.RowType == 1) Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Sales_Index, new FormLoadArgs(3)));
        }

        protected override void OnButtonClick(EventArgs e)
        {
            // The base handling runs before the dialog opens.
            base.OnButtonClick(e);

            using (var dialog = new Dialogs.frmSaleMissingPrice())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The constructor set the tooltip only once, so it is rebuilt here to show the
                    // date now in settings; Reload then fetches the count again.
                    ButtonToolTip("Cattle Sale Price Missing", ToolTipMessage());
                    Reload();
                }
            }
        }

        #region IDisposable
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gridHome = new ValraLin.Grid.PhsEditGrid();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            this.pnlContent.Size = new System.Drawing.Size(328, 78);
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
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridHome.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHome.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridHome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHome.LayoutName = null;
            this.gridHome.Location = new System.Drawing.Point(48, 30);
            this.gridHome.Name = "gridHome";
            this.gridHome.PhsLayout = null;
            this.gridHome.Size = new System.Drawing.Size(272, 50);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 673;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridHome_InitializeRow);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // SalePriceMissing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "SalePriceMissing";
            this.Size = new System.Drawing.Size(336, 85);
            this.Title = " Cattle Sale Price Missing";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
