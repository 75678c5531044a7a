using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;

namespace ValraLin.Hardware.Gallagher.Hr5.Reader
{
    public partial class SettingsPanel : ValidatableUserControl, ISettings
    {
        /// <summary>
        /// Constructor that initializes the components from the
        /// Visual Studio designer and loads the current settings.
        /// </summary>
        public SettingsPanel()
        {
            // Standard Windows Forms stuff
            InitializeComponent();

            // Both fields are filled from the shared settings at construction, so a panel built
            // before another save shows the older values until it is rebuilt.
            ddComPort.Port = Settings.Instance.GallagherHr5.ComPort;
            numPollDelay.Value = Settings.Instance.GallagherHr5.Timeout;
        }

        /// <summary>
        /// Validate all the form data and return a list of errors that
        /// we've found.
        /// </summary>
        /// <returns>A list of errors, or empty list</returns>
        public List<ValidationItem> Validation()
        {
            // Reset and empty all errors
            ClearErrors();

            // The port is the only field checked; the poll delay is saved as entered.
            ComPort_Validation();

            // Return the list of errors
            return ValidationList;
        }

        /// <summary>
        /// Stores the current details in the Settings class.
        /// </summary>
        public void Save()
        {
            Settings.Instance.GallagherHr5.ComPort = ddComPort.Port;
            // Only whole milliseconds are stored, since the poll delay editor is set to zero
            // decimal places; the saved value lands in the setting named Timeout.
            Settings.Instance.GallagherHr5.Timeout = numPollDelay.AsInteger;
            // Writes every hardware setting, not just these two.
            Settings.Instance.Save();
        }

        /// <summary>
        /// Validates the port has been selected here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            // The same check runs when focus leaves the drop-down, so the error shows before the
            // whole form is validated.
            ComPort_Validation();
        }

        /// <summary>
        /// Validates the port has been selected here.
        /// </summary>
        private void ComPort_Validation()
        {
            // Reset
            ClearError(ddComPort);

            // Check
            if (ddComPort.Empty)
                AddError(ValidationMessage.MissingSelect("COM port", 0), ddComPort, lblComPort);
        }

        /// <summary>
        /// When the up and down arrow keys are used we ask the form to
        /// move from one control to the next and correctly handle the
        /// event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
