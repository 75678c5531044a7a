/*
 * Shows how many cattle were born, bought, sold and died in each of the last four calendar months,
 * with the current month last. DoWork walks back from the current month, asks EventFactory for
 * per-type counts over each whole month, then reverses the rows so the oldest comes first. It
 * passes them to Complete through e.Result. Each row keeps its Month and Year, so a click on a
 * count cell can rebuild that month's date range and open the matching event list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Cattle.Reports;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Dates;
using ValraLin.Forms;
using ValraLin.Tiler;
using Images = RalveLia.Common.Images;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Home.Cattle
{
    public class RecentEvents : Tile
    {
        private System.ComponentModel.IContainer components;
        private ValraLin.Grid.PhsEditGrid gridHome;
        /// <summary>
        /// These two labels are sized in InitializeComponent as a 1-pixel-high and a 1-pixel-wide
        /// strip, both styled CustomControlDivider.
        /// </summary>
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;


        #region Constructor

        public RecentEvents()
        {
            InitializeComponent();
            key = PanelType.Cattle.RecentEvents;

            Button(Images.Size32x32.Normal.Timetable);
            ButtonToolTip("Cattle Recent Events", "This displays the birth, purchase, sale and death counts for this month and the previous three.");
        }

        #endregion

        #region Tile Interface

        protected override void Reset() { gridHome.DataSource = new List<Result>(); }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var r = new List<Result>();

            var month = DateTime.Today.Month;
            var year = DateTime.Today.Year;

            // There are four passes: the current month and the three before it. Starting in
            // February, for example, the loop gives February and January, then December and
            // November of the previous year.
            for (int i1 = 0; i1 < 4; i1++)
            {
                // The range runs from day 1 to the day DaysInMonth returns, so February ends on
                // the 28th, or on the 29th in a leap year.
                var events = EventFactory.CountEventTypes(new DateTime(year, month, 1), new DateTime(year, month, DateTime.DaysInMonth(year, month)));

                r.Add(new Result
                {
                    Month = month,
                    Year = year,
                    Name = DateTool.MonthToString(month),
                    Births = events.TryGetValue(Enums.EventType.Birth, out int count) ? count : 0,
                    Purchases = events.TryGetValue(Enums.EventType.Purchase, out count) ? count : 0,
                    Sales = events.TryGetValue(Enums.EventType.Sale, out count) ? count : 0,
                    Deaths = events.TryGetValue(Enums.EventType.Death, out count) ? count : 0,
                });

                // January steps back to December of the previous year. Any other month just
                // decrements.
                if (month == 1)
                {
                    month = 12;
                    year -= 1;
                }
                else
                {
                    month -= 1;
                }
            }

            // The loop builds rows newest first. Reversing puts them in calendar order, oldest at
            // the top.
            r.Reverse();

            e.Result = r;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e) { gridHome.DataSource = e.Result; }

        #endregion

        /// <summary>
        /// Month and Year are not among the columns ordered for display. They are kept so ClickCell
        /// can rebuild the month's date range.
        /// </summary>
        public class Result
        {
            public int Month { get; set; }
            public int Year { get; set; }
            public string Name { get; set; }
            public int Births { get; set; }
            public int Purchases { get; set; }
            public int Sales { get; set; }
            public int Deaths { get; set; }
        }


        #region Grid Events

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Name", "Births", "Purchases", "Sales", "Deaths");
            band.Columns["Name"].Header.Caption = "Month";
            band.Columns["Births"].Header.Caption = "Born";
            band.Columns["Purchases"].Header.Caption = "Bought";
            band.Columns["Sales"].Header.Caption = "Sold";
            band.Columns["Deaths"].Header.Caption = "Died";

            // Only the four count columns get the hand cursor and right alignment, matching the
            // cells that ClickCell acts on.
            band.CellAppearance(Cursors.Hand, Infragistics.Win.HAlign.Right, "Births", "Purchases", "Sales", "Deaths");
        }

        private void gridHome_ClickCell(object sender, ClickCellEventArgs e)
        {
            var r = (Result)e.Cell.Row.ListObject;
            var fromDate = new DateTime(r.Year, r.Month, 1);
            // The month's range is rebuilt the same way DoWork built it, so the opened list covers
            // the same days as the count that was clicked.
            var toDate = new DateTime(r.Year, r.Month, DateTime.DaysInMonth(r.Year, r.Month));

            // The column key picks the event form. Births filter by BirthDate, while the others
            // filter by Date, and a click on the Month column does nothing.
            switch (e.Cell.Column.Key)
            {
                case "Births":
                    Navigate(new FormNavigationItem(Enums.FormKey.EventBirth, new FormLoadArgs((int)Enums.FormLoadArg.BirthDate, fromDate, toDate)));
                    break;
                case "Purchases":
                    Navigate(new FormNavigationItem(Enums.FormKey.EventPurchase, new FormLoadArgs((int)Enums.FormLoadArg.Date, fromDate, toDate)));
                    break;
                case "Sales":
                    Navigate(new FormNavigationItem(Enums.FormKey.EventSale, new FormLoadArgs((int)Enums.FormLoadArg.Date, fromDate, toDate)));
                    break;
                case "Deaths":
                    Navigate(new FormNavigationItem(Enums.FormKey.EventDeath, new FormLoadArgs((int)Enums.FormLoadArg.Date, fromDate, toDate)));
                    break;
            }
        }

        #endregion

        #region Visual Studio

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not during finalisation.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.gridHome = new ValraLin.Grid.PhsEditGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            this.pnlContent.Size = new System.Drawing.Size(328, 124);
            // 
            // gridHome
            // 
            this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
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
            this.gridHome.Location = new System.Drawing.Point(48, 32);
            this.gridHome.Name = "gridHome";
            this.gridHome.PhsLayout = null;
            this.gridHome.Size = new System.Drawing.Size(272, 88);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 668;
            this.gridHome.Text = "grid1";
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(48, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(272, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 669;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(48, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 670;
            // 
            // RecentEvents
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "RecentEvents";
            this.Size = new System.Drawing.Size(336, 131);
            this.Title = "Cattle Recent Events";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
