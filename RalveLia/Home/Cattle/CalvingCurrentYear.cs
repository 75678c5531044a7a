/*
 * Shows a home tile of current-year calving figures as a six-row grid. DoWork fixes the start of
 * the year in calveStart and gathers the counts and a success percentage into a list of Result
 * rows. Complete binds that list to the grid, and Reset binds an empty list. Each row's RowType,
 * numbered 1 to 6, drives both the yellow highlight in InitializeRow and the screen that ClickCell
 * opens. calveStart is passed on so that screen filters from the same date the counts used.
 */
using Db = RalveLia.Data.Db;
namespace RalveLia.Home.Cattle
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using ValraLin;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Tiler;

    using RalveLia.Data;
    using RalveLia.Data.Cattle;

    public partial class CalvingCurrentYear : Tile
    {
        #region Private Types

        /// <summary>
        /// One grid row. RowType is the value that InitializeRow and ClickCell switch on, so
        /// renumbering rows here means changing both handlers.
        /// </summary>
        private class Result
        {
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
            /// The grid shows this instead of Qty so that the suffix can be appended: row 6 passes
            /// "%", so a Qty of 93 appears as 93%.
            /// </summary>
            public string Display
            {
                get
                {
                    if (!this.Suffix.Empty())
                    {
                        return string.Format("{0}{1}", this.Qty, this.Suffix);
                    }

                    return this.Qty.ToString();
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Set in DoWork to 1 January of the current year and read back by ClickCell. Until DoWork
        /// first runs, it holds the default DateTime.
        /// </summary>
        private DateTime calveStart;

        #region Constructor

        public CalvingCurrentYear()
        {
            this.InitializeComponent();

            this.key = PanelType.Cattle.CalvingCurrentYear;
            // The year in the title and tooltip is fixed when the tile is built, while calveStart
            // is recomputed on every DoWork.
            this.Title = string.Format(" Calving Statistics {0}", DateTime.Today.Year);

            this.Button(RalveLia.Common.Images.Size32x32.Normal.Calf);
            this.ButtonToolTip("Cattle Calving Current Year", string.Format("This displays the cows calved and not calved in the current year, {0}, the cows still due to calve, the number calves born this year and the number of those which died before being tagged.", DateTime.Today.Year));
        }

        #endregion Constructor

        #region Protected Methods

        protected override void Reset()
        {
            this.gridHome.DataSource = new List<Result>();
        }      

        protected override void DoWork(DoWorkEventArgs e)
        {
            this.calveStart = new DateTime(DateTime.Today.Year, 1, 1);

            var result = new List<Result>();

            using (var phsConnection = Db.Farm.Connection.DbConnection)
            {
                phsConnection.Open();

                // Both counts are kept in locals because rows 4 and 5 show them and row 6 derives
                // its percentage from them.
                var calfBirthEvents = EventFactory.CountSinceType(Data.Cattle.Enums.EventType.Birth, this.calveStart);
                var deadBirths = BirthFactory.CountDeadBirthsSince(this.calveStart);

                result.Add(new Result(1, "Cows Calved", AnimalFactory.CountCowOnFarmCalvedSince(true, this.calveStart), string.Empty));
                result.Add(new Result(2, "Cows Due To Calve", ServiceFactory.CountToCalf(), string.Empty));
                result.Add(new Result(3, "Cows Not Calved", AnimalFactory.CountCowOnFarmNotCalvedSince(true, this.calveStart), string.Empty));
                result.Add(new Result(4, "Calves Born", calfBirthEvents, string.Empty));
                result.Add(new Result(5, "Calves Died Before Registration", deadBirths, string.Empty));
                // This uses integer arithmetic: with 40 births and 3 dead, 300 / 40 truncates to
                // 7, giving 93%. With no births it yields 0 rather than dividing by zero.
                result.Add(new Result(6, "Calving Success", calfBirthEvents == 0 ? 0 : 100 - ((deadBirths * 100) / calfBirthEvents), "%"));
            }

            e.Result = result;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            this.gridHome.DataSource = e.Result;
        }

        #endregion Protected Methods
        
        #region Event Handlers

        private void gridHome_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Description", "Display");
            band.Columns["Display"].StaticWidth(64);

            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Display"].Header.Caption = "Qty";

            band.CellAppearance(Infragistics.Win.HAlign.Right, "Display");

            // Scrolling is switched off, so the grid shows only the rows that fit its size.
            e.Layout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
        }

        private void gridHome_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            var result = (Result)e.Row.ListObject;

            // Rows 2 and 3 get the same pale yellow only when their count is above zero, which
            // flags cows still due or not yet calved.
            if (result.RowType == 2 && result.Qty > 0)
                e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            else if (result.RowType == 3 && result.Qty > 0)
                e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);

            // Row 6 has no case in ClickCell, so it keeps the default cursor while every other row
            // shows a hand.
            if (result.RowType != 6)
            {
                e.Row.Appearance.Cursor = Cursors.Hand;
            }
        }

        private void gridHome_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            var result = (Result)e.Cell.Row.ListObject;

            // Rows 1 and 3 open the animals list with the Calved or Uncalved filter, and rows 4
            // and 5 open the births list with load type 1 or 2, all starting from calveStart. Row
            // 6 matches no case and does nothing.
            switch (result.RowType)
            {
                case 1:
                    this.Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.Calved, new List<object> { true, this.calveStart })));
                    break;
                case 2:
                    this.Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Services_Index, new FormLoadArgs((int)RalveLia.Cattle.ServiceItems.ServiceLoadType.ToCheck)));
                    break;
                case 3:
                    this.Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Animals_Index, new FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.Uncalved, new List<object> { true, this.calveStart })));
                    break;
                case 4:
                    this.Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Births_Index, new FormLoadArgs(1, new List<object> { this.calveStart })));
                    break;
                case 5:
                    this.Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Births_Index, new FormLoadArgs(2, new List<object> { this.calveStart })));
                    break;
            }
        }

        #endregion Event Handlers
    }
}
