/*
 * Edits the Allied Weighing X3 settings. The constructor copies the current values from the
 * Settings singleton into the controls, Validation checks them, and Save writes them back and
 * persists the whole settings object. Only the COM port is checked here; the other values rely on
 * the limits set on their editors.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data.Hardware;
using ValraLin.Validation;

namespace ValraLin.Hardware.AlliedWeighing.X3.Poller
{
    public partial class SettingsPanel : DevicePoller.ISettings
    {
        public SettingsPanel()
        {
            InitializeComponent();
            ddComPort.Port = Settings.Instance.AlliedWeighingX3.ComPort;
            numZeroTolerance.Value = Settings.Instance.AlliedWeighingX3.ZeroTolerance;
            numStability.Value = Settings.Instance.AlliedWeighingX3.Stability;
            chkLegacyMode.Checked = Settings.Instance.AlliedWeighingX3.LegacyMode;
        }


        public List<ValidationItem> Validation()
        {
            // Clearing first stops errors from earlier runs from piling up, since ValidationList
            // is filled by AddError calls.
            ClearErrors();

            ComPort_Validation();

            return ValidationList;
        }



        public void Save()
        {
            // Save does not call Validation, so whatever the controls hold is stored.
            Settings.Instance.AlliedWeighingX3.ComPort = ddComPort.Port;
            Settings.Instance.AlliedWeighingX3.ZeroTolerance = numZeroTolerance.AsDecimal;
            Settings.Instance.AlliedWeighingX3.Stability = numStability.AsInteger;
            Settings.Instance.AlliedWeighingX3.LegacyMode = chkLegacyMode.Checked;
            Settings.Instance.Save();
        }


        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            ComPort_Validation();
        }

        /// <summary>
        /// Shared by the dropdown's Validating event and by Validation; clearing first removes a
        /// stale error once a port has been picked.
        /// </summary>
        private void ComPort_Validation()
        {
            ClearError(ddComPort);

            if (ddComPort.Empty)
            {
                AddError(ValidationMessage.MissingSelect("COM port", 0), ddComPort, lblComPort);
            }
        }

        /// <summary>
        /// Forwards the KeyUp events wired in the designer to the base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

    }

}
