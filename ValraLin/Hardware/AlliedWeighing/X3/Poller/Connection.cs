/*
 * Reads a weighing indicator over a serial port and turns its character stream into weight events
 * that carry a stability flag. Start loads the port number, zero tolerance and debug flag from
 * settings, opens a 9600 baud 8N1 port, and attaches one of two DataReceived handlers depending on
 * legacy mode. Both handlers add characters to a shared buffer and call ReportWeight at each
 * separator. ReportWeight reverses and parses the buffered text, keeps a rolling window of recent
 * readings to judge stability, and, after one stable reading, mutes further reports until the
 * scale drops to the zero tolerance. Stop closes the port and empties the window.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Data.Logs;
using ValraLin.Hardware.DevicePoller;

namespace ValraLin.Hardware.AlliedWeighing.X3.Poller
{
    public class Connection : Device
    {
        #region Fields

        /// <summary>
        /// Created by Start, so IsOpen reports false and Stop skips the close until Start has run.
        /// </summary>
        private SerialPort sport;
        /// <summary>
        /// Holds the characters received since the last separator, and persists across DataReceived
        /// events so a reading split over two chunks is joined.
        /// </summary>
        private StringBuilder buffer;
        private decimal zeroTolerance;
        /// <summary>
        /// Rolling window of the latest readings, holding at most the configured Stability count.
        /// </summary>
        private Queue<decimal> sequence;
        /// <summary>
        /// Latch cleared after a stable reading and set again only by a parsed reading at or below
        /// zeroTolerance.
        /// </summary>
        private bool allowWeight;
        private bool debugMode;

        #endregion

        #region Constructor

        public Connection()
        {
            sequence = new Queue<decimal>();
            allowWeight = true;
        }

        #endregion

        #region Properties

        public override bool IsOpen => sport?.IsOpen ?? false;

        #endregion

        #region Start

        public override void Start()
        {
            var port = Data.Hardware.Settings.Instance.AlliedWeighingX3.ComPort;
            zeroTolerance = Data.Hardware.Settings.Instance.AlliedWeighingX3.ZeroTolerance;
            debugMode = Data.Hardware.Settings.Instance.DebugMode;

            buffer = new StringBuilder(64);
            sequence = new Queue<decimal>();

            // A ComPort of 3 gives the port name "COM3".
            sport = new SerialPort($"COM{port}", 9600, Parity.None, 8, StopBits.One);
            sport.ReadTimeout = 1000;
            sport.WriteTimeout = 1000;

            sport.NewLine = new string(Convert.ToChar(13), 1) + new string(Convert.ToChar(10), 1);

            // Legacy mode discards '=' instead of treating it as a separator, so in legacy mode
            // only a space ends a reading.
            if (Data.Hardware.Settings.Instance.AlliedWeighingX3.LegacyMode)
            {
                sport.DataReceived += SportOnDataReceivedLegacy;
            }
            else
            {
                sport.DataReceived += SportOnDataReceived;
            }

            sport.Open();
        }

        #endregion

        #region Stop

        public override void Stop()
        {
            sport?.Close();
            // Emptying the window makes the next session rebuild stability from fresh readings;
            // allowWeight is left as it was.
            sequence.Clear();
        }

        #endregion

        #region Report Weight

        private void ReportWeight()
        {
            var data = buffer.ToString();
            buffer.Clear();

            decimal weight = 0;
            // The characters are reversed before parsing, so a buffered "05.21" is parsed as
            // "12.50".
            var raw = string.Join("", data.Reverse().ToArray());
            // Text that does not parse, including the empty buffer left by two separators in a
            // row, is dropped; the buffer has already been cleared.
            if (decimal.TryParse(raw, out weight) == false)
            {
                return;
            }

            // A failed parse has already returned above, so only a parsed reading re-arms reporting.
            if (weight <= zeroTolerance)
            {
                allowWeight = true;
                return;
            }

            if (allowWeight == false)
                return;

            bool isStable;
            // The window must fill before stability is judged. With Stability 3, the readings 10,
            // 10, 10 report unstable; a fourth 10 drops the oldest and is the first reading
            // reported as stable.
            if (sequence.Count < Data.Hardware.Settings.Instance.AlliedWeighingX3.Stability)
            {
                sequence.Enqueue(weight);
                isStable = false;
            }
            else
            {
                sequence.Dequeue();
                sequence.Enqueue(weight);
                isStable = sequence.All(item => item == weight);
            }

            OnWeightRead(new PollerReadEventArgs()
            {
                WeightStable = isStable,
                Weight = weight,
            });
            // The window is not cleared here, so after re-arming, its old values still count
            // towards the next stability check.
            if (isStable)
            {
                allowWeight = false;
            }
        }

        #endregion

        #region Sport Events

        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, so ReportWeight and OnWeightRead
        /// run on that thread.
        /// </summary>
        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var data = sport.ReadExisting();
            if (debugMode)
            {
                Debug.Add(data);
            }

            foreach (var item in data)
            {
                if (item == 32 /* space */ || item == 61 /* equals */)
                {
                    ReportWeight();
                }
                else
                {
                    buffer.Append(item);
                }
            }
        }

        private void SportOnDataReceivedLegacy(object sender, SerialDataReceivedEventArgs e)
        {
            var data = sport.ReadExisting();
            if (debugMode)
            {
                Debug.Add(data);
            }

            foreach (var item in data)
            {
                if (item == 32 /* space */)
                {
                    ReportWeight();
                }
                else if(item != 61 /* equals */)
                {
                    buffer.Append(item);
                }
            }
        }

        #endregion
    }
}
