/*
 * Edits the RT100 reader settings. The constructor loads the COM port, initial delay and poll
 * delay from the shared Settings instance into the controls. Validation reports a missing COM
 * port, and Save writes the control values back and persists them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;

namespace ValraLin.Hardware.RealTrace.Rt100.Reader
{
    public partial class SettingsPanel : ValidatableUserControl, ISettings
    {
        public SettingsPanel()
        {
            InitializeComponent();
            ddComPort.Port = Settings.Instance.RealTraceRt100.ComPort;
            numInitialDelay.Value = (decimal)Settings.Instance.RealTraceRt100.InitialDelay;
            numPollDelay.Value = (decimal)Settings.Instance.RealTraceRt100.PollDelay;
        }

        public List<ValidationItem> Validation()
        {
            // Clearing all errors first means the returned list holds only this run's findings;
            // only the COM port is checked, not the delays.
            ClearErrors();
            ComPort_Validation();
            return base.ValidationList;
        }

        public void Save()
        {
            Settings.Instance.RealTraceRt100.ComPort = ddComPort.Port;
            Settings.Instance.RealTraceRt100.InitialDelay = numInitialDelay.AsInteger;
            Settings.Instance.RealTraceRt100.PollDelay = numPollDelay.AsInteger;
            // Settings are persisted only here, after all three values have been copied.
            Settings.Instance.Save();
        }

        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            ComPort_Validation();
        }

        private void ComPort_Validation()
        {
            ClearError(ddComPort);
            if (ddComPort.Empty)
            {
                AddError(ValidationMessage.MissingSelect("COM port", 0), ddComPort, lblComPort);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
