using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Tiler;
using FarmLimit = RalveLia.Data.Nvz.FarmLimit;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Nvz
{
    /// <summary>
    /// Home-page tile showing the active NVZ farm limit calculation of the chosen year: the
    /// nitrogen from livestock and imports against the farm's limit.
    /// </summary>
    public class NitrogenFarmLimit : Tile
    {
        private readonly PhsEditGrid gridHome = new PhsEditGrid { Location = new System.Drawing.Point(48, 30), Size = new System.Drawing.Size(272, 106), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, StyleSetName = "HomeGrid" };

        public NitrogenFarmLimit()
        {
            key = PanelType.Nvz.NFarmLimit;
            Title = string.Format("NVZ Farm Limit {0}", Settings.Nvz.HomePageYear);
            Button(Images.Size32x32.Normal.FarmFence, Images.Size32x32.Hot.FarmFence);
            ButtonToolTip("NVZ Farm Limit", "Displays the nitrogen produced by livestock and imported against the farm limit in the active calculation of the year. Click this button to change the year.");
            Size = new System.Drawing.Size(336, 144);
            gridHome.InitializeLayout += gridHome_InitializeLayout;
            pnlContent.ClientArea.Controls.Add(gridHome);
        }

        protected override void Reset()
        {
            Title = string.Format("NVZ Farm Limit {0}", Settings.Nvz.HomePageYear);
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var results = new List<Result>();
            var calculation = FarmLimit.CalculationFactory.Load(Settings.Nvz.HomePageYear, true);
            if (calculation == null)
            {
                results.Add(new Result("No calculation for the year", string.Empty));
            }
            else
            {
                results.Add(new Result("Livestock Nitrogen (kg)", calculation.LivestockNitrogen.ToString("#,##0")));
                results.Add(new Result("Imported Nitrogen (kg)", calculation.ImportedNitrogen.ToString("#,##0")));
                results.Add(new Result("Exported Nitrogen (kg)", calculation.ExportedNitrogen.ToString("#,##0")));
                results.Add(new Result("Total Nitrogen (kg)", calculation.TotalNitrogen.ToString("#,##0")));
                results.Add(new Result("Farm Limit (kg)", calculation.TotalLimit.ToString("#,##0")));
                results.Add(new Result("Result", calculation.IsPass ? "Pass" : "Fail"));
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
            band.ColumnsShowInOrder("Description", "Value");
            band.Columns["Value"].StaticWidth(80);
            band.CellAppearance(HAlign.Right, "Value");
        }

        private class Result
        {
            public Result(string description, string value)
            {
                Description = description;
                Value = value;
            }

            public string Description { get; }
            public string Value { get; }
        }
    }
}
