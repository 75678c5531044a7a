using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Core;
using ValraLin.Core.Gizmos;
using ValraLin.Core.Interface;
using ValraLin.Core.Reports;
using ValraLin.Core.Tables;
using ValraLin.Validation;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Hardware.Tagie.Tagie2.Reader
{    
    /// <summary>
    /// Settings is the Settings page for the Tag-ie 2, 3 & 4 device.
    /// </summary>
    public partial class SettingsPanel : ValidatableUserControl, DeviceReader.ISettings
    {
        public SettingsPanel()
        {
            InitializeComponent();
            // The panel starts from the stored Tagie2 settings, so opening and closing it without
            // edits leaves them unchanged.
            ddComPort.Port = Data.Hardware.Settings.Instance.Tagie2.ComPort;
            numWeightDecimalPlaces.Value = Data.Hardware.Settings.Instance.Tagie2.WeightDecimalPlaces;
        }        

        /// <summary>
        /// Validation is expected to be included in Save function for proper form-wide validation.
        /// </summary>
        public System.Collections.Generic.List<ValidationItem> Validation()
        {
            // Errors are cleared, the COM port is checked and the current list returned.
            ClearErrors();
            ComPort_Validation();

            return ValidationList;
        }

        /// <summary>
        /// Save is custom function when dataset is not appropriate.
        /// </summary>
        public void Save()
        {
            // Both values are copied into the shared settings before Save persists them, so
            // nothing is written if this method is never called.
            Data.Hardware.Settings.Instance.Tagie2.ComPort = ddComPort.Port;
            // The editor allows 0 to 4 with no decimals, so the stored value is a whole number in
            // that range.
            Data.Hardware.Settings.Instance.Tagie2.WeightDecimalPlaces = numWeightDecimalPlaces.AsInteger;
            Data.Hardware.Settings.Instance.Save();
        }

        /// <summary>
        /// Validating the selected COM port.
        /// </summary>
        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            ComPort_Validation();
        }

        /// <summary>
        /// Validation of ComPort (used in validation and before db save operations).
        /// </summary>
        private void ComPort_Validation()
        {
            // The old error is cleared first so that picking a port after an empty selection
            // removes the message.
            ClearError(ddComPort);

            if (ddComPort.Empty)
                AddError(ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
        }

        /// <summary>
        /// These are custom to respond to NavigateControl action.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
