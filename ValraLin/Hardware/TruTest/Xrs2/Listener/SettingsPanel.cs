/*
 * Settings panel for the XRS2 COM port. It loads the stored port when constructed, checks that a
 * port is selected both when the drop-down is left and when asked, and writes the choice back on
 * Save.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Hardware.DeviceListener;
using ValraLin.Validation;

namespace ValraLin.Hardware.TruTest.Xrs2.Listener
{
	public partial class SettingsPanel : ValidatableUserControl, ISettings
	{
		public SettingsPanel()
		{
			InitializeComponent();

			ddComPort.Port = Data.Hardware.Settings.Instance.TruTestXrs2.ComPort;
		}

		public List<ValidationItem> Validation()
		{
			// Errors are cleared first so the returned list holds only this check's results.
			ClearErrors();

			ComPort_Validation();

			return ValidationList;
		}

		public void Save()
		{
			Data.Hardware.Settings.Instance.TruTestXrs2.ComPort = ddComPort.Port;
			Data.Hardware.Settings.Instance.Save();
		}

		#region ddComPort
		private void ddComPort_Validating(object sender, CancelEventArgs e)
		{
			ComPort_Validation();
		}

		private void ComPort_Validation()
		{
			// The drop-down's earlier error is removed first, so a corrected selection stops being
			// flagged.
			ClearError(ddComPort);

			if (ddComPort.Empty)
			{
				AddError(ValidationMessage.MissingSelect("COM port", 0), ddComPort, lblComPort);
			}
		}
		#endregion

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
	}
}
