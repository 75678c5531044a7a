/*
 * Edits the Gallagher HR5 COM port and poll delay. Both values are loaded from the shared hardware
 * settings when the panel is built and written back by Save. The same COM port check runs when the
 * drop-down is validated and during a full Validation call, which clears earlier errors first and
 * returns the collected list.
 */
using System.Collections.Generic;
using ValraLin.Validation;

namespace ValraLin.Hardware.Gallagher.Hr5.Listener
{
    public partial class SettingsPanel : ValidatableUserControl, DeviceListener.ISettings
    {
        public SettingsPanel()
        {
            InitializeComponent();

            ddComPort.Port = Data.Hardware.Settings.Instance.GallagherHr5.ComPort;
            numPollDelay.Value = Data.Hardware.Settings.Instance.GallagherHr5.Timeout;
        }

        public List<ValidationItem> Validation()
        {
            ClearErrors();

            ComPort_Validation();

            return ValidationList;
        }

        public void Save()
        {
            Data.Hardware.Settings.Instance.GallagherHr5.ComPort = ddComPort.Port;
            // The poll delay value is stored in the Timeout setting, which the constructor reads
            // back into the editor.
            Data.Hardware.Settings.Instance.GallagherHr5.Timeout = numPollDelay.AsInteger;

            Data.Hardware.Settings.Instance.Save();
        }

        private void ddComPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ComPort_Validation();
        }

        private void ComPort_Validation()
        {
            // Clearing this control's error first means that a later selection removes an earlier
            // missing-port error.
            ClearError(ddComPort);
            if (ddComPort.Empty)
                AddError(ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
