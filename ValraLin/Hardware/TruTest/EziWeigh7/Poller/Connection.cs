/*
 * Polls a scale over a serial port. A timer started by Start writes a weight request each
 * interval. Incoming characters collect in a buffer until a closing bracket arrives, and then the
 * reading is parsed and raised as a weight event.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Timers;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.DevicePoller;

namespace ValraLin.Hardware.TruTest.EziWeigh7.Poller
{
	public class Connection : Device
	{
		public override bool IsOpen => sport?.IsOpen ?? false;

		private SerialPort sport;
		private readonly Timer timer;

		private StringBuilder buffer;

		public Connection()
		{
			timer = new Timer();
			timer.Elapsed += RequestWeight;
		}

		public override void Start()
		{
			int com = Settings.Instance.TruTestEziWeigh7.ComPort;
			buffer = new StringBuilder(64);
			sport = new SerialPort($"COM{com}", 9600, Parity.None, 8, StopBits.One);
			sport.ReadTimeout = 500;
			sport.WriteTimeout = 500;
			sport.DataReceived += SportOnDataReceived;
			sport.Open();

			timer.Interval = Settings.Instance.TruTestEziWeigh7.PollDelay;
			timer.Start();
		}

		public override void Stop()
		{
			timer?.Stop();
			sport?.Close();
		}

		private void ReportWeight()
		{
			string missed = buffer.ToString();
			// A reading that begins with "[U" is marked unstable, so "[U12.5" gives 12.5 unstable
			// and "[34.0" gives 34.0 stable.
			bool stable = !missed.StartsWith("[U");

			if (decimal.TryParse(missed.TrimStart('[', 'U'), out decimal weight))
			{
				OnWeightRead(new PollerReadEventArgs { WeightStable = stable, Weight = weight });
			}

			// The buffer is cleared even when parsing fails, so a bad frame is dropped instead of
			// merging into the next one.
			buffer.Clear();
		}

		private void RequestWeight(object sender, ElapsedEventArgs e)
		{
			sport.WriteLine("{RW}");
		}

		private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			string recv = sport.ReadExisting();

			for (int i = 0; i < recv.Length; i++)
			{
				char ch = recv[i];
				// The ']' itself is never stored; it ends the frame and triggers parsing of the
				// text before it.
				if (ch == ']')
				{
					ReportWeight();
				}
				else
				{
					buffer.Append(ch);
				}
			}
		}
	}
}
