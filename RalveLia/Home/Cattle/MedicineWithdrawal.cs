/*
 * Builds a home-screen tile that shows three counts about medicine withdrawal in a small grid and
 * opens a matching list when a row is clicked. Reset binds an empty list, DoWork builds the list
 * of counts and places it in the event args' Result, and Complete binds that list to the grid.
 * Each row's RowType (1, 2 or 3) is the shared key: InitializeRow uses it to pick a highlight
 * colour and ClickCell uses it to pick where to navigate. A new row kind therefore needs a
 * matching case in both handlers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Tiler;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using Images = RalveLia.Common.Images;
using Db = RalveLia.Data.Db;

namespace RalveLia.Home.Cattle
{
    public class MedicineWithdrawal : Tile
    {
        #region Built In

        /// <summary>
        /// Immutable row bound to the grid, which reads its public properties as columns.
        /// </summary>
        private class Result
        {
            public Result
            (
                int rowType,
                string description,
                int qty
            )
            {
                RowType = rowType;
                Description = description;
                Qty = qty;
            }

            /// <summary>
            /// Row kind as assigned in DoWork. It is not listed as a display column, but it drives
            /// both the colouring and the click navigation.
            /// </summary>
            public int RowType { get; }
            public string Description { get; }
            public int Qty { get; }
        }

        #endregion


        #region Variables

        #region System

        private System.ComponentModel.IContainer components;
        private ValraLin.Grid.PhsEditGrid gridHome;

        #endregion

        #endregion


        public MedicineWithdrawal()
        {

            // Required for Windows Form Designer support
            InitializeComponent();

            // Required for toggling
            key = PanelType.Cattle.MedicineWithdrawal;

            Button(Images.Size32x32.Normal.FirstAidBox);

            // Tooltips
            ButtonToolTip("Cattle Assurance",
                "Displays how many animals " +
                "are under medicine withdrawal. Click a line to display the animals.");
        }

        /// <summary>
        /// Binds an empty list so the grid shows no rows until fresh counts arrive.
        /// </summary>
        protected override void Reset()
        {
            // Event list
            gridHome.DataSource = new List<Result>();
        }

        /// <summary>
        /// Builds exactly three rows in a fixed order: meat withdrawal, milk withdrawal, then
        /// treatments needing checking. That order is the grid's initial display order. The three
        /// counts are taken while a farm database connection is open, and the using block disposes
        /// the connection before the list is stored in e.Result.
        /// </summary>
        protected override void DoWork(DoWorkEventArgs e)
        {
            // List to return
            var result = new List<Result>();

            // Connection
            using (var cnn = Db.Farm.Connection.DbConnection)
            {
                // Connect
                cnn.Open();

                // Count Meat Withdrawals
                result.Add(new Result
                (
                    1,
                    "Under Meat Withdrawal",
                    AnimalFactory.CountUnderMeatWithdrawal()
                ));

                // Count Milk Withdrawals
                result.Add(new Result
                (
                    2,
                    "Under Milk Withdrawal",
                    AnimalFactory.CountUnderDairyWithdrawal()
                ));

                // Count Checks needed
                result.Add(new Result
                (
                    3,
                    "Treatments Need Checking",
                    TreatmentFactory.CountDairyNeedChecking()
                ));
            }

            // Assign
            e.Result = result;

        }

        /// <summary>
        /// Replaces the empty list from Reset with the list DoWork stored in e.Result.
        /// </summary>
        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            gridHome.DataSource = e.Result;
        }

        #region Grid

        /// <summary>
        /// Runs when the grid builds its layout for the bound Result type. Only Description and Qty
        /// are listed for display. Qty is fixed at 64 pixels and right aligned, and both cells get
        /// a hand cursor to show that rows are clickable.
        /// </summary>
        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Base setup
            gridHome.HomeTileSetup();

            // Message band
            var Band = e.Layout.Bands[0];

            Band.ColumnsShowInOrder("Description", "Qty");

            Band.Columns["Qty"].StaticWidth(64);

            // Column headers
            Band.Columns["Description"].Header.Caption = "Status";
            Band.Columns["Qty"].Header.Caption = "Qty";
            
            // Cell Appearance
            Band.Columns["Description"].CellAppearance.Cursor = Cursors.Hand;

            Band.CellAppearance(Cursors.Hand, HAlign.Right, "Qty");

            // Turn off scroll bars
            e.Layout.Scrollbars = Scrollbars.None;

        }

        /// <summary>
        /// Colours a row only when its count is above zero, so a zero count keeps the default
        /// style. For example, Result(3, ..., 2) turns light red, while Result(1, ..., 0) stays
        /// plain.
        /// </summary>
        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Row
            var Row = (Result)e.Row.ListObject;

            // Light yellow for any resulsts
            if (Row.RowType == 1 && Row.Qty > 0)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 200);
            }

            // Light yellow for any resulsts
            else if (Row.RowType == 2 && Row.Qty > 0)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 200);
            }

            // Light red for any resulsts
            else if (Row.RowType == 3 && Row.Qty > 0)
            {
                // Treatments needing checking get a stronger red than the yellow used for the two
                // withdrawal rows.
                e.Row.Appearance.BackColor = Color.FromArgb(255, 181, 181);
            }
        }

        /// <summary>
        /// A click on any cell navigates by the row's RowType. Rows 1 and 2 open the animals index
        /// with the meat or dairy withdrawal filter, and row 3 opens the treatments index. Any
        /// other RowType does nothing.
        /// </summary>
        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            var Row = (Result)e.Cell.Row.ListObject;

            switch (Row.RowType)
            {
                case 1:
                    {
                        Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index,
                            new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.MeatWithdrawal)));

                        break;
                    }

                case 2:
                    {
                        Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index,
                            new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.DairyWithdrawal)));
                        break;
                    }

                case 3:
                    {
                        Navigate(new FormNavigationItem(MenuSections.Cattle_Treatments_Index,
                            new FormLoadArgs(1)));

                        break;
                    }
            }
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
        /// Designer-generated layout. It also subscribes the InitializeLayout, InitializeRow and
        /// ClickCell handlers; without these subscriptions none of the grid handlers above would
        /// run.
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
            this.pnlContent.Size = new System.Drawing.Size(328, 107);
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
            this.gridHome.Size = new System.Drawing.Size(272, 74);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 673;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridHome_InitializeRow);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // MedicineWithdrawal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "MedicineWithdrawal";
            this.Size = new System.Drawing.Size(336, 114);
            this.Title = " Medicine Withdrawals";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
