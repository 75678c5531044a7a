/*
 * Home-screen tile for the Tru-Test XRS reader. The constructor sets the key, the logo and the
 * button images. Control Panel opens a menu section. Version, Erase and Alerts each first show a
 * connect dialog for the TruTestXrs2 device, and only on OK open a second modal dialog. Here the
 * second dialog is created inside the connect dialog's using block, so the connect form is
 * disposed only after the second dialog closes.
 */
using RalveLia.Common;
using RalveLia.Common.Images;
using ValraLin.Forms;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Hardware.TruTest.Xrs.Tools.Alerts;
using ValraLin.Hardware.TruTest.Xrs2.Tools;
using ValraLin.Tiler;
using System;

namespace RalveLia.Home.Hardware
{
    public partial class TruTestXrs : Tile
    {
        #region Initialize

        public TruTestXrs()
        {
            // InitializeComponent creates the picture box and the four buttons, so it must run
            // before any image is assigned to them.
            InitializeComponent();

            key = PanelType.Hardware.TruTestXrs;
            Button();
            this.picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTestBlue160x67;
            this.btnDownload.LoadImage(RalveLia.Common.Images.Size48x48.Normal.SaveScreenGray);
            this.btnVersion.LoadImage(RalveLia.Common.Images.Size48x48.Normal.CounterGray);
            this.btnErase.LoadImage(RalveLia.Common.Images.Size48x48.Normal.ClearGray);
            this.btnAlerts.LoadImage(RalveLia.Common.Images.Size48x48.Normal.TasksGray);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // This opens the same menu section as the XRS2 tile's download button, with an empty
            // FormLoadArgs.
            Navigate(new FormNavigationItem(MenuSections.HardwareTruTestXrs2Index, new FormLoadArgs()));
        }

        private void btnVersion_Click(object sender, EventArgs e)
        {
            // The device value passed to the connect dialog is TruTestXrs2, the same value the
            // XRS2 tile uses.
            using (var f = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
            {
                // Cancel or any other non-OK result skips the version dialog and simply disposes
                // the connect form.
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using (var g = new frmVersion())
                        g.ShowDialog();
                }
            }
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            using (var f = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
            {
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The erase dialog receives the same device value that the connect dialog was
                    // given.
                    using (var g = new frmErase(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
                        g.ShowDialog();
                }
            }
        }

        private void btnAlerts_Click(object sender, EventArgs e)
        {
            using (var f = new frmConnect(ValraLin.Data.Hardware.Enums.HardwareDevice.TruTestXrs2))
            {
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // As with version and erase, the alerts dialog opens only after a successful
                    // connect and while the connect form is still alive.
                    using (var g = new frmAlerts(false))
                        g.ShowDialog();
                }
            }
        }

        #endregion
    }
}
