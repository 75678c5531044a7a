/*
 * Home tile that lists six calving interval figures for cows on farm in a small grid: two averages
 * and four counts of cows past a day threshold. DoWork builds one Result row per figure, tagged
 * with a row type from 1 to 6, and Complete binds the list to the grid. The row type then drives
 * both the warning colour in gridHome_InitializeRow and the filtered cattle list that
 * gridHome_ClickCell opens. Three of the thresholds come from the tile settings. The button opens
 * a dialog to change them, after which the tooltip is rebuilt and the tile reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Tiler;

namespace RalveLia.Home.Cattle
{
    public class CalvingInterval : Tile
    {
        #region Constructors...
        public CalvingInterval()
        {
            InitializeComponent();

            Key = 2014;

            Button(RalveLia.Common.Images.Size24x24.Normal.Range, RalveLia.Common.Images.Size24x24.Hot.Range);
            // The placeholders are not in argument order: {0} is the average interval warning, {1}
            // the current year, {2} the not-calved warning and {3} the last interval warning.
            // OnButtonClick builds the same text again, so a change here has to be repeated there.
            ButtonToolTip("Cattle Calving Interval",
                string.Format("This displays"
                + "<br /> • The average calving interval for cows currently on farm (Excludes cows with only one calf )"
                + "<br /> • The average of calving interval for cows calved in {1} against their previous calving (Excludes cows which did not calve in {1})"
                + "<br /> • Any cows with an average calving interval greater than {0} days"
                + "<br /> • Any cows with their last calving interval greater than {3} days"
                + "<br /> • Any cows not calved in the last {2} days"
                + "<br /> • Any cows not calved in the last 410 days"
                + "<br /><br /> Click this button to change the number of days before you are warned about the high calving interval.",
                RalveLia.Data.Settings.Cattle.Tiles.CalvingIntervalWarningDays,
                DateTime.Today.Year,
                RalveLia.Data.Settings.Cattle.Tiles.CalvingInterval410WarningDays,
                RalveLia.Data.Settings.Cattle.Tiles.LastCalvingIntervalWarningDays));
        }
        #endregion

        #region Loading (Reset,DoWork,Complete)...

        /// <summary>
        /// One grid row. RowType is a fixed number from 1 to 6 that the row colouring and the click
        /// navigation switch on, so those switches must stay in step with the numbers DoWork
        /// assigns.
        /// </summary>
        private class Result
        {
            public Result(int rowType, string description, int qty)
            {
                RowType = rowType;
                Description = description;
                Qty = qty;
            }

            public int RowType { get; }
            public string Description { get; }
            public int Qty { get; }
        }

        protected override void Reset()
        {
            // Binding an empty list clears the previous figures while the tile reloads.
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = new List<Result>();
            // The connection stays open for all six queries and is disposed at the end of the
            // block, even if a query throws.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                // Rows 1 and 2 hold averages rather than counts, which is why the row colouring
                // never touches them.
                results.Add(new Result(1, "Average Calving Interval", AnimalFactory.AverageOnFarmCalvingInterval(true)));
                results.Add(new Result(2, "Current Year Calving Interval", AnimalFactory.AverageOnFarmCalvingIntervalYear(true, DateTime.Today.Year)));
                results.Add(new Result(3, $"Avg Calving Interval Over {Settings.Cattle.Tiles.CalvingIntervalWarningDays} Days", AnimalFactory.CountCowOnFarmAverageCalvingIntervalAbove(true, Settings.Cattle.Tiles.CalvingIntervalWarningDays)));
                results.Add(new Result(4, $"Last Calving Interval Over  {Settings.Cattle.Tiles.LastCalvingIntervalWarningDays} Days", AnimalFactory.CountCowOnFarmLastCalvingIntervalAbove(true, Settings.Cattle.Tiles.LastCalvingIntervalWarningDays)));
                // The threshold becomes a cutoff date counted back from today; with a setting of
                // 365, the row counts on-farm cows not calved since today minus 365 days.
                results.Add(new Result(5, $"Cows Not Calved In {Settings.Cattle.Tiles.CalvingInterval410WarningDays} Days", AnimalFactory.CountCowOnFarmNotCalvedSince(true, DateTime.Today.AddDays(-Settings.Cattle.Tiles.CalvingInterval410WarningDays))));
                // Unlike row 5, this row always uses 410 days, whatever the settings say.
                results.Add(new Result(6, "Cows Not Calved In 410 Days", AnimalFactory.CountCowOnFarmNotCalvedSince(true, DateTime.Today.AddDays(-410))));
            }
            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // The grid then raises InitializeRow for each bound row, which is where the warning
            // colours are applied.
            gridHome.DataSource = e.Result;
        }

        protected override void OnButtonClick(EventArgs e)
        {
            // The dialog is disposed once it closes, and the tile changes only when it returns OK.
            using (var dialog = new Dialogs.frmCalvingInterval())
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Rebuilt here because the thresholds shown in the text may have just changed.
                    ButtonToolTip("Cattle Calving Interval",
                        string.Format("This displays"
                        + "<br /> • The average calving interval for cows currently on farm (Excludes cows with only one calf )"
                        + "<br /> • The average of calving interval for cows calved in {1} against their previous calving (Excludes cows which did not calve in {1})"
                        + "<br /> • Any cows with an average calving interval greater than {0} days"
                        + "<br /> • Any cows with their last calving interval greater than {3} days"
                        + "<br /> • Any cows not calved in the last {2} days"
                        + "<br /> • Any cows not calved in the last 410 days"
                        + "<br /><br /> Click this button to change the number of days before you are warned about the high calving interval.",
                        RalveLia.Data.Settings.Cattle.Tiles.CalvingIntervalWarningDays,
                        DateTime.Today.Year,
                        RalveLia.Data.Settings.Cattle.Tiles.CalvingInterval410WarningDays,
                        RalveLia.Data.Settings.Cattle.Tiles.LastCalvingIntervalWarningDays));

                    // Reload is called so the row captions and counts are produced again with the
                    // new thresholds.
                    Reload();
                }
            }
            // The base handler runs whether the dialog was accepted or cancelled.
            base.OnButtonClick(e);
        }
        #endregion

        #region Form Events...

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            UltraGridBand band = e.Layout.Bands[0];
            // Description and Qty are placed in that order. Qty keeps a fixed width of 64 and is
            // right aligned, and both columns show the hand cursor because a click on a cell
            // navigates.
            band.ColumnsShowInOrder(new []{ "Description", "Qty" });
            band.Columns["Qty"].StaticWidth(64);
            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Qty"].Header.Caption = "Qty";
            band.Columns["Description"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
            band.CellAppearance(System.Windows.Forms.Cursors.Hand, HAlign.Right, "Qty");

            e.Layout.Scrollbars = Scrollbars.None;
        }

        private void gridHome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows with a zero quantity keep the default colour. A positive quantity turns rows 3
            // to 5 yellow and row 6 red, so, for example, six cows not calved in 410 days give a
            // red row.
            var item = ((Result)e.Row.ListObject);

            if (item.RowType == 3 && item.Qty > 0)
            {
                e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200); //Yellow
            }
            if (item.RowType == 4 && item.Qty > 0)
            {
                e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200); //Yellow
            }
            if (item.RowType == 5 && item.Qty > 0)
            {
                e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200); //Yellow
            }
            if (item.RowType == 6 && item.Qty > 0)
            {
                e.Row.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 200, 200); //Red
            }
        }

        /// <summary>
        /// Each row type opens the cattle list with its own filter and arguments. Rows 1 and 2
        /// go to the same status filter with the argument 102.
        /// </summary>
        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            // A row type outside 1 to 6 matches no case, and nothing is opened.
            switch (((Result)e.Cell.Row.ListObject).RowType)
            {
                case 1:
                    Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Animals_Index, 
                        new ValraLin.Forms.FormLoadArgs((int)FilterHistoric.Current, new List<object>() { 102 })));                    
                    break;
                case 2:
                    Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Animals_Index,
                        new ValraLin.Forms.FormLoadArgs((int)FilterHistoric.Current, new List<object>() { 102 })));
                    break;
                case 3:
                    // Rows 3 and 4 pass the current threshold setting, the same value DoWork
                    // counted with.
                    Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Animals_Index,
                        new FormLoadArgs(
                            (int)FilterHistoric.CowsAverageCalvingIntervalOver,
                            new List<object> { Data.Settings.Cattle.Tiles.CalvingIntervalWarningDays })));
                    break;
                case 4:
                    Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Animals_Index,
                        new FormLoadArgs((int)FilterHistoric.CowsLastCalvingIntervalOver,
                            new List<object> { Data.Settings.Cattle.Tiles.LastCalvingIntervalWarningDays })));
                    break;
                case 5:
                    // Rows 5 and 6 pass true and a cutoff date computed the same way as in DoWork,
                    // so the list is filtered with the same arguments the count used.
                    Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Animals_Index,
                        new FormLoadArgs(
                            (int)FilterHistoric.Uncalved,
                            new List<object> { true, DateTime.Today.AddDays(-Settings.Cattle.Tiles.CalvingInterval410WarningDays) })));
                    break;
                case 6:
                    Navigate(new FormNavigationItem(Common.MenuSections.Cattle_Animals_Index,
                        new FormLoadArgs((int)FilterHistoric.Uncalved,
                            new List<object> { true, DateTime.Today.AddDays(-410) })));
                    break;
            }
        }
        #endregion

        #region Form Clean Up...
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is declared null and InitializeComponent never assigns it, so here only
            // the base class disposes anything.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gridHome = new ValraLin.Grid.PhsEditGrid();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            this.pnlContent.Size = new System.Drawing.Size(328, 155);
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
            this.gridHome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridHome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHome.LayoutName = null;
            this.gridHome.Location = new System.Drawing.Point(48, 30);
            this.gridHome.Name = "gridHome";
            this.gridHome.PhsLayout = null;
            this.gridHome.Size = new System.Drawing.Size(272, 122);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 672;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridHome_InitializeRow);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // CalvingInterval
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "CalvingInterval";
            this.Size = new System.Drawing.Size(336, 162);
            this.Title = "Cattle Calving Interval";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);

        }
        private ValraLin.Grid.PhsEditGrid gridHome;

        #endregion
    }
}
