/*
 * A home-screen tile counts cattle movement events over a configurable number of recent days and
 * shows them as labelled totals in a small grid. Clicking a row opens the matching index screen,
 * filtered from the same start date. Reset clears the grid, DoWork builds the rows and passes them
 * through e.Result, and Complete binds that list. The day count is read from settings each time it
 * is used. After the button's dialog returns OK, the title, tooltip and data are all rebuilt from
 * the current value.
 */
using RalveLia.Common;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Tiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Cattle
{
    public class MovementEvents : Tile
    {
        private IContainer components;
        private PhsEditGrid gridHome;

        public MovementEvents()
        {
            InitializeComponent();

            this.key = PanelType.Cattle.Movements;
            // The same title and tooltip text is rebuilt in OnButtonClick, so a wording change
            // must be made in both places.
            this.Title = string.Format(" Cattle Movements Last {0} days", Data.Settings.Cattle.Tiles.MovementEventsDays);
            this.Button(Images.Size32x32.Normal.Delivery, Images.Size32x32.Hot.Delivery);
            this.ButtonToolTip("Cattle Movement Events", string.Format("This displays the events which have occurred in the last {0} days. Click this button to change the duration.", Data.Settings.Cattle.Tiles.MovementEventsDays));
        }
        protected override void Reset()
        {
            this.gridHome.DataSource = new List<Result>();
        }
        protected override void DoWork(DoWorkEventArgs e)
        {
            List<Result> list = new List<Result>();

            // The range runs from today minus the configured day count up to today; with a setting
            // of 30 it starts 30 days before today.
            Dictionary<object, int> groups = Data.Cattle.TransportFactory.CountBetweenGroupByEventType(DateTime.Today.AddDays(-Data.Settings.Cattle.Tiles.MovementEventsDays), DateTime.Today);
            // The Events row sums every returned group, including any type key other than the four
            // below, so it can exceed the total of rows 2 to 5.
            list.Add(new Result(rowType: 1, "Events", qty: groups.Values.Sum()));
            // TryGetValue falls back to 0, so each row is shown even when no event of that type
            // occurred. RowType values 1 to 5 are the cases gridHome_ClickCell switches on.
            list.Add(new Result(rowType: 2, "Births", qty: groups.TryGetValue(130, out int birthQty) ? birthQty : 0));
            list.Add(new Result(rowType: 3, "Purchases", qty: groups.TryGetValue(110, out int purchaseQty) ? purchaseQty : 0));
            list.Add(new Result(rowType: 4, "Sales", qty: groups.TryGetValue(120, out int saleQty) ? saleQty : 0));
            list.Add(new Result(rowType: 5, "Deaths", qty: groups.TryGetValue(100, out int deathQty) ? deathQty : 0));

            e.Result = list;
        }
        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // e.Result holds the list produced by DoWork.
            this.gridHome.DataSource = e.Result;
        }
        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            using (Dialogs.frmMovementEvents dialog = new Dialogs.frmMovementEvents())
            {
                // On any other result the title, tooltip and data are left unchanged.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.Title = string.Format(" Cattle Movements Last {0} days", Data.Settings.Cattle.Tiles.MovementEventsDays);
                    this.ButtonToolTip("Cattle Movement Events", string.Format("This displays the events which have occurred in the last {0} days. Click this button to change the duration.", Data.Settings.Cattle.Tiles.MovementEventsDays));

                    // Reload reruns the query with the day count now in settings.
                    this.Reload();
                }
            }
        }
        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.gridHome.HomeTileSetup();
            UltraGridBand band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Description", "Qty");
            // Qty keeps a fixed width of 64, right-aligned below, and Description takes the
            // remaining space.
            band.Columns["Qty"].StaticWidth(64);
            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Qty"].Header.Caption = "Qty";

            // The hand cursor on both columns signals that clicking a cell navigates.
            band.Columns["Description"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

            band.CellAppearance(System.Windows.Forms.Cursors.Hand, Infragistics.Win.HAlign.Right, "Qty");
            e.Layout.Scrollbars = Scrollbars.None;
        }
        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            Result selected = (Result)e.Cell.Row.ListObject;

            // This start date is computed the same way as in DoWork, so the opened list covers the
            // period that was counted.
            DateTime fromDate = DateTime.Today.AddDays(-Data.Settings.Cattle.Tiles.MovementEventsDays);

            // A RowType outside 1 to 5 matches no case and does nothing.
            switch (selected.RowType)
            {
                case 1:
                    this.Navigate(new FormNavigationItem(MenuSections.Cattle_Events_Index, new FormLoadArgs(3, fromDate)));
                    break;
                case 2:
                    this.Navigate(new FormNavigationItem(MenuSections.Cattle_Births_Index, new FormLoadArgs(1, fromDate)));
                    break;
                case 3:
                    this.Navigate(new FormNavigationItem(MenuSections.Cattle_Purchases_Index, new FormLoadArgs((int)CattleFormLoadType.PurchaseAll, fromDate)));
                    break;
                case 4:
                    this.Navigate(new FormNavigationItem(MenuSections.Cattle_Sales_Index, new FormLoadArgs((int)SaleFilterType.DateRange, fromDate)));
                    break;
                case 5:
                    this.Navigate(new FormNavigationItem(MenuSections.Cattle_Deaths_Index, new FormLoadArgs(3, fromDate)));
                    break;
            };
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
            this.gridHome = new PhsEditGrid();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            // 
            // pnlContent
            // 
            this.pnlContent.Size = new System.Drawing.Size(328, 139);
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
            this.gridHome.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            this.gridHome.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridHome.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridHome.LayoutName = null;
            this.gridHome.Location = new System.Drawing.Point(48, 30);
            this.gridHome.Name = "gridHome";
            this.gridHome.PhsLayout = null;
            this.gridHome.Size = new System.Drawing.Size(272, 106);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 673;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.ClickCell += new ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // MovementEvents
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "MovementEvents";
            this.Size = new System.Drawing.Size(336, 146);
            this.Title = "Cattle Movements";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// An immutable row bound to the grid; RowType drives navigation, while Description and Qty
        /// are the displayed columns.
        /// </summary>
        class Result
        {
            public Result(int rowType, string description, int qty)
            {
                this.RowType = rowType;
                this.Description = description;
                this.Qty = qty;
            }
            public int RowType { get; }
            public string Description { get; }
            public int Qty { get; }
        }
    }
}
