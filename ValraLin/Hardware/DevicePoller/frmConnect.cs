/*
 * Dialog for choosing the poller device and editing that device's own settings. The constructor
 * fills the dropdown from HardwareDevice.PollerPairs and selects the saved device number. Changing
 * the selection swaps in the matching settings panel and logo. Validation combines the device
 * check with the panel's own items. Save lets the panel save, then stores the device number in
 * Settings.Instance and saves it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Forms;
using ValraLin.Validation;

namespace ValraLin.Hardware.DevicePoller
{
    public partial class frmConnect : EditForm
    {
        #region Attributes

        /// <summary>
        /// The current device-specific panel, which is also the Control hosted in pnlBasicDetails;
        /// null when the selected number has no panel.
        /// </summary>
        private ISettings pnlDeviceSettings;

        #endregion

        public frmConnect() : base()
        {
            InitializeComponent();

            SetHeader("Connect");

            ddDevice.Populate(HardwareDevice.PollerPairs());
            ddDevice.Value = Settings.Instance.Poller;
        }

        #region Overrides

        protected override bool Validation()
        {
            ClearAllErrors();

            Device_Validation();

            // Panel errors go under the same -1 key as the dropdown error; with no panel, an empty
            // list adds nothing.
            AddErrorRange(-1, pnlDeviceSettings?.Validation() ?? new List<ValidationItem>());

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Settings";

            pnlDeviceSettings?.Save();


            // This number is what Poller.OnDoWork reads and hands to GetDevice on its next run.
            Settings.Instance.Poller = ddDevice.Value;
            Settings.Instance.Save();
        }

        #endregion

        #region Combobox and Centring

        private void ddDevice_ValueChanged(object sender, EventArgs e)
        {
            Status = "Retrieving Settings";

            // The previous panel is disposed before a replacement is created, so panels are not
            // left behind when the selection changes repeatedly.
            pnlDeviceSettings?.Dispose();

            ddDevice.CloseUp();

            // These numbers mirror Poller.GetDevice; a number added to only one of the two
            // switches gives a panel with no connection or a connection with no panel.
            switch (ddDevice.Value)
            {
                case 15:
                    pnlDeviceSettings = new AlliedWeighing.Lp7510.Poller.SettingsPanel();
                    break;
                case 16:
                    pnlDeviceSettings = new AlliedWeighing.X3.Poller.SettingsPanel();
                    break;
                case 21:
                    pnlDeviceSettings = new Gallagher.W1.Poller.SettingsPanel();
                    break;
                case 200:
                    pnlDeviceSettings = new Pharmweigh.Senior.Poller.SettingsPanel();
                    break;
                case 20:
                    pnlDeviceSettings = new TePari.T1.Poller.SettingsPanel();
                    break;
                case 12:
                    pnlDeviceSettings = new TruTest.EziWeigh7.Poller.SettingsPanel();
                    break;
                default:
                    pnlDeviceSettings = null;
                    break;
            }

            if (pnlDeviceSettings != null)
            {
                // Every ISettings panel must be a Control for this cast. With top docking,
                // BringToFront makes the panel dock last, so it sits below the header and the
                // device row.
                var deviceSettings = (Control)pnlDeviceSettings;
                deviceSettings.Dock = DockStyle.Top;
                pnlBasicDetails.ClientArea.Controls.Add(deviceSettings);
                deviceSettings.BringToFront();
            }

            picLogo.Image = Logos.DeviceLogo.GetDialogBrand(ddDevice.Value);

            Status = string.Empty;
        }

        private void ddDevice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Device_Validation();
        }

        /// <summary>
        /// Shared by the Validating event and Validation; the old error is cleared first, so
        /// choosing a device removes a stale message.
        /// </summary>
        private void Device_Validation()
        {
            ClearError(-1, ddDevice);

            if (ddDevice.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Device"), ddDevice, lblDevice);
            }
        }

        #endregion
    }
}
