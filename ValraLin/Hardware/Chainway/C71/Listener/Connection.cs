/*
 * Reads eartag text from a serial port, using the COM number in the Chainway C71 settings, and
 * raises a tag-read event for each tag ended by a carriage return. Start creates the buffer, opens
 * the port at 9600 baud 8N1 and hooks DataReceived. Characters build up in the buffer across
 * callbacks until a '\r' reports them. Stop closes the port.
 */
namespace ValraLin.Hardware.Chainway.C71.Listener
{
    using ValraLin.Hardware.DeviceListener;

    using System;
    using System.IO.Ports;
    using SerialPort = ValraLin.Hardware.SerialPort;
    using System.Text;

    using Settings = ValraLin.Data.Hardware.Settings;
    using ListenerReadEventArgs = ValraLin.Data.Hardware.Handlers.ListenerReadEventArgs;

    public class Connection : Device
    {
        private readonly string newLine = "\r\n";

        private SerialPort sport;
        private StringBuilder buffer;

        public override Boolean IsOpen
        {
            get { return sport?.IsOpen ?? false; }
        }

        public override void Start()
        {
            int comPort = Settings.Instance.ChainwayC71.ComPort;

            buffer = new StringBuilder(64);
            sport = new SerialPort(string.Format("COM{0}", comPort), 9600, Parity.None, 8, StopBits.One);
            sport.Handshake = Handshake.None;
            sport.ReadTimeout = 500;
            sport.WriteTimeout = 500;
            sport.NewLine = this.newLine;
            sport.DataReceived += SportOnDataReceived;
            sport.Open();
        }

        public override void Stop()
        {
            sport?.Close();
        }

        private void ReportTagRead()
        {
            string content = buffer.ToString().Trim();
            // Left-pads with zeros to 16 characters, so "12345" becomes "0000000000012345".
            OnTagRead(new ListenerReadEventArgs {Eartag = content.PadLeft(16, '0'), IsWysiwyg = true});
            buffer.Clear();
        }

        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string content = sport.ReadExisting();
            for (int i = 0; i < content.Length; i++)
            {
                char c = content[i];
                // A '\r' reports the buffered tag. Only letters and digits are appended, so the
                // '\r' and '\n' are dropped, and a tag split across two callbacks still joins up.
                if (c == '\r')
                    ReportTagRead();
                if (Char.IsLetterOrDigit(c))
                    buffer.Append(c);
            }
        }
    }
}
