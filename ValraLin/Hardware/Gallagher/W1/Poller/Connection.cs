/*
 * Reads weight lines from a serial scale and reports them at a fixed rate through OnWeightRead.
 * Start opens the port at 19200 baud, 8 data bits, no parity, one stop bit, and starts the timer.
 * Serial data arrives on the DataReceived event, is split into CR-terminated lines and parsed, and
 * each parsed line becomes a Reading in a concurrent queue. The timer runs on its own thread,
 * drains that queue and raises one event per tick. Start must run before any data can flow,
 * because it creates both the port and the line buffer.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Text;
using System.Timers;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.DevicePoller;

namespace ValraLin.Hardware.Gallagher.W1.Poller {
    public class Connection : DevicePoller.Device {
        private readonly string newLine = new string(new[] {'\r', '\n'});
        /// <summary>
        /// Filled by the serial event thread and emptied by the timer thread, so it has to be a
        /// concurrent queue.
        /// </summary>
        private readonly ConcurrentQueue<Reading> readings;
        private readonly Timer timer;
        private SerialPort sport;
        /// <summary>
        /// Holds a partial line between DataReceived events, because ReadExisting can return part
        /// of a line or several lines at once.
        /// </summary>
        private StringBuilder buffer;
        private readonly bool eartagMode;

        public Connection() {
            timer = new Timer();
            timer.Elapsed += CheckWeight;
            readings =new ConcurrentQueue<Reading>();
            eartagMode = false;
        }

        /// <summary>
        /// Reads false before Start, while the port is still null.
        /// </summary>
        public override bool IsOpen => sport?.IsOpen ?? false;

        public override void Start() {
            var port = Data.Hardware.Settings.Instance.GallagherW1.ComPort;
            buffer = new StringBuilder(64);
            // The port number from settings becomes the port name, so 3 gives "COM3".
            sport = new SerialPort(string.Format("COM{0}", port), 19200, Parity.None, 8, StopBits.One);
            sport.Handshake = Handshake.None;
            sport.ReadTimeout = 500;
            sport.WriteTimeout = 500;
            sport.NewLine = newLine;
            sport.DataReceived += SportOnDataReceived;
            sport.Open();
            // Each tick reports at most one reading, so a 100 ms delay delivers at most 10
            // readings per second. Readings arriving faster are skipped and the newest is reported.
            timer.Interval = Data.Hardware.Settings.Instance.GallagherW1.PollDelay;
            timer.Start();
        }

        public override void Stop() {
            // The null-conditional calls let Stop run before Start without throwing.
            timer?.Stop();
            sport?.Close();
        }

        private void CheckWeight(object sender, ElapsedEventArgs e) {
            Reading s = null;
            while (readings.TryDequeue(out var next)) s = next;
            if (s != null)
                OnWeightRead(new PollerReadEventArgs {Eartag = s.Eartag, WeightStable = s.Stable, Weight = s.Weight});
        }

        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e) {
            var data = sport.ReadExisting();
            for (var i = 0; i < data.Length; i++) {
                var c = data[i];
                // The LF that follows each CR lands at the start of the next line's buffer; the
                // Trim below strips it. For example, "\n1,2,35.5" becomes "1,2,35.5".
                if (c != '\r') buffer.Append(c);
                else {
                    var line = buffer.ToString().Trim();
                    buffer.Clear();
                    // Weight is the third comma-separated field. A line with fewer than three
                    // fields or a non-numeric weight is skipped.
                    var s = line.Split(',');
                    // decimal.TryParse accepts surrounding whitespace and uses the current
                    // culture's decimal separator. The continue moves on to the next character,
                    // and the buffer has already been cleared.
                    if (s.Length < 3 || !decimal.TryParse(s[2], out var weight))
                        continue;

                    if (!eartagMode)
                        readings.Enqueue(new Reading {Weight = weight, Stable = true});
                    else {
                        if (s[0].Empty() && s[1].Empty()) return;

                        if (s[0].Empty())
                            readings.Enqueue(new Reading {Eartag = TagParser.ParseTag(s[1]).Wysiwyg, Weight = weight, Stable = true});
                        else
                            readings.Enqueue(new Reading {Eartag = TagParser.ParseTag(s[0]).Wysiwyg, Weight = weight, Stable = true});
                    }
                }
            }
        }

        #region Nested Reading Class

        /// <summary>
        /// One parsed line; its fields are copied into PollerReadEventArgs by CheckWeight.
        /// </summary>
        private class Reading {
            public string Eartag { get; set; }

            public decimal Weight { get; set; }

            public bool Stable { get; set; }
        }

        #endregion
    }
}
