using System;
using System.Diagnostics;
using System.Text;
using ValraLin.Data.Hardware;
using static System.IO.Ports.Parity;
using static System.IO.Ports.StopBits;
using ValraLin.Hardware.DeviceListener;
using ValraLin.Data.Hardware.Handlers;
using System.IO.Ports;

namespace ValraLin.Hardware.TruTest.Ers.Listener
{
    /// <summary>
    ///     Tru-Test ERS Connection.
    /// </summary>
    public class Connection : Device
    {
        #region InnerVariables

        /// <summary>
        ///     Serial port connection.
        /// </summary>
        private SerialPort sport;

        /// <summary>
        ///     Received buffer to consolidate data.
        /// </summary>
        private StringBuilder buffer;

        #endregion

        #region Properties

        /// <summary>
        ///     Is serial port open.
        /// </summary>
        public override bool IsOpen => sport?.IsOpen ?? false;

        #endregion

        #region Overrides

        /// <summary>
        ///     Start reading data.
        /// </summary>
        public override void Start()
        {
            // The setting holds only the port number, which becomes the name below; for example 3
            // gives "COM3".
            int idComPort = Settings.Instance.TruTestErs.ComPort;

            buffer = new StringBuilder(64);

            // The reader talks at 9600 baud with 8 data bits, no parity and one stop bit.
            sport = new SerialPort($"COM{idComPort}", 9600, Parity.None, 8, One);
            sport.ReadTimeout = 500;
            sport.WriteTimeout = 500;
            sport.DataReceived += SportOnDataReceived;
            // Open throws if another program already holds the port, which is what
            // PreConnectionReady checks for beforehand.
            sport.Open();
        }

        /// <summary>
        ///     Stop reading data.
        /// </summary>
        public override void Stop()
        {
            sport?.Close();
        }

        /// <summary>
        ///     Ready to connect, check the DataLink software isn't open otherwise we can't connect to the reader.
        /// </summary>
        /// <param name="message">Extended information such as why we can't connect.</param>
        /// <returns></returns>
        public override bool PreConnectionReady(out string message)
        {
            // This matches the process name exactly, including the space, with no extension.
            if (Process.GetProcessesByName("Data Link").Length > 0)
            {
                message = "Please close the Tru-Test Data Link software as it will block communication with your reader";
                return false;
            }

            message = null;
            return true;
        }

        #endregion

        #region Data Received Helper Methods

        /// <summary>
        ///     Tag has been read, notify the main screen of the reading.
        /// </summary>
        private void ReportTagRead()
        {
            // Only letters and digits are ever buffered, so Trim has effect only on an empty
            // buffer.
            string tagRead = buffer.ToString().Trim();

            OnTagRead(new ListenerReadEventArgs()
            {
                Eartag = tagRead.PadLeft(16, '0'),
            });

            // The buffer is cleared after reporting, so each carriage return ends exactly one tag.
            buffer.Clear();
        }

        #endregion

        #region Serial Port

        /// <summary>
        ///     Data has been received over the serial port, read the data.
        /// </summary>
        /// <param name="sender">Source system.</param>
        /// <param name="e">Event arguments.</param>
        private void SportOnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // A tag may arrive across several events, so characters build up in the buffer until a
            // carriage return is seen.
            string inBuffer = sport.ReadExisting();

            for (int i = 0; i < inBuffer.Length; i++)
            {
                char c = inBuffer[i];
                // A carriage return with nothing buffered still reports a tag, made up only of the
                // zero padding.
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
