/*
 * Home-screen tile for the Tru-Test XRS2 reader. The constructor sets its key, logo and button
 * images, and Control Panel opens a menu section. Version, Erase and Clock follow one pattern:
 * show a connect dialog for the TruTestXrs2 device, return unless it reports OK, then open the
 * matching modal form. The connect form is disposed before the second form is created, so only one
 * dialog is ever open at a time.
 */
using RalveLia.Common;
using RalveLia.Common.Images;
using ValraLin.Forms;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.TruTest.Xrs2.Tools;
using ValraLin.Tiler;
using System;

namespace RalveLia.Home.Hardware
{
    public partial class TruTestXrs2 : Tile
    {
        #region Initialize

        public TruTestXrs2()
        {
            // Must come first, because it creates the picture box and buttons that the following
            // lines assign images to.
            InitializeComponent();
            key = PanelType.Hardware.TruTestXrs2;
            Button();
            this.picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTestBlue160x67;
            this.btnDownload.LoadImage(RalveLia.Common.Images.Size48x48.Normal.SaveScreenGray);
            this.btnVersion.LoadImage(RalveLia.Common.Images.Size48x48.Normal.CounterGray);
            this.btnErase.LoadImage(RalveLia.Common.Images.Size48x48.Normal.ClearGray);
            this.btnClock.LoadImage(RalveLia.Common.Images.Size48x48.Normal.ClockGray);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Opens the XRS2 menu section with an empty FormLoadArgs.
            Navigate(new FormNavigationItem(MenuSections.HardwareTruTestXrs2Index, new FormLoadArgs()));
        }

        private void btnVersion_Click(object sender, EventArgs e)
        {
            using (var f = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
            {
                // A cancelled or failed connect ends the click here without opening the version
                // form.
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
            }

            // frmVersion takes no device argument, unlike frmErase and frmClock, which are given
            // the device explicitly.
            using (var f = new frmVersion())
                f.ShowDialog();
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            using (var f = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
            {
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
            }

            // This opens only after the connect dialog above has returned OK.
            using (var f = new frmErase(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
                f.ShowDialog();
        }

        private void btnClock_Click(object sender, EventArgs e)
        {
            using (var f = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
            {
                // The same connect-then-return guard as Version and Erase: any result other than
                // OK stops before the clock form is created.
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
            }

            using (var f = new frmClock(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
                f.ShowDialog();
        }

        #endregion
    }
}
