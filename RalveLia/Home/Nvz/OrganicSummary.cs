/*
 * Shows a home-page tile that totals the organic fertiliser applied in the NVZ home-page year,
 * split into four categories plus a total row. DoWork loads every fertiliser record for the year
 * and adds each record's converted quantity and nitrogen kilograms into its category's Result. It
 * then appends a row summing the four categories and hands the list through e.Result to Complete,
 * which binds it to the grid. Reset retitles the tile and clears the grid, and the button opens a
 * year dialog and reloads all tiles when the dialog is confirmed.
 */
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Land;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Tiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Home.Nvz
{
    public partial class OrganicSummary : Tile
    {
        #region Initailisation

        public OrganicSummary()
        {
            InitializeComponent();

            key = PanelType.Nvz.OrganicSummary;
            Title = string.Format("NVZ Organic Manure Applied {0}", Settings.Nvz.HomePageYear);
            Button(Common.Images.Size32x32.Normal.Cattle, Common.Images.Size32x32.Hot.Cattle);
            ButtonToolTip("NVZ Organic Fertiliser Summary", "Displays the total fertiliser and nitrogen applied in the given crop year broken down by category. Click this button to change the year.");
        }

        protected override void Reset()
        {
            Title = string.Format("NVZ Organic Manure Applied {0}", Settings.Nvz.HomePageYear);
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = new List<Result>();

            // RowType numbers the rows 1 to 5 in display order. The four category rows are created
            // before the loop, so each one appears with zero totals even when nothing in that
            // category was applied.
            var farmyardManure = new Result(1, "Farmyard Manure");
            var poultryManure = new Result(2, "Poultry Manure");
            var slurryLiquidManure = new Result(3, "Slurry");
            var other = new Result(4, "Other");

            foreach (Fert fert in FertFactory.LoadYear(Settings.Nvz.HomePageYear))
            {
                // Fertiliser types 3, 4 and 7 map to farmyard, poultry and other, while 5 and 6
                // both add into slurry. Any other type is skipped and counts in neither a category
                // nor the total. For example, a type 5 record of 10 and a type 6 record of 15,
                // after conversion, give a Slurry quantity of 25.
                switch (fert.FertiliserType)
                {
                    case 3:
                        // Quantities for farmyard, poultry and other are converted to unit 104,
                        // while slurry uses unit 204. Nitrogen is added as stored, in kilograms.
                        farmyardManure.Qty += Units.Convert(fert.QtyAppliedUnit, fert.QtyApplied, 104);
                        farmyardManure.Nitrogen += fert.NitrogenAppliedKg;
                        break;
                    case 4:
                        poultryManure.Qty += Units.Convert(fert.QtyAppliedUnit, fert.QtyApplied, 104);
                        poultryManure.Nitrogen += fert.NitrogenAppliedKg;
                        break;
                    case 5:
                    case 6:
                        slurryLiquidManure.Qty += Units.Convert(fert.QtyAppliedUnit, fert.QtyApplied, 204);
                        slurryLiquidManure.Nitrogen += fert.NitrogenAppliedKg;
                        break;
                    case 7:
                        other.Qty += Units.Convert(fert.QtyAppliedUnit, fert.QtyApplied, 104);
                        other.Nitrogen += fert.NitrogenAppliedKg;
                        break;
                }
            }

            results.Add(farmyardManure);
            results.Add(poultryManure);
            results.Add(slurryLiquidManure);
            results.Add(other);

            // The total sums only the four category rows, because it is added to results after the
            // sums are taken.
            var total = new Result(5, "Total Applied");
            total.Qty = results.Sum(item => item.Qty);
            total.Nitrogen = results.Sum(item => item.Nitrogen);
            results.Add(total);

            e.Result = results;
        }

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            gridHome.DataSource = e.Result;
        }

        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            using (var dialog = new frmNvzYear())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.ReloadAll();
                }
            }
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();

            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Description", "Qty", "Nitrogen");
            band.Columns["Qty"].StaticWidth(64);
            band.Columns["Nitrogen"].StaticWidth(64);
            band.Columns["Description"].Header.Caption = "Fertiliser Type";
            band.Columns["Qty"].Header.Caption = "Qty t/m³";
            band.Columns["Nitrogen"].Header.Caption = "N kg";

            // The format is applied only for display, so the decimals keep their fractions and are
            // shown rounded; for example, 1234.5 is shown as 1,235.
            band.Columns["Qty"].Format = "#,##0";
            band.Columns["Nitrogen"].Format = "#,##0";

            band.CellAppearance(HAlign.Right, "Qty", "Nitrogen");

            e.Layout.Scrollbars = Scrollbars.Automatic;
        }

        #endregion

        #region Private Classes:  Result

        private class Result
        {
            public Result(int rowType, string description)
            {
                RowType = rowType;
                Description = description;
            }

            public int RowType { get; }
            public string Description { get; }
            /// <summary>
            /// Qty and Nitrogen are settable so that DoWork can add into them, and they start at
            /// zero.
            /// </summary>
            public decimal Qty { get; set; }
            public decimal Nitrogen { get; set; }
        }

        #endregion

    }
}
