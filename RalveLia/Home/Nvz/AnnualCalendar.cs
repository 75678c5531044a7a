using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Stock.Enums;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Tiler;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Nvz
{
    /// <summary>
    /// Home-page tile laying the chosen year's fertiliser applications out by month: the organic
    /// and manufactured nitrogen applied in each month.
    /// </summary>
    public class AnnualCalendar : Tile
    {
        private readonly PhsEditGrid gridHome = new PhsEditGrid { Location = new System.Drawing.Point(48, 30), Size = new System.Drawing.Size(272, 106), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, StyleSetName = "HomeGrid" };

        public AnnualCalendar()
        {
            key = PanelType.Nvz.AnnualCalendar;
            Title = string.Format("NVZ Annual Calendar {0}", Settings.Nvz.HomePageYear);
            Button(Images.Size32x32.Normal.Warehouse, Images.Size32x32.Hot.Warehouse);
            ButtonToolTip("NVZ Annual Calendar", "Displays the organic and manufactured nitrogen applied in each month of the given crop year. Click this button to change the year.");
            Size = new System.Drawing.Size(336, 144);
            gridHome.InitializeLayout += gridHome_InitializeLayout;
            pnlContent.ClientArea.Controls.Add(gridHome);
        }

        protected override void Reset()
        {
            Title = string.Format("NVZ Annual Calendar {0}", Settings.Nvz.HomePageYear);
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = Enumerable.Range(1, 12).Select(month => new Result { Month = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(month) }).ToList();
            foreach (Fert fert in FertFactory.LoadYear(Settings.Nvz.HomePageYear))
            {
                var result = results[fert.OperationDate.Month - 1];
                if (FertiliserType.IsOrganic(fert.FertiliserType))
                    result.Organic += fert.NitrogenAppliedKg;
                else if (FertiliserType.IsManufactured(fert.FertiliserType))
                    result.Manufactured += fert.NitrogenAppliedKg;
            }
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
                    ReloadAll();
            }
        }

        private void gridHome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gridHome.HomeTileSetup();
            var band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("Month", "Organic", "Manufactured");
            band.Columns["Organic"].Header.Caption = "Organic N kg";
            band.Columns["Manufactured"].Header.Caption = "Manufactured N kg";
            band.Columns["Organic"].Format = "#,##0";
            band.Columns["Manufactured"].Format = "#,##0";
            band.CellAppearance(HAlign.Right, "Organic", "Manufactured");
            e.Layout.Scrollbars = Scrollbars.Automatic;
        }

        private class Result
        {
            public string Month { get; set; }
            public decimal Organic { get; set; }
            public decimal Manufactured { get; set; }
        }
    }
}
