/*
 * Reads weight reports from a serial scale and passes them on as poller events. Start loads the
 * port and zero tolerance from Settings, opens the port and hooks the data handler, so it must run
 * before any data can arrive. SportOnDataReceived gathers characters into the shared buffer until
 * a line feed, then ReportWeight parses that line and empties the buffer.
 */
using System;
using System.IO.Ports;
using System.Text;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.DevicePoller;

namespace ValraLin.Hardware.AlliedWeighing.Lp7510.Poller
{
    public class Connection: Device
    {
        private SerialPort sport;
        private StringBuilder buffer;
        /// <summary>
        /// Parsed weights at or below this value are dropped, so a near-empty scale raises no
        /// event.
        /// </summary>
        private decimal zeroTolerance;

        public override bool IsOpen => sport?.IsOpen ?? false;

        public override void Start()
        {
            var port = Settings.Instance.AlliedWeighingLp7510.ComPort;
            zeroTolerance = Settings.Instance.AlliedWeighingLp7510.ZeroTolerance;
            buffer = new StringBuilder(64);

            sport = new SerialPort(
                $"COM{port}"
                , 9600
                , Parity.None
                , 8
                , StopBits.One);
            sport.ReadTimeout = 1000;
            sport.WriteTimeout = 1000;
            sport.NewLine = $"{'\r'}{'\n'}";
            sport.DataReceived += SportOnDataReceived;
            sport.Open();
        }

        public override void Stop()
        {
            sport?.Close();
        }

        private void ReportWeight()
        {
            var report = buffer.ToString();

            buffer.Clear();

            // Carriage returns were never buffered, so this counts only the visible characters;
            // any other length is discarded, and the buffer is already cleared for the next line.
            if (report.Length != 16)
            {
                return;
            }

            var stable = report.StartsWith("ST");
            var weight = 0.0M;

            // Takes the seven characters at positions 7 through 13; a line whose weight field does
            // not parse is dropped.
            if (!decimal.TryParse(report.Substring(7, 7), out weight))
            {
                return;
            }

            // With a tolerance of 0.5, a reading of 0.5 is dropped and 0.6 is reported; zero and
            // negative readings are dropped whenever the tolerance is zero or more.
            if (weight <= zeroTolerance)
            {
                return;
            }

            OnWeightRead(new PollerReadEventArgs
            {
                WeightStable = stable,
                Weight = weight
            });
        }

        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // ReadExisting may return part of a line or several lines, so the buffer carries
            // partial text between calls and each line feed flushes one report.
            var str = sport.ReadExisting();

            for (var i = 0; i < str.Length; i++)
            {
                var c = str[i];
                
                if (c == '\n')
                {
                    ReportWeight();
                }
                else if (c != '\r')
                {
                    buffer.Append(c);
                }
            }
        }
    }
}
