/*
 * Builds a small tile grid of sale price totals for the current year, the previous year and the
 * year before, split into five age bands plus a total row. DoWork fetches tuples covering those
 * three calendar years, puts each one in a band by the Months value of Item2.Difference(Item1) and
 * in a year column by the year of Item1, then leaves the rows in e.Result, which Complete binds to
 * the grid. Reset binds an empty list of rows. gridHome_InitializeLayout orders, sizes, formats
 * and captions the columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;

namespace RalveLia.Home.Cattle {
    public partial class SaleYearTotals : ValraLin.Tiler.Tile {
        public SaleYearTotals() {
            InitializeComponent();

            key = PanelType.Cattle.SaleYearTotals;

            base.Button(Common.Images.Size32x32.Normal.BarChart);
            base.ButtonToolTip("Cattle Yearly Sale Totals", "This displays the total sales per year broken down by age group.");
        }

        protected override void Reset() {
            this.gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e) {
            List<Result> results = new List<Result>();

            int year = DateTime.Today.Year;

            // The query runs from 1 January two years back to 31 December of this year, which is
            // the same three-year span the Current, Previous and History columns cover.
            List<Tuple<DateTime, DateTime, decimal>> list = SaleFactory.TuplesEventDateBirthDateSalePrice(new DateTime(year - 2, 1, 1), new DateTime(year, 12, 31));

            // Rows 1 to 5 are created before the loop. Every group the loop picks is one of these,
            // so Find always has a row to return.
            results.Add(new Result(1, "0-6 Months"));
            results.Add(new Result(2, "6-12 Months"));
            results.Add(new Result(3, "12-20 Months"));
            results.Add(new Result(4, "20-24 Months"));
            results.Add(new Result(5, "24+ Months"));

            foreach (Tuple<DateTime, DateTime, decimal> item in list) {
                int group;
                // Each band includes its lower bound and excludes its upper one. A value of 6 goes
                // to group 2, 20 goes to group 4, and 24 or more goes to group 5. Anything below
                // 6, including a negative value, lands in group 1.
                int months = item.Item2.Difference(item.Item1).Months;
                if (months < 6) {
                    group = 1;
                } else if (months < 12) {
                    group = 2;
                } else if (months < 20) {
                    group = 3;
                } else if (months < 24) {
                    group = 4;
                } else {
                    group = 5;
                }
                // The year of Item1 picks the column: this year goes to Current, last year to
                // Previous, and any other year to History. Within the queried range, History
                // normally means two years back.
                if (item.Item1.Year == year) {
                    results.Find(x => x.RowType == group).Current += item.Item3;
                } else if (item.Item1.Year == year - 1) {
                    results.Find(x => x.RowType == group).Previous += item.Item3;
                } else {
                    results.Find(x => x.RowType == group).History += item.Item3;
                }
            }

            // The sums are taken before the total row is added, so the total is not counted in its
            // own figures.
            var totals = new Result(6, "Total");
            totals.Current = results.Sum(x => x.Current);
            totals.Previous = results.Sum(x => x.Previous);
            totals.History = results.Sum(x => x.History);
            results.Add(totals);

            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e) {
            this.gridHome.DataSource = e.Result;
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            gridHome.HomeTileSetup();

            UltraGridBand band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Description", "History", "Previous", "Current");

            band.Columns["Current"].StaticWidth(60);
            band.Columns["Previous"].StaticWidth(60);
            band.Columns["History"].StaticWidth(60);

            // C0 shows the amounts as whole currency units with no decimals.
            band.Columns["Current"].Format = "C0";
            band.Columns["Previous"].Format = "C0";
            band.Columns["History"].Format = "C0";

            band.Columns["Description"].Header.Caption = "Status";
            // The headers show the actual years. Both this handler and DoWork read DateTime.Today,
            // so each column's caption names the year summed into it.
            band.Columns["Current"].Header.Caption = DateTime.Today.Year.ToString();
            band.Columns["Previous"].Header.Caption = (DateTime.Today.Year - 1).ToString();
            band.Columns["History"].Header.Caption = (DateTime.Today.Year - 2).ToString();

            band.CellAppearance(HAlign.Right, new string[] { "History", "Previous", "Current" });
            e.Layout.Scrollbars = Scrollbars.None;
        }
        /// <summary>
        /// One grid row. RowType 1 to 5 are the age bands and 6 is the total. After construction
        /// only the three amounts change, as DoWork adds into them.
        /// </summary>
        private class Result {
            public Result(int rowType, string description) {
                this.RowType = rowType;
                this.Description = description;
            }

            public int RowType { get; }
            public string Description { get; }
            public decimal Current { get; set; }
            public decimal Previous { get; set; }
            public decimal History { get; set; }
        }
    }
}
