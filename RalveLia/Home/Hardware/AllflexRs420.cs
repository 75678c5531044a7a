/*
 * Home-screen tile for the Allflex RS420 reader, where each quadrant button starts one action. The
 * constructor sets the tile's key and the logo and button images. Control Panel opens a menu
 * section, Website opens a web page, and Erase and Driver open modal dialogs. Erase runs in two
 * steps: the connect dialog must return OK before the erase dialog opens. Driver is guarded first
 * by the membership check and then by the mouse button.
 */
using RalveLia.Allflex.Rs420Items;
using RalveLia.Common;
using RalveLia.Common.Images;
using ValraLin.Forms;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Tiler;
using System;

namespace RalveLia.Home.Hardware
{
    public partial class AllflexRs420 : Tile
    {
        #region Initialize

        public AllflexRs420()
        {
            // InitializeComponent must run first because it creates picLogo and the buttons that
            // the next lines give images to; otherwise those fields would be null.
            InitializeComponent();
            key = PanelType.Hardware.Allflex;
            Button();
            this.picLogo.Image = Common.Images.Logos.Normal.Allflex120x62;
            this.btnDownload.LoadImage(RalveLia.Common.Images.Size48x48.Normal.SaveScreenGray);
            this.btnWebsite.LoadImage(RalveLia.Common.Images.Size48x48.Normal.WebGray);
            this.btnErase.LoadImage(RalveLia.Common.Images.Size48x48.Normal.ClearGray);
            this.btnDriver.LoadImage(RalveLia.Common.Images.Size48x48.Normal.PlugGray);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            Navigate(new FormNavigationItem(MenuSections.HardwareAllflexIndex, new FormLoadArgs()));
        }

        private void btnWebsite_Click(object sender, EventArgs e)
        {
            ValraLin.Data.Net.Internet.OpenLink("https://www.vendor.example/eid/eid-readers");
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            using (var f = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.AllflexRs420))
            {
                // Any result other than OK ends the click here. The connect form is disposed when
                // this block exits, before the erase form is created, so the two are never shown
                // together.
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
            }

            using (var f = new frmErase(ValraLin.Data.Hardware.Enums.HardwareDevice.AllflexRs420))
                f.ShowDialog();
        }

        private void btnDriver_Click(object sender, EventArgs e)
        {
            // Read-only sessions return here, before the event arguments are cast below.
            if (Common.Membership.Authentication.IsReadOnly())
                return;

            // The event arguments are cast to MouseEventArgs so that only a left-button click goes
            // on to the driver dialog.
            if (((System.Windows.Forms.MouseEventArgs)e).Button != System.Windows.Forms.MouseButtons.Left)
                return;
            
            using (var f = new RalveLia.Tagie.frmDriver())
                f.ShowDialog();
        }
        #endregion
    }

}
