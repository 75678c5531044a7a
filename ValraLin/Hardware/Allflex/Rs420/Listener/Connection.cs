/*
 * Reads eartags from a serial port: Start opens the COM port from settings at 9600 baud 8N1, and
 * each received chunk adds its letters and digits to a shared buffer until a carriage return
 * reports the buffer as one tag and clears it. Stop and IsOpen tolerate a port never created.
 */
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using System;
using System.IO.Ports;
using System.Text;


namespace ValraLin.Hardware.Allflex.Rs420.Listener {
    public class Connection : DeviceListener.Device {
        private readonly string newLine = new string(new char[] {'\r', '\n'});

        private SerialPort sport;
        private StringBuilder buffer;

        public override bool IsOpen => sport?.IsOpen ?? false;

        public override void Start() {
            int portNum = Settings.Instance.AllflexRs420.ComPort;

            buffer = new StringBuilder (64);

            sport = new SerialPort(string.Format("COM{0}", portNum), 9600, Parity.None, 8, StopBits.One);
            sport.Handshake = Handshake.None;
            sport.ReadTimeout = 500;
            sport.WriteTimeout = 500;
            sport.NewLine = newLine;
            sport.DataReceived += SportOnDataReceived;
            sport.Open ();
        }

        public override void Stop() {
            sport?.Close ();
        }

        private void ReportTagRead () {
            string s = buffer.ToString ().Trim ();
            // Left-pads with zeros to 16 characters, e.g. "982123" becomes "0000000000982123";
            // longer text is not cut, and an empty buffer yields sixteen zeros.
            OnTagRead (new ListenerReadEventArgs() {
               Eartag = s.PadLeft (16, '0')
            });
            buffer.Clear ();
        }

        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e) {
            string s = sport.ReadExisting ();
            for (int i = 0; i < s.Length; ++i) {
                char c = s[i];
                if (c == '\r') {
                    ReportTagRead ();
                } // if
                // Line feeds and other symbols are dropped.
                if (char.IsLetterOrDigit (c)) {
                    buffer.Append (c);
                } // if
            } // for
        }
    }
}
