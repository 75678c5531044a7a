/*
 * Loads the COM port and poll delay from shared settings into the panel's controls when it is
 * built. It checks that a COM port is selected, both when the dropdown loses focus and when
 * Validation is called. Save writes both values back and persists the settings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;

namespace ValraLin.Hardware.TruTest.Xrs2.Reader
{
	public partial class SettingsPanel : ValidatableUserControl, ISettings
	{
		public SettingsPanel()
		{
			InitializeComponent();

			// Setup initial state
			this.ddComPort.Port = Settings.Instance.TruTestXrs2.ComPort;
			this.numPollDelay.Value = Settings.Instance.TruTestXrs2.PollDelay;
		}

		#region ISettings

		public List<ValidationItem> Validation()
		{
			// Clearing every error first means the returned list holds only the results of this
			// pass.
			ClearErrors();

			ComPort_Validation();

			return ValidationList;
		}

		public void Save()
		{
			Settings.Instance.TruTestXrs2.ComPort = this.ddComPort.Port;
			Settings.Instance.TruTestXrs2.PollDelay = this.numPollDelay.AsInteger;
			Settings.Instance.Save();
		}

		#endregion

		#region UI Event handlers

		private void ddComPort_Validating(object sender, CancelEventArgs e)
		{
			ComPort_Validation();
		}

		#endregion

		#region Reader - validation

		private void ComPort_Validation()
		{
			// Clearing this control's error first lets a corrected selection remove an earlier
			// message. The poll delay is never checked.
			ClearError(this.ddComPort);
			if (this.ddComPort.Empty)
			{
				AddError(ValidationMessage.MissingSelect("COM port"), this.ddComPort, this.lblComPort);
			}
		}

		#endregion

        #region Navigation

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

    }
}
