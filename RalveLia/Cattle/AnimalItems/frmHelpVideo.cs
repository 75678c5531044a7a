using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Net;
using ValraLin.Forms;
using Size64x64 = RalveLia.Common.Images.Size64x64;

namespace RalveLia.Cattle.AnimalItems
{
    /// <summary>
    /// Offered to trial users when the animal list opens: plays the cattle introduction video, or
    /// is turned off for good with "Don't show this again" (Settings.Cattle.ShowTrialVideo).
    /// </summary>
    public class frmHelpVideo : EditForm
    {
        public frmHelpVideo()
        {
            var btnTutorial = new ImageButton { Location = new Point(148, 60), Size = new Size(72, 72), ImageSize = new Size(64, 64) };
            var lnkDontShow = new UltraFormattedLinkLabel { Location = new Point(4, 247), Size = new Size(144, 24), Value = "<a href=\"#\">Don't show this again</a>" };
            Controls.Add(btnTutorial);
            Controls.Add(lnkDontShow);
            ClientSize = new Size(366, 343);
            Text = "Help";
            Theme = ValraLin.Data.Enums.Theme.Cattle;

            SetHeader("Cattle");
            btnTutorial.LoadImages(Size64x64.Normal.PlayBlue, Size64x64.Hot.PlayBlue);
            btnTutorial.Click += btnTutorial_Click;
            lnkDontShow.LinkClicked += lnkDontShow_LinkClicked;
        }

        public override bool Help()
        {
            base.Help();
            Internet.OpenLink("https://www.vendor-help.example/help/videos/product/cattle/intro.mp4");
            return true;
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // The play button and the help action open the same video.
            Help();
        }

        private void lnkDontShow_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            RalveLia.Data.Settings.Cattle.ShowTrialVideo = false;
            RalveLia.Data.Settings.Cattle.Save();
            DialogResult = DialogResult.Cancel;
        }
    }
}
