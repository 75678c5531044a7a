/*
 * Counts outstanding collection-centre work and shows each count as a row in a grid on a home
 * tile. DoWork gathers the three counts into a list of Result rows, Complete binds that list to
 * the grid, and Reset binds an empty list. The grid's layout handler sets columns and captions,
 * the row handler tints rows with work pending, and the click handler navigates to the screen that
 * matches the clicked row's RowType.
 */
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using Images = RalveLia.Common.Images;
using Db = RalveLia.Data.Db;

namespace RalveLia.Home.Sheep
{
    public partial class CollectionCentre : ValraLin.Tiler.Tile
    {
        public CollectionCentre()
        {
            InitializeComponent();
            this.key = PanelType.Sheep.CollectionCentre;
            this.Button(Images.Size32x32.Normal.Warehouse);
            this.ButtonToolTip("Sheep Collection Centre", "Displays the outstanding actions required by a collection centre.");
        }

        protected override void Reset()
        {
            this.gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            List<Result> results = new List<Result>();
            // The connection is opened and stays open while the three counts run, and the using
            // block disposes it once they finish.
            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                // The RowType values 1, 2 and 3 given here are what gridHome_ClickCell switches
                // on, so a new row needs a matching case there to be clickable.
                results.Add(new Result(1, "Collection to Dispatch", PurchaseFactory.CountCollectionComplete(false)));
                results.Add(new Result(2, "LIS On Movements to Send", RalveLia.Data.WebServices.LivestockInformation.Sheep.LiApplicationFactory.CountStatusType(0, 1001)));
                results.Add(new Result(3, "LIS Off Movements to Send", RalveLia.Data.WebServices.LivestockInformation.Sheep.LiApplicationFactory.CountStatusType(0, 1002)));
            }

            // The list passed through e.Result reaches Complete, which casts it back to
            // List<Result> before binding it.
            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            List<Result> results = (List<Result>)e.Result;
            this.gridHome.DataSource = results;
        }

        /// <summary>
        /// Holds one grid row; the property names Description and Qty are the column keys used in
        /// gridHome_InitializeLayout.
        /// </summary>
        private class Result
        {
            public Result(int rowType, string description, int qty)
            {
                this.RowType = rowType;
                this.Description = description;
                this.Qty = qty;
            }

            public int RowType { get; private set; }
            public string Description { get; private set; }
            public int Qty { get; private set; }
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.gridHome.HomeTileSetup();
            UltraGridBand band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Description", "Qty");
            band.Columns["Qty"].StaticWidth(64);
            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Qty"].Header.Caption = "Qty";
            band.CellAppearance(Infragistics.Win.HAlign.Right, "Qty");
            e.Layout.Scrollbars = Scrollbars.None;
        }

        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // A row with Qty 3 gets a pale yellow background, while a row with Qty 0 keeps its
            // default colour.
            if (((Result)e.Row.ListObject).Qty > 0)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 200);
            }
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Row 1 opens the purchases index with FormLoadArgs(1), rows 2 and 3 open the same
            // livestock information index, and any other RowType does nothing.
            switch (((Result)e.Cell.Row.ListObject).RowType)
            {
                case 1:
                    this.Navigate(new FormNavigationItem(MenuSections.Sheep_Purchases_Index, new FormLoadArgs(1)));
                    break;

                case 2:
                    this.Navigate(new FormNavigationItem(MenuSections.SheepLivestockInformationCollectionIndex));
                    break;

                case 3:
                    this.Navigate(new FormNavigationItem(MenuSections.SheepLivestockInformationCollectionIndex));
                    break;
            }
        }
    }
}
