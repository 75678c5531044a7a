/*
 * Edits the Pharmweigh Senior COM port and poll delay. The constructor loads both values from the
 * settings singleton into the designer controls, Validation rebuilds the error list, and Save
 * writes both back and persists them. Save does no validation of its own.
 */
using ValraLin.Hardware.DevicePoller;
using ValraLin.Validation;

namespace ValraLin.Hardware.Pharmweigh.Senior.Poller {
    public partial class SettingsPanel : ValidatableUserControl, ISettings {
        public SettingsPanel() {
            InitializeComponent();
            ddComPort.Port = Data.Hardware.Settings.Instance.PharmweighSenior.ComPort;
            numPollDelay.Value = Data.Hardware.Settings.Instance.PharmweighSenior.PollDelay;
        }

        public System.Collections.Generic.List<ValidationItem> Validation() {
            // Clearing first keeps errors from an earlier run from piling up. Only the COM port is
            // checked, because the poll delay is limited to 100–20000 by the editor.
            ClearErrors();
            ComPort_Validation();
            return ValidationList;
        }

        public void Save() {
            Data.Hardware.Settings.Instance.PharmweighSenior.ComPort = ddComPort.Port;
            Data.Hardware.Settings.Instance.PharmweighSenior.PollDelay = numPollDelay.AsInteger;
            Data.Hardware.Settings.Instance.Save();
        }

        private void ddComPort_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            ComPort_Validation();
        }

        private void ComPort_Validation() {
            // Clears the old error before checking again, so a corrected selection removes it when
            // this runs from the Validating event.
            ClearError(ddComPort);
            if (ddComPort.Empty)
                AddError(ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e) {
            NavigateControl(sender, e);
        }
    }
}
