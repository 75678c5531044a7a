/*
 * Edits the reader's connection settings. The constructor loads the connection type and COM port
 * from Settings.Instance, Validation collects errors for the whole panel, and Save writes both
 * values back and persists them. The COM port is shown and required only while the connection type
 * value is 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Controls;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Enums;
using ValraLin.Validation;

namespace ValraLin.Hardware.Fofia.Pt280.Reader
{
    public partial class SettingsPanel : ValidatableUserControl, Hardware.DeviceReader.ISettings
    {
        public SettingsPanel()
        {
            InitializeComponent();

            ddConnectionType.Populate(SerialConnectionType.ValuePairs());
            // The COM port row starts hidden, and only ddConnectionType_ValueChanged changes its
            // visibility.
            ddConnectionType.Value = Settings.Instance.FofiaPt280.ConnectionType;
            ddComPort.Port = Settings.Instance.FofiaPt280.ComPort;
        }

        public List<ValidationItem> Validation()
        {
            // Clearing first keeps errors from an earlier call out of the returned list.
            ClearErrors();

            ConnectionType_Validation();
            ComPort_Validation();
            
            return ValidationList;
        }

        public void Save()
        {
            // Save does no checking, and the COM port is stored even while its row is hidden.
            Settings.Instance.FofiaPt280.ConnectionType = ddConnectionType.Value;
            Settings.Instance.FofiaPt280.ComPort = ddComPort.Port;
            Settings.Instance.Save();
        }

        private void ddConnectionType_ValueChanged(object sender, EventArgs e)
        {
            pnlComPort.Visible = ddConnectionType.Value == 1;
        }

        private void ddConnectionType_Validating(object sender, CancelEventArgs e)
        {
            ConnectionType_Validation();
        }

        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            ComPort_Validation();
        }

        private void ConnectionType_Validation()
        {
            // Only this control's error is cleared, so checking one field on leaving it keeps the
            // other field's error.
            ClearError(ddConnectionType);
            if (ddConnectionType.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Connection type"), ddConnectionType, lblConnectionType);
            }
        }

        private void ComPort_Validation()
        {
            ClearError(ddComPort);
            if ((ddConnectionType.Value == 1) && ddComPort.Empty)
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
