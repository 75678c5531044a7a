/*
 * Edits the COM port used by this reader. The constructor loads the stored port into the
 * drop-down, Save writes the selection back to the shared hardware settings and persists them, and
 * Validation clears earlier errors and then flags an empty selection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Validation;

namespace ValraLin.Hardware.Agrident.Awr200.Reader
{
    public partial class SettingsPanel : ValidatableUserControl, DeviceReader.ISettings
    {
        public SettingsPanel()
        {
            InitializeComponent();
            ddComPort.Port = Data.Hardware.Settings.Instance.AgridentAwr200.ComPort;
        }

        public List<ValidationItem> Validation()
        {
            ClearErrors();
            ComPort_Validation();
            return ValidationList;
        }

        public void Save()
        {
            Data.Hardware.Settings.Instance.AgridentAwr200.ComPort = ddComPort.Port;
            Data.Hardware.Settings.Instance.Save();
        }

        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            ComPort_Validation();
        }

        private void ComPort_Validation()
        {
            // Clears only this control's error first, so revalidating on the Validating event
            // never leaves a stale message behind.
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
