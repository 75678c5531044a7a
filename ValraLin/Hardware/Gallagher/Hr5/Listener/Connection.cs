/*
 * Reads tag numbers from a serial port and raises a tag-read event for each complete line. Start
 * opens the port using the port number and timeouts from settings. From then on, each DataReceived
 * event adds the incoming letters and digits to a shared buffer. Each carriage return hands the
 * buffer to ReportTagRead, which raises OnTagRead and empties the buffer.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.DeviceListener;
using static ValraLin.Data.Extensions;

namespace ValraLin.Hardware.Gallagher.Hr5.Listener
{
    public class Connection : Device
    {
        private SerialPort sport;
        private StringBuilder buffer;
        private const int baudRate = 115200;

        public override bool IsOpen
        {
            get { return sport?.IsOpen ?? false; }
        }

        public override void Start()
        {
            int port = Settings.Instance.GallagherHr5.ComPort;

            // The buffer is created before the port opens, so the receive handler never sees it
            // null. It lasts between events, so a tag that arrives split across two reads is
            // joined.
            buffer = new StringBuilder(64);

            sport = new SerialPort($"COM{port}", baudRate, Parity.None, 8, StopBits.One);
            sport.DtrEnable = true;
            sport.RtsEnable = true;
            sport.ReadTimeout = Settings.Instance.GallagherHr5.Timeout;
            sport.WriteTimeout = Settings.Instance.GallagherHr5.Timeout;
            sport.DataReceived += SportOnDataReceived;
            sport.Open();
        }

        public override void Stop()
        {
            sport?.Close();
        }

        public override bool PreConnectionReady(out string message)
        {
            if (Process.GetProcessesByName("APSStandard").Length != 0)
            {
                message = "Please close the Gallagher APS software as it will block communication with your reader";
                return false;
            }

            message = null;
            return true;
        }

        private void ReportTagRead()
        {
            string tag = buffer.ToString().Trim();

            //ALL tags reads come back in the format eg: 982000312102070
            if (tag.Length >= 15)
            {
                // Text of 15 or more characters is passed through LastCharacters(15) and padded on
                // the left with '0' up to 16 characters. Shorter text raises no event.
                OnTagRead(new ListenerReadEventArgs
                {
                    Eartag = tag.LastCharacters(15).PadLeft(16, '0')
                });
            }

            // The buffer is cleared even when nothing was reported, so a short fragment cannot end
            // up at the front of the next tag.
            buffer.Clear();
        }

        #region Communication

        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string response = sport.ReadExisting();

            for (int i = 0; i < response.Length; i++)
            {
                char c = response[i];
                // The carriage return is tested first and is never stored, because it is not a
                // letter or digit. Spaces, line feeds and punctuation are dropped the same way.
                if (c == '\r')
                {
                    ReportTagRead();
                }

                if (char.IsLetterOrDigit(c))
                {
                    buffer.Append(c);
                }
            }
        }

        #endregion
    }
}
