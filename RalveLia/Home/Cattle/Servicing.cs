/*
 * Shows a two-row tile grid counting animals that require a pregnancy diagnosis and cows due to
 * calve. DoWork gets both counts from ServiceFactory while a farm database connection is open and
 * puts the rows in e.Result, which Complete binds to the grid. Rows with a count above zero are
 * tinted. Clicking a row navigates to the services index with a load type that matches the row.
 * The tile button opens a dialog, and an OK result reloads the tile. RowType ties the handlers
 * together: 1 is the pregnancy diagnosis row and 2 is the calving row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Home.Cattle {
    /// <summary>
    /// Home Tile UserContro for cattle servicing
    /// </summary>
    public partial class Servicing : ValraLin.Tiler.Tile {
        #region Construction / Destruction

        /// <summary>
        /// Constructor
        /// </summary>
        public Servicing() {
            InitializeComponent();

            key = PanelType.Cattle.Services;

            base.Button(Common.Images.Size32x32.Normal.Cattle,
                        Common.Images.Size32x32.Hot.Cattle);
            base.ButtonToolTip("Cattle Servicing",
                          @"Displays how many animals require a pregnancy diagnosis and are how many are due to calve. Click a line to view the services. Click this button to changed PD reminder period.");
        }

        /// <summary>
        /// Reset any info back to defaults
        /// </summary>
        protected override void Reset() {
            this.gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e) {
            List<Result> results = new List<Result>();

            // The connection is opened before both counts and is disposed by the using block once
            // they return, including when a count throws.
            using (var connection = Farm.Connection.DbConnection) {
                connection.Open();

                results.Add(new Result(1, "Require Pregnancy Diagnosis", ServiceFactory.CountPdRequired()));
                results.Add(new Result(2, "Cows Due to Calve", ServiceFactory.CountToCalf()));
            }

            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e) {
            this.gridHome.DataSource = e.Result;
        }

        /// <summary>
        /// Base handling runs first. Then a modal dialog opens, and only an OK result calls Reload,
        /// so the counts are fetched again. Any other result leaves the grid as it is.
        /// </summary>
        protected override void OnButtonClick(EventArgs e) {
            base.OnButtonClick(e);

            // The using block disposes the dialog after it closes, whatever the result.
            using (var dialog = new Dialogs.frmServicing()) {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    this.Reload();
                }
            }
        }

        /// <summary>
        /// Initialize the layout of the grid
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event Arguments</param>
        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            gridHome.HomeTileSetup();

            UltraGridBand band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Description", "Qty");

            band.Columns["Qty"].StaticWidth(64);

            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Qty"].Header.Caption = "Qty";

            // Both columns get a hand cursor because a click on any cell of a row triggers
            // navigation. Qty is also right aligned.
            band.Columns["Description"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
            band.CellAppearance(System.Windows.Forms.Cursors.Hand, HAlign.Right, "Qty");
            e.Layout.Scrollbars = Scrollbars.None;
        }

        /// <summary>
        /// Initialize the appearance of each row
        /// </summary>
        /// <param name="sender">Object Sending the event</param>
        /// <param name="e">Event Arguments</param>
        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e) {
            // ListObject is the bound Result. The cast holds because Reset and DoWork only ever
            // supply lists of Result.
            Result result = (Result)e.Row.ListObject;

            // Both row types use the same pale yellow tint, and only when Qty is above zero. A
            // zero count keeps the default row look.
            if (result.RowType == 1 && result.Qty > 0) {
                e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            } else if (result.RowType == 2 && result.Qty > 0) {
                e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            }
        }

        /// <summary>
        /// Clicked on the row to update the parent screen to display the corresponding data rows
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event Arguments</param>
        private void gridHome_ClickCell(object sender, ClickCellEventArgs e) {
            Result result = (Result)e.Cell.Row.ListObject;

            // RowType 1 opens the services index with the ToPd load type and RowType 2 with
            // ToCheck. Any other value does nothing.
            switch (result.RowType) {
                case 1:
                    base.Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Services_Index, new FormLoadArgs((int)RalveLia.Cattle.ServiceItems.ServiceLoadType.ToPd)));
                    break;
                case 2:
                    base.Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Services_Index, new FormLoadArgs((int)RalveLia.Cattle.ServiceItems.ServiceLoadType.ToCheck)));
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Read-only row: the count is fixed at construction, so each refresh builds new rows
        /// instead of updating old ones.
        /// </summary>
        private class Result {
            public Result(int rowType, string description, int qty) {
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
