/*
 * Shows a dashboard tile whose grid counts the cattle currently on the farm as a total, a male row
 * and a female row. Reset binds an empty list, DoWork sums the on-farm counts grouped by status
 * into male and female totals, and Complete binds the three rows to the grid. InitializeLayout
 * shows only the Description and Qty columns, and ClickCell opens the animal list filtered to
 * match the clicked row.
 */
using RalveLia.Common;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Tiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Cattle
{
    /// <summary>
    /// Dashboard tile counting cattle currently on the farm, split by sex derived from status.
    /// </summary>
    public class OnFarm : Tile
    {
        private IContainer components;
        /// <summary>
        /// Created in InitializeComponent, so it must not be touched before that call in the
        /// constructor.
        /// </summary>
        private PhsEditGrid gridHome;

        public OnFarm()
        {
            // Runs first because it creates gridHome and attaches its layout and click handlers,
            // which Reset and Complete rely on.
            InitializeComponent();

            this.key = PanelType.Cattle.OnFarm;
            this.Button(Images.Size32x32.Normal.CowHead);
            this.ButtonToolTip("Cattle On Farm", "This displays the number of cattle currently on farm. Click a line to display the animals.");
        }
        protected override void Reset()
        {
            // An empty Result list rather than null keeps the grid bound to the Result shape while
            // no counts are loaded.
            this.gridHome.DataSource = new List<Result>();
        }
        /// <summary>
        /// Runs off the UI thread; Complete binds the resulting list to the grid.
        /// </summary>
        protected override void DoWork(DoWorkEventArgs e)
        {
            List<Result> list = new List<Result>();

            // Keys are status codes; the sex of each status is decided by IsMale and IsFemale.
            Dictionary<object, int> groups = Data.Cattle.AnimalFactory.CountOnFarmGroupByStatus();
            // Statuses that are neither male nor female are counted in no row, including the
            // total.
            int maleQty = groups.Where(item => Data.Cattle.Enums.CattleStatus.IsMale((int)item.Key)).Sum(item => item.Value);
            // With statuses A male with 5, B female with 3 and C neither with 2, maleQty is 5,
            // femaleQty is 3 and the total row shows 8. A status that both checks accept would be
            // counted in both rows and twice in the total.
            int femaleQty = groups.Where(item => Data.Cattle.Enums.CattleStatus.IsFemale((int)item.Key)).Sum(item => item.Value);
            // The total is male plus female rather than all groups, so it always equals the two
            // rows below.
            list.Add(new Result(rowType: 1, "Cattle On Farm", qty: maleQty + femaleQty));
            list.Add(new Result(rowType: 2, "Males", qty: maleQty));
            list.Add(new Result(rowType: 3, "Females", qty: femaleQty));

            e.Result = list;
        }
        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            this.gridHome.DataSource = e.Result;
        }
        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.gridHome.HomeTileSetup();
            UltraGridBand band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Description", "Qty");
            band.Columns["Qty"].StaticWidth(64);
            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Qty"].Header.Caption = "Qty";

            band.Columns["Description"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

            // Qty gets the same hand cursor as Description, right-aligned, so either cell of a row
            // reads as clickable.
            band.CellAppearance(System.Windows.Forms.Cursors.Hand, Infragistics.Win.HAlign.Right, "Qty");
            // With scrollbars off, all three rows must fit the grid's fixed 74-pixel height set in
            // InitializeComponent.
            e.Layout.Scrollbars = Scrollbars.None;
        }
        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The cast relies on the grid being bound only to Result lists.
            Result selected = (Result)e.Cell.Row.ListObject;

            // All three rows open the same list with a different load argument; RowType must match
            // DoWork's values.
            switch (selected.RowType)
            {
                case 1:
                    // The total row passes a plain 1 where the male and female rows use named
                    // FilterHistoric values.
                    this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs(1)));
                    break;
                case 2:
                    this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.MaleOnFarm)));
                    break;
                case 3:
                    this.Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.FemaleOnFarm)));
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
        /// <summary>
        /// Layout is suspended on the tile, the panel and its client area, and the grid is held in
        /// BeginInit while properties are set. All are resumed at the end, and the two grid
        /// handlers are attached before that.
        /// </summary>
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
            this.pnlContent.Size = new System.Drawing.Size(328, 107);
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
            this.gridHome.Size = new System.Drawing.Size(272, 74);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 673;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.ClickCell += new ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // OnFarm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "OnFarm";
            this.Size = new System.Drawing.Size(336, 112);
            this.Title = " Cattle On Farm";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Read-only row bound to the grid; RowType drives navigation and is not shown.
        /// </summary>
        class Result
        {
            /// <summary>
            /// Values are set once here and exposed through getter-only properties, so a bound row
            /// cannot change after DoWork builds it.
            /// </summary>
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
