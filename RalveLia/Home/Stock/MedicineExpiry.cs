/*
 * Shows a home tile with three medicine stock counts in a small grid, and lets the user jump to
 * filtered medicine lists. DoWork opens a database connection, builds one Result row per count and
 * puts the list in the event result. Complete binds that list to the grid, and Reset binds an
 * empty one. As the grid binds, InitializeLayout arranges the columns and InitializeRow tints rows
 * whose expiring or expired counts are above zero. Clicking a cell navigates by the row's RowType,
 * and the tile button opens a dialog whose OK result calls Reload.
 */
using RalveLia.Home.Stock.Dialogs;
using RalveLia.Data.Medical;
using static RalveLia.Data.Settings;
using RalveLia.Data;
using System.ComponentModel;
using System.Collections.Generic;
using ValraLin;
using ValraLin.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Common;
using ValraLin.Forms;
using Images = RalveLia.Common.Images;
using Db = RalveLia.Data.Db;

namespace RalveLia.Home.Stock
{
    public class MedicineExpiry : ValraLin.Tiler.Tile
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The only visible content of the tile; the three grid event handlers are attached to it
        /// in InitializeComponent.
        /// </summary>
        private ValraLin.Grid.PhsEditGrid gridHome;

        public MedicineExpiry()
        {
            InitializeComponent();

            key = PanelType.Stock.MedicineExpiry;

            Button(Images.Size32x32.Normal.Calendar, Images.Size32x32.Hot.Calendar);
            ButtonToolTip("Medicine Expiry", "This displays the number of medicines in stock, expiring soon and expired.");
        }


        protected override void Reset()
        {
            // An empty list clears the previous counts while the tile waits for new work.
            gridHome.DataSource = new List<Result>();
        }



        protected override void DoWork(DoWorkEventArgs e)
        {
            List<Result> results = new List<Result>();

            // The connection is opened around all three counts and disposed on exit, even if a
            // count throws. In that case no result list is produced.
            using (ValraLin.Data.CyvirenConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                // Every row is built with an empty suffix, so Display shows only the number, for
                // example "12".
                results.Add(new Result(1, "Medicines in Stock", MedicineFactory.CountAvailable(), string.Empty));
                // The expiring period is read on every run, so a changed setting takes effect on
                // the next reload.
                results.Add(new Result(2, "Medicines Expiring Soon", MedicineFactory.CountExpiringSoon(Settings.Medical.ExpiringPeriod), string.Empty));
                results.Add(new Result(3, "Medicines Expired", MedicineFactory.CountExpired(), string.Empty));
            }

            // The list is handed on only after the using block has disposed the connection.
            e.Result = results;
        }



        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // This is the list built in DoWork, so the rows always arrive in the order 1, 2, 3.
            gridHome.DataSource = e.Result;
        }





        protected override void OnButtonClick(System.EventArgs e)
        {
            base.OnButtonClick(e);

            using (frmMedicineExpiry f = new frmMedicineExpiry())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The counts are refreshed only when the dialog returns OK. Cancelling keeps
                    // the numbers already shown.
                    Reload();
                }
            }
        }



        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            // Result is a flat class, so band 0 is the only band.
            UltraGridBand band = e.Layout.Bands[0];

            // The computed Display column is shown in place of Qty, so any suffix appears next to
            // the number.
            band.ColumnsShowInOrder("Description", "Display");

            band.Columns["Display"].StaticWidth(64);

            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Display"].Header.Caption = "Qty";
            // Right-aligning the Display cells lines up the digits of the three counts.
            band.CellAppearance(HAlign.Right, "Display");

            e.Layout.Scrollbars = Scrollbars.Default;
        }



        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Both Reset and Complete bind a List<Result>, so this cast matches every row the grid
            // can show.
            Result row = (Result)e.Row.ListObject;

            // Rows are tinted only when their count is above zero, so a zero expiring or expired
            // count keeps the default row colour.
            if (row.RowType == 2 && row.Qty > 0)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 200); // Light yellow
            }
            else if (row.RowType == 3 && row.Qty > 0)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 181, 181); // Light red
            }
        }


        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            Result row = (Result)e.Cell.Row.ListObject;

            // RowType values here must match the ones DoWork assigns (1 to 3). Any other value
            // makes a click do nothing.
            switch (row.RowType)
            {
                case 1:
                    // All three cases open the same medicines index and differ only in the load
                    // argument. Row 2 passes 4 and row 3 passes 3, so the argument does not follow
                    // the row number.
                    Navigate(new FormNavigationItem(MenuSections.Medical_Medicines_Index, new FormLoadArgs(1)));
                    break;

                case 2:
                    Navigate(new FormNavigationItem(MenuSections.Medical_Medicines_Index, new FormLoadArgs(4)));
                    break;

                case 3:
                    Navigate(new FormNavigationItem(MenuSections.Medical_Medicines_Index, new FormLoadArgs(3)));
                    break;
            }
        }


        /// <summary>
        /// Components are released only on an explicit dispose. The base class is always called so
        /// it can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Layout stays suspended while the grid is configured and is resumed at the end. The event
        /// subscriptions near the end are the only link between the grid and its handlers in this
        /// class.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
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
            this.pnlContent.Size = new System.Drawing.Size(328, 107);
            // 
            // gridHome
            // 
            this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHome.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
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
            this.gridHome.Size = new System.Drawing.Size(272, 82);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 672;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridHome_InitializeRow);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // MedicineExpiry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "MedicineExpiry";
            this.Size = new System.Drawing.Size(336, 114);
            this.Title = " Medicine Expiry";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);
        }



        /// <summary>
        /// This is one grid row. RowType drives the highlighting and the navigation target.
        /// </summary>
        private class Result
        {

            /// <summary>
            /// Every field is set as given and nothing is checked; DoWork passes row types 1 to 3
            /// and empty suffixes.
            /// </summary>
            public Result(int rowType, string description, int qty, string suffix)
            {
                this.RowType = rowType;
                this.Description = description;
                this.Qty = qty;
                this.Suffix = suffix;
            }


            public int RowType { get; set; }


            public string Description { get; set; }


            public int Qty { get; set; }


            public string Suffix { get; set; }


            /// <summary>
            /// Qty 5 with suffix "x" shows "5x". With an empty suffix it shows just "5".
            /// </summary>
            public string Display
            {
                get
                {
                    // When a suffix is set, it is appended straight after the number with no
                    // space.
                    if (!Suffix.Empty())
                    {
                        return string.Format("{0}{1}", Qty, Suffix);
                    }
                    else
                    {
                        return Qty.ToString();
                    }
                }
            }
        }
    }
}
