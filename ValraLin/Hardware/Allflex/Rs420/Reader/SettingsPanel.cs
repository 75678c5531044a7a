/*
 * Edits the RS420 COM port setting: the constructor shows the stored port, Validation clears
 * errors and rechecks the selection so an empty drop-down yields a missing-select error, and Save
 * writes the chosen port back and persists settings. The same check also runs when the drop-down
 * raises its Validating event on losing focus.
 */
using ValraLin.Controls.DropDowns;
using ValraLin.Data.Hardware;
using ValraLin.Validation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace ValraLin.Hardware.Allflex.Rs420.Reader {
    public partial class SettingsPanel : ValidatableUserControl, DeviceReader.ISettings {
        public SettingsPanel() {
            InitializeComponent();

            // display current settings
            ddComPort.Port = Settings.Instance.AllflexRs420.ComPort;
        } // constructor

        public List<ValidationItem> Validation() {
            ClearErrors();

            ComPort_Validation();

            return ValidationList;
        }

        public void Save() {
            Settings.Instance.AllflexRs420.ComPort = ddComPort.Port;
            Settings.Instance.Save();
        } // Save

        private void ddComPort_Validating(object sender, CancelEventArgs e) {
            ComPort_Validation();
        }

        private void ComPort_Validation() {
            // Clears this control's earlier error first, so it does not remain once a port has
            // been chosen.
            ClearError(ddComPort);
            if (ddComPort.Empty) {
                AddError(ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
            } // if
        }

        private void OnNavigateControl(object sender, KeyEventArgs e) {
            NavigateControl(sender, e);
        }
    } // SettingsPanel
}
