/*
 * Builds a home tile that totals cattle purchase prices for this year and the two before it, split
 * into five age bands plus a total row. DoWork fetches purchases from 1 January two years back to
 * 31 December this year. It adds each price to a band chosen from a date difference and to a
 * column chosen by the event year, then puts the list in e.Result. Complete binds the list to the
 * grid, and InitializeLayout orders, formats and captions the year columns.
 */
using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Tiler;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Home.Cattle
{
    public class PurchaseYearTotals : Tile
    {
        /// <summary>
        /// One grid row: RowType is the age band (1 to 5) or the total row (6), and the three
        /// decimals hold the summed prices for each year column.
        /// </summary>
        private class Result
        {
            public Result(int rowType, string description)
            {
                RowType = rowType;
                Description = description;
            }

            public int RowType { get; }

            public string Description { get; }

            public decimal Current { get; set; }

            public decimal Previous { get; set; }

            public decimal History { get; set; }
        }

        private System.ComponentModel.IContainer components;
        private ValraLin.Grid.PhsEditGrid gridHome;

        public PurchaseYearTotals()
        {
            InitializeComponent();

            key = PanelType.Cattle.PurchaseYearTotals;

            Button(Common.Images.Size32x32.Normal.BarChart);
            ButtonToolTip("Cattle Yearly Purchase Totals", "This displays the total purchases per year broken down by age group.");
        }

        protected override void Reset()
        {
        }

        protected override void DoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            var rtn = new List<Result>();
            var current = DateTime.Today.Year;
            // In each tuple, Item1 is the date that picks the year column, Item2 is compared with
            // it to pick the age band, and Item3 is the price that gets added.
            var purchases = PurchaseFactory.TuplesEventDateBirthDatePurchasePrice(new DateTime(current - 2, 1, 1), new DateTime(current, 12, 31));

            // All five bands are added before the loop, so each Find call below always matches a
            // row, and a band with no purchases still shows as zero.
            rtn.Add(new Result(1, "0-6 Months"));
            rtn.Add(new Result(2, "6-12 Months"));
            rtn.Add(new Result(3, "12-20 Months"));
            rtn.Add(new Result(4, "20-24 Months"));
            rtn.Add(new Result(5, "24+ Months"));

            foreach (var purchasePrices in purchases)
            {
                var group = 0;
                var difference = purchasePrices.Item2.Difference(purchasePrices.Item1);

                // Bands are half-open ranges on the Months value: for example 5 falls in band 1, 8
                // in band 2, exactly 12 in band 3, and 24 or more in band 5.
                if (difference.Months < 6) group = 1;
                else if (difference.Months < 12) group = 2;
                else if (difference.Months < 20) group = 3;
                else if (difference.Months < 24) group = 4;
                else group = 5;

                // Only the year of Item1 picks the column; any year other than this one or last
                // year goes to History, which the grid captions as two years back.
                if (purchasePrices.Item1.Year == current)
                    rtn.Find(item => item.RowType == group).Current += purchasePrices.Item3;
                else if (purchasePrices.Item1.Year == current - 1)
                    rtn.Find(item => item.RowType == group).Previous += purchasePrices.Item3;
                else
                    rtn.Find(item => item.RowType == group).History += purchasePrices.Item3;
            }

            var totals = new Result(6, "Total");


            // The sums are taken before the total row is added to the list, so that row is not
            // counted in its own totals.
            totals.Current = rtn.Sum(item => item.Current);
            totals.Previous = rtn.Sum(item => item.Previous);
            totals.History = rtn.Sum(item => item.History);

            rtn.Add(totals);

            e.Result = rtn;
        }

        protected override void Complete(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            gridHome.DataSource = e.Result;
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Description", "History", "Previous", "Current");

            band.Columns["Current"].StaticWidth(60);
            band.Columns["Previous"].StaticWidth(60);
            band.Columns["History"].StaticWidth(60);

            // C0 shows the sums as currency with no decimal places.
            band.Columns["Current"].Format = "C0";
            band.Columns["Previous"].Format = "C0";
            band.Columns["History"].Format = "C0";

            band.Columns["Description"].Header.Caption = "Status";
            // The captions are built from today's year so they match the Current, Previous and
            // History buckets filled in DoWork.
            band.Columns["Current"].Header.Caption = DateTime.Today.Year.ToString();
            band.Columns["Previous"].Header.Caption = (DateTime.Today.Year - 1).ToString();
            band.Columns["History"].Header.Caption = (DateTime.Today.Year - 2).ToString();

            band.CellAppearance(HAlign.Right, "History", "Previous", "Current");

            e.Layout.Scrollbars = Scrollbars.None;
        }

        #region IDisposable
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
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
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            this.pnlContent.Size = new System.Drawing.Size(328, 153);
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
            this.gridHome.TabIndex = 673;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            // 
            // PurchaseYearTotals
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "PurchaseYearTotals";
            this.Size = new System.Drawing.Size(336, 160);
            this.Title = "Cattle Purchase Statistics";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
