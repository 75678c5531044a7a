namespace ValraLin.Hardware.Renvalia.Sdl400.Listener
{
    using System.Diagnostics;
    using System.IO.Ports;
    using SerialPort = ValraLin.Hardware.SerialPort;
    using System.Text;
    using ValraLin.Data.Hardware;
    using ValraLin.Data.Hardware.Handlers;
    using ValraLin.Hardware.DeviceListener;

    /// <summary>
    /// Alternative Connection to the USB Renvalia RFId reader device
    /// </summary>
    public class Connection :
        Device
    {
        private SerialPort sport;

        private StringBuilder buffer;

        /// <summary>
        /// is the connection to the device open and ready to talk
        /// </summary>
        public override bool IsOpen => this.sport?.IsOpen ?? false;

        /// <summary>
        /// Connect to the device and prepare to send and receive data
        /// </summary>
        public override void Start()
        {
            // Uses the same port number and 19200 baud as the reader so one saved setting serves
            // both.
            var com = Settings.Instance.RenvaliaSdl400.ComPort;
            // The buffer is replaced on every Start, so a partial tag from a previous session is
            // dropped.
            this.buffer = new StringBuilder(64);

            this.sport =
                new SerialPort($"COM{com}", 19200, Parity.None, 8, StopBits.One)
                {
                    ReadTimeout = 500,
                    WriteTimeout = 500
                };

            this.sport.DataReceived += this.SportOnDataReceived;
            this.sport.Open();
        }

        /// <summary>
        /// Close the connection as we are done with it
        /// </summary>
        public override void Stop()
        {
            // Closing leaves the port object in place; IsOpen then reports false until Start
            // builds a new one.
            this.sport?.Close();
        }

        /// <summary>
        /// I its safe to attempt to connect to the device
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public override bool PreConnectionReady(out string message)
        {
            // A running SDLConnect process holds the port, so opening here would fail; checked by
            // process name only.
            var processes = Process.GetProcessesByName("SDLConnect");

            if (processes.Length == 0)
            {
                message = null;
                return true;
            }

            message = "Please close the SDL Connect software as it will block communication with your reader";
            return false;
        }

        /// <summary>
        /// Report the contents of the buffers as a tag read event
        /// </summary>
        private void ReportTagRead()
        {
            // Padded to 16 characters, e.g. "123" becomes "0000000000000123"; a read longer than
            // 16 is kept whole.
            var result = this.buffer.ToString().Trim();

            this.OnTagRead(
                new ListenerReadEventArgs
                {
                    Eartag = result.PadLeft(16, '0')
                });

            this.buffer.Clear();
        }

        /// <summary>
        /// Data has been received append to output
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's worker thread, so the tag read event is raised off the UI
            // thread.
            var text = this.sport.ReadExisting();

            for (var i = 0; i < text.Length; i++)
            {
                var chr = text[i];

                // A carriage return ends one tag; an empty buffer still reports a tag of all
                // zeros.
                if (chr == '\r')
                {
                    this.ReportTagRead();
                }

                // Spaces, line feeds and punctuation are dropped so only the tag digits and
                // letters build up.
                if (char.IsLetterOrDigit(chr))
                {
                    this.buffer.Append(chr);
                }
            }
        }
    }
}
