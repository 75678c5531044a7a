using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Hardware.DeviceListener;
using ValraLin.Validation;

namespace ValraLin.Hardware.TruTest.Ers.Listener
{
	/// <summary>
	/// The COM port of the Tru-Test ERS, laid out as the other listener panels.
	/// </summary>
	public class SettingsPanel : ValidatableUserControl, ISettings
	{
		private readonly Infragistics.Win.Misc.UltraLabel lblComPort;
		private readonly ValraLin.Controls.DropDowns.SerialPortDropDown ddComPort;

		public SettingsPanel()
		{
			var header = new ValraLin.Controls.DialogSectionHeader { Dock = DockStyle.Top, Size = new Size(349, 24), Title = "Tru-Test ERS" };
			lblComPort = new Infragistics.Win.Misc.UltraLabel { Location = new Point(16, 32), Size = new Size(104, 23), StyleSetName = "OptionalLabel", Text = "COM Port:" };
			ddComPort = new ValraLin.Controls.DropDowns.SerialPortDropDown { Location = new Point(128, 32), Size = new Size(200, 23), NullText = "Select COM port", TabIndex = 1 };
			ddComPort.KeyUp += (sender, e) => NavigateControl(sender, e);
			ddComPort.Validating += (sender, e) => ComPort_Validation();

			BackColor = Color.White;
			Font = new Font("Arial", 9.75F);
			Size = new Size(349, 64);
			Controls.Add(ddComPort);
			Controls.Add(lblComPort);
			Controls.Add(header);

			ddComPort.Port = Data.Hardware.Settings.Instance.TruTestErs.ComPort;
		}

		public List<ValidationItem> Validation()
		{
			ClearErrors();

			ComPort_Validation();

			return ValidationList;
		}

		public void Save()
		{
			Data.Hardware.Settings.Instance.TruTestErs.ComPort = ddComPort.Port;
			Data.Hardware.Settings.Instance.Save();
		}

		private void ComPort_Validation()
		{
			ClearError(ddComPort);

			if (ddComPort.Empty)
			{
				AddError(ValidationMessage.MissingSelect("COM port", 0), ddComPort, lblComPort);
			}
		}
	}
}
