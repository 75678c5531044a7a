/*
 * Builds a home-screen tile that lists three BVD testing counts in a grid and opens a related
 * screen when a row is clicked. DoWork opens a farm connection, gathers the counts into three
 * Result rows and returns them through e.Result, and Complete binds that list to the grid. Reset
 * binds an empty list. RowType ties each row to its highlight in InitializeRow and to its
 * destination in ClickCell. Rows 1 and 2 are highlighted when their count is above zero.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using ValraLin;
using ValraLin.Forms;
using ValraLin.Tiler;

using RalveLia.Common;
using RalveLia.Data.Cattle;
using static RalveLia.Data.Globals;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Cattle
{
    public partial class BvdTest : Tile
    {
        /// <summary>
        /// Registers the panel key, button image and tooltip. The tooltip text uses br tags and
        /// bullets for its three lines.
        /// </summary>
        public BvdTest()
        {
            InitializeComponent();

            key = PanelType.Cattle.BvdTest;
            Button(Images.Size32x32.Normal.ChemicalTest);
            ButtonToolTip("Cattle BVD Testing", "This displays<br /> • The test results entered that are awaiting results<br /> • The number of animals that failed their last test<br /> • The number of animals that have ever failed a test");
        }

        protected override void Reset()
        {
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            var output = new List<Result>();

            // The connection stays open across all three queries and is disposed once the list is
            // built.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection) {
                connection.Open();
                output.Add(new Result() { Description = "Tests Awaiting Results", Qty = BvdTestFactory.CountTestResult(0), RowType = 1 });
                // This count is the Count of a loaded list, so every matching animal is loaded
                // just to get the number.
                output.Add(new Result() { Description = "Animals Failed Last Test", Qty = AnimalFactory.LoadOnFarmLastBvdTestResult(1).Count, RowType = 2 });
                output.Add(new Result() { Description = "Animals With a Failed Test", Qty = AnimalFactory.CountOnFarmHasBvdTestPositive(), RowType = 3 });
            }

            e.Result = output;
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

            band.Columns["Description"].CellAppearance.Cursor = Cursors.Hand;
            band.CellAppearance(Cursors.Hand, Infragistics.Win.HAlign.Center, "Qty");

            e.Layout.Scrollbars = Scrollbars.None;
        }

        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var result = (Result)e.Row.ListObject;
            // Rows 1 and 2 get the same pale yellow (RGB 255,255,200) when their count is above
            // zero. Row 3 is never tinted.
            if (result.RowType == 1 && result.Qty > 0) {
                e.Row.Appearance.BackColor = Color.FromArgb(0xff, 0xff, 0xc8);
            }
            else if (result.RowType == 2 && result.Qty > 0) {
                e.Row.Appearance.BackColor = Color.FromArgb(0xff, 0xff, 0xc8);
            }
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            var result = (Result)e.Cell.Row.ListObject;
            // RowType values outside 1 to 3 are ignored.
            switch (result.RowType)
            {
                case 1:
                    // Row 1 opens the BVD test index, not the animal list, and passes 2 as its
                    // load argument.
                    Navigate(new FormNavigationItem(MenuSections.CattleBvdTestIndex, new FormLoadArgs(2)));
                    break;
                case 2:
                    // Rows 2 and 3 open the animal list with the filter that matches their count.
                    Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.LastBvdPositive)));
                    break;
                case 3:
                    Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.EverBvdPositive)));
                    break;
            }
        }

        /// <summary>
        /// RowType (1 to 3) drives the highlight and navigation. Description appears under the
        /// caption Status, and Qty is the count.
        /// </summary>
        class Result
        {
            public int RowType { get; set; }
            public string Description { get; set; }
            public int Qty { get; set; }
        }
    }
}
