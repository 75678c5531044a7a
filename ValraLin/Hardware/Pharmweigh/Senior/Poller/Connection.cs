/*
 * Polls a serial scale for weight readings. Start opens the configured COM port at 9600 baud, 8
 * data bits, no parity and one stop bit, then starts a timer whose every tick writes a request to
 * the port. Received characters collect in a shared buffer until a ']' closes a frame, which is
 * then parsed and raised through OnWeightRead. Stop halts the timer and closes the port.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Timers;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.DevicePoller;

namespace ValraLin.Hardware.Pharmweigh.Senior.Poller {
    public class Connection : Device {
        private readonly Timer timer;
        private SerialPort    sport;
        private StringBuilder buffer;

        public Connection() {
            timer         =  new Timer();
            timer.Elapsed += RequestWeight;
        }

        public override bool IsOpen => sport?.IsOpen ?? false;

        public override void Start() {
            var comPort = Settings.Instance.PharmweighSenior.ComPort;
            this.buffer = new StringBuilder(64);
            this.sport  = new SerialPort(string.Format(@"COM{0}", comPort), 9600, Parity.None, 8, StopBits.One) {
                ReadTimeout = 500,
                WriteTimeout = 500
            };

            this.sport.DataReceived += SportOnDataReceived;
            this.sport.Open();

            this.timer.Interval = Settings.Instance.PharmweighSenior.PollDelay;
            this.timer.Start();
        }

        public override void Stop() {
            timer?.Stop();
            sport?.Close();
        }

        private void ReportWeight() {
            // For a frame "[U12.5" the leading '[' is dropped, the 'U' marks the reading unstable
            // and 12.5 is parsed. Text that does not parse raises nothing, but the buffer is still
            // cleared.
            var text     = this.buffer.ToString().TrimStart('[');
            var isStable = !text.StartsWith("U");
            if (decimal.TryParse(text.TrimStart('U'), out var weight)) {
                base.OnWeightRead(new PollerReadEventArgs() { WeightStable = isStable, Weight = weight });
            }

            this.buffer.Clear();
        }

        private void RequestWeight(object sender, ElapsedEventArgs e) {
            this.sport.WriteLine(@"{RW}");
        }

        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e) {
            // ReadExisting may return part of a frame or several frames at once; the closing ']'
            // is never added to the buffer.
            var text = this.sport.ReadExisting();
            foreach (var c in text) {
                switch (c) {
                    case ']': {
                        ReportWeight();
                        break;
                    }

                    default: {
                        buffer.Append(c);
                        break;
                    }
                }
            }
        }
    }
}
