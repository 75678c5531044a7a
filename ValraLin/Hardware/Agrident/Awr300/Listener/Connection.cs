/*
 * Reads ear tags from a serial reader. Start opens the configured COM port at 9600 baud with 8
 * data bits, no parity and one stop bit. Each DataReceived callback adds characters to a shared
 * buffer, and ReportTagRead turns that buffer into a tag-read event and empties it.
 */
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Hardware.DeviceListener;
using System;
using System.IO.Ports;
using System.Text;

namespace ValraLin.Hardware.Agrident.Awr300.Listener
{
    public class Connection : Device
    {
        private readonly string newLine = new string(new[] { '\r', '\n' });

        private SerialPort sport;
        private StringBuilder buffer;

        public override bool IsOpen => sport?.IsOpen ?? false;

        public override void Start()
        {
            int comPort = ValraLin.Data.Hardware.Settings.Instance.AgridentAwr300.ComPort;

            this.buffer = new StringBuilder(64);
            this.sport = new SerialPort(string.Format("COM{0}", comPort), 9600,
                System.IO.Ports.Parity.None, 8, StopBits.One)
            {
                Handshake = Handshake.None,
                ReadTimeout = 500,
                WriteTimeout = 500,
                NewLine = newLine
            };

            this.sport.DataReceived += SportOnDataReceived;
            this.sport.Open();
        }

        public override void Stop()
        {
            sport?.Close();
        }

        /// <summary>
        /// Trims the buffer and left-pads it with zeros to 16 characters, so "123" becomes
        /// "0000000000000123". Longer text is not cut, and an empty buffer yields sixteen zeros.
        /// </summary>
        private void ReportTagRead()
        {
            string read = buffer.ToString().Trim();

            OnTagRead(new ListenerReadEventArgs
            {
                Eartag = read.PadLeft(16, '0')
            });
            buffer.Clear();
        }

        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string read = sport.ReadExisting();
            foreach (char c in read)
            {
                if (c == '\r')
                    ReportTagRead();

                // Only letters and digits are kept, so the carriage return that ends a tag and any
                // line feed never enter the buffer.
                if (Char.IsLetterOrDigit(c))
                    buffer.Append(c);
            }
        }
    }
}
