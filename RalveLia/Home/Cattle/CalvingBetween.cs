/*
 * Shows a small grid of calving statistics over the last N days, where N is the calving-days tile
 * setting. DoWork computes the window start, runs the counts and hands the rows to Complete
 * through e.Result, which binds them to the grid. The start date is kept in a field so that
 * clicking a row later opens the matching screen filtered by the same window the counts used. The
 * button opens a dialog to change the durations and reloads the tile when it is accepted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RalveLia.Home.Cattle.Dialogs;
using RalveLia.Data;
using ValraLin;
using ValraLin.Data;
using Db = RalveLia.Data.Db;

// ReSharper disable ALL

namespace RalveLia.Home.Cattle
{
    
    public class CalvingBetween : ValraLin.Tiler.Tile
    {
        /// <summary>
        /// Start of the counting window, set by DoWork and read by the cell-click handler; until
        /// the first DoWork it holds the default DateTime.
        /// </summary>
        DateTime calveStart;
        IContainer components;
        ValraLin.Grid.PhsEditGrid gridHome;

        public CalvingBetween()
        {
            InitializeComponent();
            key = PanelType.Cattle.CalvingBetween;
            Title = string.Format(" Calving Statistics Last {0} Days", Settings.Cattle.Tiles.CalvingDays);
            Button(Common.Images.Size32x32.Normal.Calf,
                   Common.Images.Size32x32.Hot.Calf);
            ButtonToolTip("Cattle Calving",
                          string.Format(@"This displays the cows calved and not calved in the last {0} days, the cows due to calve in the next {1} days, the number calves born in the last {2} days and the number of those which died before being tagged. Click this button to change the durations.", Settings.Cattle.Tiles.CalvingDays, Globals.BusinessDetails.Cattle.DueDateNotice, Settings.Cattle.Tiles.CalvingDays));
        }

        #region Overrides

        protected override void Reset()
        {
            // Binding an empty list clears the grid's rows.
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            int days = Settings.Cattle.Tiles.CalvingDays; 
            // With the setting at 30, the window starts 30 days before today at midnight, since
            // DateTime.Today has no time part.
            calveStart = DateTime.Today.AddDays(-days);


            List<Result> rslts = new List<Result>();
            using (PhsConnection cn = Db.Farm.Connection.DbConnection)
            {
                // The connection stays open for all the counts below and is disposed when the
                // using block ends.
                cn.Open();
                int calved = Data.Cattle.EventFactory.CountSinceType(Data.Cattle.Enums.EventType.Birth, calveStart);
                int deadBirths = Data.Cattle.BirthFactory.CountDeadBirthsSince(calveStart);
                rslts.Add(new Result(1, "Cows Calved", Data.Cattle.AnimalFactory.CountCowOnFarmCalvedSince(true,calveStart), string.Empty));
                rslts.Add(new Result(2, "Cows Due To Calve", Data.Cattle.ServiceFactory.CountToCalf(), string.Empty));
                rslts.Add(new Result(3, "Cows Not Calved", Data.Cattle.AnimalFactory.CountCowOnFarmNotCalvedSince(true,calveStart), string.Empty));
                rslts.Add(new Result(4, "Calves Born", calved, string.Empty));
                rslts.Add(new Result(5, "Calves Died Before Registration", deadBirths, string.Empty));
                // Integer arithmetic rounds the dead percentage down, e.g. 40 calved and 3 dead
                // gives 300/40 = 7 and a success of 93; with no births the value is 0 rather than
                // a division by zero.
                rslts.Add(new Result(6, "Calving Success", calved==0?0:100-((deadBirths*100) /calved), "%"));
            }
            e.Result = rslts;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            gridHome.DataSource = e.Result;
        }

        #endregion

        #region Event Handlers

        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);
            using (frmCalving frm = new frmCalving())
            {
                // Only an OK result refreshes the title, tooltip and data, so cancelling leaves
                // the tile as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Title = string.Format(" Calving Statistics Last {0} Days", Settings.Cattle.Tiles.CalvingDays);
                    ButtonToolTip("Cattle Calving",
                        string.Format(@"This displays the cows calved and not calved in the last {0} days, the cows due to calve in the next {1} days, the number calves born in the last {2} days and the number of those which died before being tagged. Click this button to change the durations.", Settings.Cattle.Tiles.CalvingDays, Globals.BusinessDetails.Cattle.DueDateNotice, Settings.Cattle.Tiles.CalvingDays));
                    Reload();
                }
            }
        }

        private void gridHome_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
            // Description and Display are the columns named for ordering; Display already joins
            // Qty and Suffix into one text.
            band.ColumnsShowInOrder(new [] {"Description","Display"});
            band.Columns["Display"].StaticWidth(64);
            band.Columns["Description"].Header.Caption = "Status";
            band.Columns["Display"].Header.Caption = "Qty";
            band.CellAppearance(Infragistics.Win.HAlign.Right, "Display");
            e.Layout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
        }


        private void gridHome_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            Result row = (Result)e.Row.ListObject;
            // Rows 2 (due to calve) and 3 (not calved) are tinted pale yellow when their quantity
            // is above zero; other rows keep the grid's default colour.
            if (row.RowType == 2 && row.Qty > 0)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 200); 
            }
            else if (row.RowType == 3 && row.Qty > 0)
            {
                e.Row.Appearance.BackColor = Color.FromArgb(255, 255, 200);
            }
            // The success row (type 6) has no target screen in ClickCell, so it alone gets no hand
            // cursor.
            if (row.RowType != 6)
            {
                e.Row.Appearance.Cursor = Cursors.Hand;
            }
        }

        private void gridHome_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            Result row = (Result)e.Cell.Row.ListObject;
            // Types 1 and 3 open the animal list with the calved or uncalved filter and the window
            // start, 2 opens services, 4 and 5 open births with load values 1 and 2 and the window
            // start; type 6 does nothing.
            switch (row.RowType)
            {
                case 1: Navigate(new ValraLin.Forms.FormNavigationItem(Common.MenuSections.Cattle_Animals_Index, new ValraLin.Forms.FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.Calved, new List<Object> { true, calveStart }))); break;
                case 2: Navigate(new ValraLin.Forms.FormNavigationItem(Common.MenuSections.Cattle_Services_Index, new ValraLin.Forms.FormLoadArgs((int)RalveLia.Cattle.ServiceItems.ServiceLoadType.ToCheck))); break;
                case 3: Navigate(new ValraLin.Forms.FormNavigationItem(Common.MenuSections.Cattle_Animals_Index, new ValraLin.Forms.FormLoadArgs((int)RalveLia.Cattle.AnimalItems.FilterHistoric.Uncalved, new List<Object> { true, calveStart }))); break;
                case 4: Navigate(new ValraLin.Forms.FormNavigationItem(Common.MenuSections.Cattle_Births_Index, new ValraLin.Forms.FormLoadArgs(1, new List<Object> { calveStart }))); break;
                case 5: Navigate(new ValraLin.Forms.FormNavigationItem(Common.MenuSections.Cattle_Births_Index, new ValraLin.Forms.FormLoadArgs(2, new List<Object> { calveStart }))); break;
                default: break;
            }
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Generated Code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
            this.pnlContent.Size = new System.Drawing.Size(328, 153);
            // 
            // gridHome
            // 
            this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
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
            this.gridHome.Size = new System.Drawing.Size(272, 122);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 672;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridHome_InitializeRow);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // Calving
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "Calving";
            this.Size = new System.Drawing.Size(336, 160);
            this.Title = " Calving Statistics";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Helper Classes

        /// <summary>
        /// One grid row: a fixed row type that drives highlighting and click navigation, a caption,
        /// a count and an optional suffix appended for display.
        /// </summary>
        private class Result
        {
            public Result(int rowType, string description, int qty, string suffix)
            {
                RowType = rowType;
                Description = description;
                Qty = qty;
                Suffix = suffix;
            }

            public int RowType { get; set; }
            public string Description { get; set; }
            public int Qty { get; set; }
            public string Suffix { get; set; }

            public string Display
            {
                get
                {
                    // With Suffix "%" and Qty 93 this yields "93%"; an empty suffix, as on rows 1
                    // to 5, yields just the number.
                    return ValraLin.Data.Extensions.Empty(Suffix) ? Qty.ToString() : string.Format("{0}{1}",Qty,Suffix);
                }
            }
        }
        #endregion

    }
}
