/*
 * Shows a home-screen tile listing how many animals are on the farm for each status, with a grid
 * row per status. Clicking a row opens the animal index filtered to current animals of that
 * status. Reset empties the grid. DoWork turns the grouped counts into a list of Result rows and
 * passes it through e.Result to Complete, which binds that list to the grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ValraLin;
using ValraLin.Forms;

using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Home.Cattle
{
    public class StatusBreakdown : ValraLin.Tiler.Tile
    {
        private Container components = null;

        public StatusBreakdown()
        {
            InitializeComponent();

            key = PanelType.Cattle.Status;

            // Set the button image and tool tip.
            Button(Common.Images.Size32x32.Normal.Fertility);

            ButtonToolTip("Cattle Status Breakdown", "Displays the number of animals on farm broken down by status. Click a line to show the animals on farm of that status.");
        }

        protected override void Reset()
        {
            // Binds an empty list of the same row type, so the grid shows no rows.
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var result = new List<Result>();

            var dict = AnimalFactory.CountOnFarmGroupByStatus();

            // This array fixes the row order. Every status in it gets a row, even one with no
            // animals, and any status not in it is never shown.
            var statii = new int[] { 104, 103, 101, 105, 102, 2, 1, 3, 5, 4 };

            foreach (var status in statii)
            {
                int qty;
                // A status that has no entry in dict gets a count of 0. For example, if dict has
                // no key 5, the row for status 5 holds 0.
                result.Add(new Result(status, dict.TryGetValue(status, out qty) ? qty : 0));
            }

            e.Result = result;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // e.Result is the List<Result> that DoWork built.
            gridHome.DataSource = e.Result;
        }

        private class Result
        {
            public Result(int status, int qty) { Status = status; Qty = qty; }
            public int Status { get; }
            public int Qty { get; }

            /// <summary>
            /// Computed from Status on every read. This is the column captioned "Status" in the
            /// grid.
            /// </summary>
            public string Description { get { return CattleStatus.ToString(Status); } }
        }

        private void gridHome_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder(new string[] { "Description", "Qty" });
           
            band.Columns["Qty"].StaticWidth(64);

            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Qty"].Header.Caption = "Qty";

            band.Columns["Description"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
            band.CellAppearance(System.Windows.Forms.Cursors.Hand, Infragistics.Win.HAlign.Right, new string[] { "Qty" });


            // With scrollbars off, rows that don't fit in the grid's size can't be scrolled into
            // view.
            e.Layout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
        }

        private void gridHome_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // ListObject is the Result bound to the clicked row, so a click on either column
            // navigates by that row's Status.
            var result = (Result)e.Cell.Row.ListObject;

            Navigate(new ValraLin.Forms.FormNavigationItem(Common.MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.Current, new object[] { result.Status })));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only set to null in this class, so nothing is disposed here unless it
            // gets assigned elsewhere.
            if (disposing == true && components != null)
                 components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.gridHome = new ValraLin.Grid.PhsEditGrid();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            // 
            // pnlContent
            // 
            this.pnlContent.Size = new System.Drawing.Size(328, 218);
            // 
            // gridHome
            // 
            this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridHome.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHome.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridHome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHome.LayoutName = null;
            this.gridHome.Location = new System.Drawing.Point(48, 30);
            this.gridHome.Name = "gridHome";
            this.gridHome.PhsLayout = null;
            this.gridHome.Size = new System.Drawing.Size(272, 186);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 674;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // StatusBreakdown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "StatusBreakdown";
            this.Size = new System.Drawing.Size(336, 225);
            this.Title = "Cattle Status Breakdown";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);
        }

        private ValraLin.Grid.PhsEditGrid gridHome;
    }
}
