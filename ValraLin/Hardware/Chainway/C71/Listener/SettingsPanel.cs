/*
 * Settings panel for the Chainway C71/C72 listener that loads and stores its COM port in the
 * shared hardware settings. The constructor shows the stored port. Validation resets errors,
 * rechecks that a port is selected and returns the collected list. Save writes the port back and
 * persists the settings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Validation;

namespace ValraLin.Hardware.Chainway.C71.Listener
{
    public partial class SettingsPanel : ValidatableUserControl, DeviceListener.ISettings
    {
        public SettingsPanel()
        {
            InitializeComponent();

            ddComPort.Port = Data.Hardware.Settings.Instance.ChainwayC71.ComPort;
        }

        public List<ValidationItem> Validation()
        {
            ClearErrors();

            ComPort_Validation();

            return ValidationList;
        }

        public void Save()
        {
            Data.Hardware.Settings.Instance.ChainwayC71.ComPort = ddComPort.Port;
            Data.Hardware.Settings.Instance.Save();
        }

        #region Com Port

        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            ComPort_Validation();
        }
        private void ComPort_Validation()
        {
            ClearError(ddComPort);

            // An empty selection adds a MissingSelect error tied to both the drop-down and its
            // label.
            if (ddComPort.Empty)
                AddError(ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
        }
        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
