/*
 * Edits the reader's COM port, poll delay and protocol. The values come from the shared settings
 * when the panel is built, and Save writes them back and persists them. Each field has one check
 * that clears and then re-adds only its own error. Those checks run both from the controls'
 * Validating events and together from Validation, so the two paths share one error list.
 */
namespace ValraLin.Hardware.Renvalia.Sdl400.Reader
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Data.Hardware;
    using Enums = ValraLin.Data.Hardware.Enums;
    using ValraLin.Hardware.DeviceReader;
    using ValraLin.Validation;

    public sealed partial class SettingsPanel :
        ValidatableUserControl,
        ISettings
    {
        #region Constructors

        public SettingsPanel()
        {
            this.InitializeComponent();

            // The protocol list is filled before its value is assigned below, so the saved ComType
            // has entries to match.
            this.ddProtocol.Populate(Enums.SerialPortLibrary.ValuePairs());

            this.ddComPort.Port = Settings.Instance.RenvaliaSdl400.ComPort;
            this.numPollDelay.Value = Settings.Instance.RenvaliaSdl400.PollDelay;
            this.ddProtocol.Value = Settings.Instance.RenvaliaSdl400.ComType;
        }

        #endregion

        #region ISettings Members

        /// <summary>
        /// Ensure the user control passes its own form validation
        /// </summary>
        /// <returns></returns>
        public new System.Collections.Generic.List<ValidationItem> Validation()
        {
            // Clears every earlier error so that the returned list holds only the results of this
            // pass.
            this.ClearErrors();

            this.ComPort_Validation();
            this.Protocol_Validation();

            return this.ValidationList;
        }

        /// <summary>
        /// Save settings from the defined controls
        /// </summary>
        public void Save()
        {
            Settings.Instance.RenvaliaSdl400.ComPort = this.ddComPort.Port;
            // Changes to the poll delay only reach a reader instance created after this save,
            // because that instance reads the delay once when it is built.
            Settings.Instance.RenvaliaSdl400.PollDelay = this.numPollDelay.AsInteger;
            Settings.Instance.RenvaliaSdl400.ComType = this.ddProtocol.Value;

            Settings.Instance.Save();
        }

        #endregion

        #region Validation

        private void ddComPort_Validating(object sender, CancelEventArgs e)
        {
            this.ComPort_Validation();
        }

        private void ddProtocol_Validating(object sender, CancelEventArgs e)
        {
            this.Protocol_Validation();
        }

        private void ComPort_Validation()
        {
            // Clearing first lets a corrected selection drop its old error instead of keeping a
            // stale one.
            this.ClearError(this.ddComPort);

            if (this.ddComPort.Empty)
            {
                this.AddError(ValidationMessage.MissingSelect("COM port"), this.ddComPort, this.lblComPort);
            }
        }

        private void Protocol_Validation()
        {
            this.ClearError(this.ddProtocol);

            if (this.ddProtocol.Empty)
            {
                this.AddError(ValidationMessage.MissingSelect("Protocol"), this.ddProtocol, this.lblConnectionType);
            }
        }

        /// <summary>
        /// Shared KeyUp handler for all three input controls, passed on to the base control's
        /// navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion
    }
}
