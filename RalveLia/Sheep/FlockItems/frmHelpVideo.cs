/*
 * Shows a getting-started dialog. Its play button opens the intro video through Help, and its link
 * turns off the trial-video setting, saves it and closes the dialog with a Cancel result.
 */
using ValraLin;
using ValraLin.Data.Net;
using RalveLia.Common.Images;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Forms;
using System;
using System.Windows.Forms;
using Size64x64 = RalveLia.Common.Images.Size64x64;

namespace RalveLia.Sheep.FlockItems
{
    public partial class frmHelpVideo : EditForm
    {
        public frmHelpVideo()
        {
            InitializeComponent();
            SetHeader("Sheep");
            btnTutorial.LoadImages(Size64x64.Normal.PlayBlue, Size64x64.Hot.PlayBlue);
        }

        public override bool Help()
        {
            base.Help();
            Internet.OpenLink("https://www.vendor-help.example/help/videos/product/sheep/intro.mp4");
            return true;
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Reuses Help, so the button opens the same video as any other call to Help.
            Help();
        }

        private void lnkDontShow_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The change is saved before DialogResult is set, because setting DialogResult on a
            // modal form closes it.
            RalveLia.Data.Settings.Sheep.ShowTrialVideo = false;
            RalveLia.Data.Settings.Sheep.Save();
            DialogResult = DialogResult.Cancel;
        }
    }
}
