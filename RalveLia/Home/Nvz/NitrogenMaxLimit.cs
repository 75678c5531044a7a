using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using RalveLia.Data.Land;
using RalveLia.Data.Nvz.Enums;
using RalveLia.Data.Nvz.Tools;
using ValraLin;
using ValraLin.Grid;
using ValraLin.Tiler;
using Images = RalveLia.Common.Images;

namespace RalveLia.Home.Nvz
{
    /// <summary>
    /// Home-page tile comparing, for each N max crop group grown in the chosen year, the
    /// nitrogen applied with the group's limit (NMaxLimit over the year's crops and fertilisers).
    /// </summary>
    public class NitrogenMaxLimit : Tile
    {
        private readonly PhsEditGrid gridHome = new PhsEditGrid { Location = new System.Drawing.Point(48, 30), Size = new System.Drawing.Size(272, 106), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, StyleSetName = "HomeGrid" };

        public NitrogenMaxLimit()
        {
            key = PanelType.Nvz.NMaxLimit;
            Title = string.Format("NVZ N Max Limit {0}", Settings.Nvz.HomePageYear);
            Button(Images.Size32x32.Normal.FarmFence, Images.Size32x32.Hot.FarmFence);
            ButtonToolTip("NVZ N Max Limit", "Displays the nitrogen applied to each crop group against its N max limit in the given crop year. Click this button to change the year.");
            Size = new System.Drawing.Size(336, 144);
            gridHome.InitializeLayout += gridHome_InitializeLayout;
            pnlContent.ClientArea.Controls.Add(gridHome);
        }

        protected override void Reset()
        {
            Title = string.Format("NVZ N Max Limit {0}", Settings.Nvz.HomePageYear);
            gridHome.DataSource = new List<Result>();
        }

        protected override void DoWork(DoWorkEventArgs e)
        {
            var nMaxLimit = new NMaxLimit();
            foreach (var crop in CropFactory.LoadYear(Settings.Nvz.HomePageYear)) nMaxLimit.AddCrop(crop);
            foreach (var fert in FertFactory.LoadYear(Settings.Nvz.HomePageYear)) nMaxLimit.AddFert(fert);

            var results = new List<Result>();
            foreach (var group in NMaxCropGroup.ToArray())
            {
                if (!nMaxLimit.Exists(group)) continue;
                results.Add(new Result
                {
                    CropGroup = NMaxCropGroup.ToString(group),
                    Limit = nMaxLimit.TotalCropLimit(group),
                    Applied = nMaxLimit.TotalNitrogenApplied(group),
                    Passed = nMaxLimit.Passed(group)
                });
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
            band.ColumnsShowInOrder("CropGroup", "Limit", "Applied", "Passed");
            band.Columns["CropGroup"].Header.Caption = "Crop Group";
            band.Columns["Limit"].Header.Caption = "Limit kg";
            band.Columns["Applied"].Header.Caption = "Applied kg";
            band.Columns["Limit"].Format = "#,##0";
            band.Columns["Applied"].Format = "#,##0";
            band.CellAppearance(HAlign.Right, "Limit", "Applied");
        }

        private class Result
        {
            public string CropGroup { get; set; }
            public decimal Limit { get; set; }
            public decimal Applied { get; set; }
            public bool Passed { get; set; }
        }
    }
}
