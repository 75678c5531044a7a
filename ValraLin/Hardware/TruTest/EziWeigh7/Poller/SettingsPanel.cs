using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.DevicePoller;
using ValraLin.Validation;

namespace ValraLin.Hardware.TruTest.EziWeigh7.Poller
{
    /// <summary>
    ///     EziWeigh 7 Settings.
    /// </summary>
    public partial class SettingsPanel : ValidatableUserControl, ISettings
    {
        #region Constructor

        /// <summary>
        ///     Constructor.
        /// </summary>
        public SettingsPanel()
        {
            // Designer setup must run first so the port drop-down and poll delay editor exist
            // before the saved values are loaded into them.
            InitializeComponent();

            ddComPort.Port = ValraLin.Data.Hardware.Settings.Instance.TruTestEziWeigh7.ComPort;
            // The editor is limited to 100 to 20000 ms, so a stored delay outside that range may
            // be rejected or clamped by the control.
            numPollDelay.Value = ValraLin.Data.Hardware.Settings.Instance.TruTestEziWeigh7.PollDelay;
        }

        #endregion

        #region ISettings Implementation

        /// <summary>
        ///     Validates all fields.
        /// </summary>
        /// <returns></returns>
        public List<ValidationItem> Validation()
        {
            // Errors are cleared first so that repeated calls report only the current problems and
            // do not add duplicates.
            ClearErrors();

            ComPort_Validation();

            // An empty list means the panel passed validation and Save can be called.
            return ValidationList;
        }

        /// <summary>
        ///     Saves all field details back to the hardware settings for EziWeigh 7.
        /// </summary>
        public void Save()
        {
            // Only the EziWeigh 7 section is changed here, but the whole settings instance is then
            // persisted.
            var settings = ValraLin.Data.Hardware.Settings.Instance.TruTestEziWeigh7;
            settings.ComPort = ddComPort.Port;
            // The editor has no decimal places, so the integer value holds the full delay in
            // milliseconds.
            settings.PollDelay = numPollDelay.AsInteger;

            ValraLin.Data.Hardware.Settings.Instance.Save();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        ///     COM port validating.
        /// </summary>
        /// <param name="sender">Source system.</param>
        /// <param name="e">Event arguments.</param>
        private void ddComPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ComPort_Validation();
        }

        #endregion

        #region Private Methods

        /// <summary>
        ///     COM port validation.
        /// </summary>
        private void ComPort_Validation()
        {
            // Only this control's error is cleared, so that validating on focus loss leaves errors
            // on other fields in place.
            ClearError(ddComPort);

            if (ddComPort.Empty)
            {
                AddError(ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
            }
        }

        /// <summary>
        ///     Navigate to the next control pragmatically.
        /// </summary>
        /// <param name="sender">Source system.</param>
        /// <param name="e">Event arguments.</param>
        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
