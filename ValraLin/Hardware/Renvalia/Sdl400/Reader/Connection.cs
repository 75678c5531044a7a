/*
 * Reads tag records from, erases, and gets or sets the clock of a serial-port reader, and fetches
 * its version. Every operation opens its own port on the configured COM number at a fixed 19200
 * baud, sends a one-letter command ended by a carriage return, and reads until a reply marker for
 * that command. The port is then closed. Read splits the reply into records and turns each
 * twelve-digit timestamp into a DateTime through ParseDateTime. Read and Erase turn any exception
 * into a failed ReadResults. GetDateTime, SetDateTime and GetVersion let exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using ValraLin.Data;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.DeviceReader;

namespace ValraLin.Hardware.Renvalia.Sdl400.Reader
{
    public class Connection : Device
    {
        #region Fields

        /// <summary> Read and write timeout of the port. </summary>
        private static int pollDelay { get { return Settings.Instance.RenvaliaSdl400.PollDelay; } }

        /// <summary>
        /// The baud rate is fixed and not configurable.
        /// </summary>
        private static readonly int baudRate = 19200;

        #endregion

        #region Properties

        /// <summary>
        /// This is true because Erase below sends the erase command instead of refusing it.
        /// </summary>
        public override bool SupportsErase
        {
            get { return true; }
        }

        #endregion

        #region Methods

        public override ReadResults Read()
        {
            try
            {
                string allData;

                ReadResults retVal = new ReadResults();

                // The port name is built from the configured number, so a ComPort of 3 opens
                // "COM3". The using block closes the port even when a read times out.
                using (SerialPort port = new SerialPort(string.Format("COM{0}", Settings.Instance.RenvaliaSdl400.ComPort), baudRate))
                {
                    port.Handshake = Handshake.None;
                    port.ReadTimeout = pollDelay;
                    port.WriteTimeout = pollDelay;

                    ReportProgress("Opening Connection");
                    port.Open();

                    // NewLine is set before ReadLine so that the read stops at the "(rS)" marker,
                    // which is left out of the returned string.
                    port.NewLine = "(rS)";

                    ReportProgress("Requesting Data");
                    port.WriteLine("r" + '\r');

                    // This blocks until the marker arrives or the timeout throws, and a timeout
                    // reaches the catch below as a failed result.
                    allData = port.ReadLine();
                }

                // Parsing happens after the port is closed. A malformed record that throws is also
                // caught below.
                retVal.Items = this.Parse(allData);
                retVal.ResultType = Data.Hardware.Enums.ResultType.Success;
                return retVal;
            }
            catch (Exception ex)
            {
                return new ReadResults (ex);
            }
        }

        public override ReadResults Erase()
        {
            try
            {
                using (SerialPort port = new SerialPort(string.Format("COM{0}", Settings.Instance.RenvaliaSdl400.ComPort), baudRate))
                {
                    port.Handshake = Handshake.None;
                    port.ReadTimeout = pollDelay;
                    port.WriteTimeout = pollDelay;

                    ReportProgress("Opening Connection");
                    port.Open();

                    port.NewLine = "(eS)";

                    ReportProgress("Requesting Erase");
                    port.WriteLine("e" + '\r');

                    // The reply text is discarded because it only confirms the erase. No reply
                    // within the timeout throws and yields an error result.
                    port.ReadLine();

                    return new ReadResults (Data.Hardware.Enums.ResultType.Erased);
                }
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary> Checks that no other software is blocking the reader. </summary>
        public override bool PreConnectionReady(out string message)
        {
            // check for conflicting programs
            if (Process.GetProcessesByName("SDLConnect").Length > 0)
            {
                message = "Please close the SDL Connect software as it will block communication with your reader";
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// There is no try/catch here, so port errors and timeouts propagate. A reply that is not
        /// twelve digits yields Constants.BLANK_DATE rather than an exception.
        /// </summary>
        public override DateTime GetDateTime()
        {
            string raw;

            using (SerialPort port = new SerialPort(string.Format("COM{0}", Settings.Instance.RenvaliaSdl400.ComPort), baudRate))
            {
                port.Handshake = Handshake.None;
                port.ReadTimeout = pollDelay;
                port.WriteTimeout = pollDelay;

                port.Open();

                port.NewLine = "(tS)";

                port.WriteLine("t" + '\r');

                raw = port.ReadLine();
            }

            return ParseDateTime(raw);
        }

        public override void SetDateTime(DateTime date)
        {
            using (SerialPort port = new SerialPort(string.Format("COM{0}", Settings.Instance.RenvaliaSdl400.ComPort), baudRate))
            {
                port.Handshake = Handshake.None;
                port.ReadTimeout = pollDelay;
                port.WriteTimeout = pollDelay;

                port.Open();
                port.NewLine = "(sS)";

                // The date is sent in the same ddMMyyHHmmss layout that ParseDateTime reads. For
                // example, 5 March 2024 14:07:09 is sent as "s050324140709". The year keeps only
                // its last two of four digits.
                port.WriteLine("s" + string.Format("{0:00}{1:00}{2}{3:00}{4:00}{5:00}", date.Day, date.Month, date.Year.ToString ().Substring (2,2) , date.Hour, date.Minute ,date.Second) + '\r');
                port.ReadLine();
            }
        }

        /// <summary>
        /// This is static so that the version dialog can call it without an instance. The "Version"
        /// default is always replaced by the reply or lost to an exception.
        /// </summary>
        public static string GetVersion()
        {
            string retVal = "Version";

            using (SerialPort port = new SerialPort(string.Format("COM{0}", Settings.Instance.RenvaliaSdl400.ComPort), baudRate))
            {
                port.Handshake = Handshake.None;
                port.ReadTimeout = pollDelay;
                port.WriteTimeout = pollDelay;

                port.Open();
                port.NewLine = "(vS)";

                port.WriteLine("v"  + '\r');
                retVal = port.ReadLine();
            }

            return retVal;
        }


        /// <summary>
        /// Records are separated by '#' and fields by '|' as id, group and timestamp. For example,
        /// "A1|G1|050324140709#A2|G2|050324140800" gives two items. Empty pieces from leading,
        /// trailing or doubled '#' are skipped. A piece with fewer than three fields throws
        /// IndexOutOfRangeException.
        /// </summary>
        public List<ValraLin.Data.Hardware.ReadItem> Parse(string raw)
        {
            var retVal = new List<ValraLin.Data.Hardware.ReadItem>();

            string[] pieces = raw.Split('#');
            foreach (string s in pieces)
            {
                if (s != string.Empty)
                {
                    string[] subpieces = s.Split('|');
                    ValraLin.Data.Hardware.ReadItem mbs = new ValraLin.Data.Hardware.ReadItem();
                    mbs.Eid = subpieces[0];
                    mbs.Reader = Data.Hardware.Enums.HardwareDevice.RenvaliaSdl400s;
                    mbs.Group = subpieces[1];
                    mbs.TimeStamp = ParseDateTime(subpieces[2]);

                    retVal.Add(mbs);
                }
            }

            return retVal;
        }

        /// <summary>
        /// The expected layout is ddMMyyHHmmss, for example "050324140709". Any wrong length,
        /// non-numeric pair or impossible date returns Constants.BLANK_DATE instead of throwing.
        /// </summary>
        private static DateTime ParseDateTime(string raw)
        {
            if (raw.Length != 12)
            {
                return Constants.BLANK_DATE;
            }

            int year;

            if (!int.TryParse(raw.Substring(4, 2), out year))
            {
                return Constants.BLANK_DATE;
            }

            int month;

            if (!int.TryParse(raw.Substring(2, 2), out month))
            {
                return Constants.BLANK_DATE;
            }

            int day;

            if (!int.TryParse(raw.Substring(0, 2), out day))
            {
                return Constants.BLANK_DATE;
            }
            // Two-digit years are taken as 2000 to 2099, so "24" becomes 2024.
            year += 2000;


            int seconds;

            if (!int.TryParse(raw.Substring(10, 2), out seconds))
            {
                return Constants.BLANK_DATE;
            }
            

            int minutes;

            if (!int.TryParse(raw.Substring(8, 2), out minutes))
            {
                return Constants.BLANK_DATE;
            }

            int hours;

            if (!int.TryParse(raw.Substring(6, 2), out hours))
            {
                return Constants.BLANK_DATE;
            }

            try
            {
                // The constructor throws for out-of-range parts, such as month 13 or day 31 in
                // February, and that becomes BLANK_DATE below.
                return new DateTime(year, month, day, hours, minutes, seconds);
            }
            catch (Exception)
            {
                return Constants.BLANK_DATE;
            }
        }
        #endregion
    }
}
