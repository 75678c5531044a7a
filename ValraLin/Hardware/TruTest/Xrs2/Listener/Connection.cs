/*
 * Reads eartags from a serial reader on the COM port number in shared settings, at 9600 baud, 8
 * data bits, no parity and one stop bit. Start must run before any data arrives, because it
 * creates the buffer and the port. Each batch of received text adds its letters and digits to a
 * shared buffer. Each carriage return raises a tag-read event with the buffered text and then
 * clears the buffer. PreConnectionReady refuses to connect while a process named "Data Link" is
 * running.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.DeviceListener;

namespace ValraLin.Hardware.TruTest.Xrs2.Listener
{
	public class Connection : Device
	{
		#region Fields

		private SerialPort sport;
		private StringBuilder buffer;

		#endregion

		#region Device - properties

		public override bool IsOpen
		{
			get { return this.sport?.IsOpen ?? false; }
		}

		#endregion

		#region Device - Methods

		public override void Start()
		{
			int port = Settings.Instance.TruTestXrs2.ComPort;

			// The buffer is created again on each Start, so characters left over from an earlier
			// session are dropped.
			buffer = new StringBuilder(64);

			this.sport = new SerialPort($"COM{port}", 9600, Parity.None, 8, StopBits.One);
			this.sport.ReadTimeout = 500;
			this.sport.WriteTimeout = 500;
			this.sport.DataReceived += SportOnDataReceived;
			this.sport.Open();
		}

		public override void Stop()
		{
			this.sport?.Close();
		}

		public override bool PreConnectionReady(out string message)
		{
			if (Process.GetProcessesByName("Data Link").Length > 0)
			{
				message = "Please close the Tru-Test Data Link software as it will block communication with your reader";
				return false;
			}
			message = null;
			return true;
		}

		#endregion

		#region Read processing

		private void ReportTagRead()
		{
			string eartag = buffer.ToString().Trim();

			// Padding example: a 12-character tag "982000123456" becomes "0000982000123456", and a
			// tag of 16 or more characters is unchanged. A carriage return with an empty buffer
			// reports sixteen zeros.
			OnTagRead(new ListenerReadEventArgs { Eartag = eartag.PadLeft(16, '0') });

			buffer.Clear();
		}

		private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			string raw = this.sport.ReadExisting();
			for (int i = 0; i < raw.Length; i++)
			{
				char c = raw[i];

				// Read next tag
				if (c == '\r')
				{
					this.ReportTagRead();
				}

				// This test runs after the carriage-return check, so the '\r' itself is never
				// appended. Line feeds, spaces and punctuation are also dropped.
				if (Char.IsLetterOrDigit(c))
				{
					buffer.Append(c);
				}
			}
		}

		#endregion
	}
}
