/*
 * Builds a home-screen tile that shows cattle assurance counts as three rows in a grid, and
 * clicking a row opens the animal list with a matching filter. DoWork opens a farm connection,
 * builds three Result rows and hands them over through e.Result, which Complete then binds to the
 * grid. Reset binds an empty list instead. Each row's RowType links it to its highlight and its
 * navigation target. BusinessDetails.LivestockAssurance decides what rows 2 and 3 count, and the
 * click handler checks it again so that the list it opens matches the number shown.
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
    public partial class Assurance : Tile
    {
        /// <summary>
        /// Sets the panel key, the button image and the tooltip that the Tile base uses for this
        /// tile.
        /// </summary>
        public Assurance()
        {
            InitializeComponent();

            key = PanelType.Cattle.Assurance;
            Button(Images.Size32x32.Normal.Rosette);
            ButtonToolTip("Cattle Assurance", "Displays the state of assurance for all cattle on farm. Click a line to display the animals.");
        }

        protected override void Reset()
        {
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            var output = new List<Result>();

            // The connection is opened before the three counts and disposed after the last one.
            // The factory calls are not given the connection object.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection) {
                connection.Open();
                output.Add(new Result() { Description = "Assured On Farm", Qty = AnimalFactory.CountAssuranceOnFarm(true), RowType = 1 });
                // When LivestockAssurance is 0, this row shows 0 without running a query.
                output.Add(new Result() { Description = "Unassured On Farm 90+ Days", Qty = BusinessDetails.LivestockAssurance == 0 ? 0 : AnimalFactory.CountAssuranceEligible(), RowType = 2 });
                // When LivestockAssurance is 0, this row counts all unassured animals on farm.
                // Otherwise it counts only the not-eligible ones.
                output.Add(new Result() { Description = "Unassured On Farm", Qty = BusinessDetails.LivestockAssurance == 0 ? AnimalFactory.CountNoAssuranceOnFarm(true) : AnimalFactory.CountAssuranceNotEligible(), RowType = 3 });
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
            // Only Description and Qty are placed in order, and Qty gets a fixed 64-pixel width.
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
            // Only row 2 is tinted, pale yellow (RGB 255,255,200), and only when its count is
            // above zero. A zero count keeps the default background.
            if (result.RowType == 2 && result.Qty > 0) {
                e.Row.Appearance.BackColor = Color.FromArgb(0xff, 0xff, 0xc8);
            }
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            var result = (Result)e.Cell.Row.ListObject;
            // Any RowType other than 1 to 3 falls through, and the click does nothing.
            switch (result.RowType)
            {
                case 1:
                    Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.AssuranceOnFarm)));
                    break;
                case 2:
                    Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.AssuranceEligible)));
                    break;
                case 3:
                    // This uses the same LivestockAssurance test as row 3 in DoWork, so the filter
                    // matches the count shown.
                    Navigate(new FormNavigationItem(MenuSections.Cattle_Animals_Index, new FormLoadArgs(BusinessDetails.LivestockAssurance == 0 ? (int)RalveLia.Cattle.AnimalItems.FilterHistoric.NoAssuranceOnFarm : (int)RalveLia.Cattle.AnimalItems.FilterHistoric.AssuranceNotEligible)));
                    break;
            }
        }

        /// <summary>
        /// RowType (1 to 3) identifies the row for highlighting and navigation. Description is
        /// shown under the caption Status, and Qty is the count.
        /// </summary>
        class Result
        {
            public int RowType { get; set; }
            public string Description { get; set; }
            public int Qty { get; set; }
        }
    }
}
