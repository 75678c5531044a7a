/*
 * Edits the GallagherW1 section of the shared Settings singleton. The constructor loads the COM
 * port, poll delay and eartag mode into the controls, and Save writes them back before calling
 * Settings.Instance.Save. Validation clears earlier errors and rechecks the COM port; the same
 * check also runs from the drop-down's Validating event.
 */
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;
using ValraLin.Validation;
using ValraLin.Hardware.DevicePoller;
using ValraLin.Data.Hardware;

namespace ValraLin.Hardware.Gallagher.W1.Poller
{
    public partial class SettingsPanel : ValraLin.Validation.ValidatableUserControl, ISettings
    {
        public SettingsPanel()
        {
            InitializeComponent();

            ddComPort.Port = Settings.Instance.GallagherW1.ComPort;
            numPollDelay.Value = Settings.Instance.GallagherW1.PollDelay;
            chkEartagMode.Checked = Settings.Instance.GallagherW1.EartagMode;
        }

        /// <summary>
        /// Only the COM port is checked here; the poll delay is bounded by the editor's 100 to
        /// 20000 limits.
        /// </summary>
        public List<ValidationItem> Validation()
        {
            ClearErrors();

            ComPort_Validation();

            return ValidationList;
        }

        public void Save()
        {
            Settings.Instance.GallagherW1.ComPort = ddComPort.Port;
            Settings.Instance.GallagherW1.PollDelay = numPollDelay.AsInteger;
            Settings.Instance.GallagherW1.EartagMode = chkEartagMode.Checked;
            Settings.Instance.Save();
        }

        private void ddComPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ComPort_Validation();
        }

        /// <summary>
        /// Clears only this control's error before rechecking, so errors on other controls stay in
        /// place.
        /// </summary>
        private void ComPort_Validation()
        {
            ClearError(ddComPort);

            if (ddComPort.Empty)
            {
                AddError(ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
