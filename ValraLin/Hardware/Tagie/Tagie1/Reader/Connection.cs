using CommStudio.Connections;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using ValraLin.Data;
using static ValraLin.Data.Hardware.ReadResults;

namespace ValraLin.Hardware.Tagie.Tagie1.Reader
{    
    /// <summary>
    /// Connection configuration over the serial port.
    /// </summary>
    public class Connection : DeviceReader.Device
    {
        private readonly int baudRate = 38400;
        /// <summary>
        /// The poll delay is read once, when the connection is built, so later settings changes
        /// apply only to new instances.
        /// </summary>
        private readonly int pollDelay = Data.Hardware.Settings.Instance.TagieHandheld.PollDelay;
        private readonly int timeoutDelay = 5000;

        public override bool SupportsErase
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Read is called by a background worker thread polling for data from
        /// the Tag-ie handheld reader. It will use the COM port configured in settings,
        /// open the port for a limited time and return the results
        /// containing the data.
        /// </summary>
        public override Data.Hardware.ReadResults Read()
        {                        
            try
            {
                Data.Hardware.ReadResults results = new Data.Hardware.ReadResults();
                StringBuilder input = new StringBuilder();
                
                using (SerialConnection sport = CreateSerialPort())
                {
                    // Every chunk that ends with a newline is acknowledged, which the device waits
                    // for before it sends the next line.
                    sport.DataAvailable += (object sender, EventArgs args) =>
                    {
                        string tmp = sport.Read(sport.Available);
                        input.Append(tmp);
                        if (tmp.EndsWith(Environment.NewLine))
                            sport.Write(Ascii.ACK.ToString());     // ASCII ACK
                    };

                    sport.Open();

                    // ENQ asks the device to start sending its stored readings.
                    sport.Write(Ascii.ENQ_BYTE); // ASCII ENQ
                    
                    /*
                     * Wait until the device sends ETX. If no new data arrives between two polls,
                     * the device is treated as not responding.
                     */
                    var length = -1;                    

                    // The loop ends successfully only on ETX; if nothing new arrives within one
                    // poll delay, it returns NoResponse. The first pass cannot time out, because
                    // length starts at -1.
                    while (true)
                    {
                        if (input.ToString().EndsWith(new string(Ascii.ETX, 1)))                            
                            break;

                        if (length == input.Length)
                            return new Data.Hardware.ReadResults(Data.Hardware.Enums.ResultType.Timeout);

                        length = input.Length;                                                
                        Thread.Sleep(pollDelay);
                    }
                }

                // Parsing happens after the port is disposed, so a malformed record raises an
                // error that the catch turns into a failed result.
                results.Items = Parse(input.ToString());
                results.ResultType = Data.Hardware.Enums.ResultType.Success;

                return results;
            }
            catch (Exception ex)
            {
                return new Data.Hardware.ReadResults(ex);
            }
        }

        public override Data.Hardware.ReadResults Erase()
        {
            try
            {
                StringBuilder input = new StringBuilder();

                using (SerialConnection sport = CreateSerialPort())
                {
                    // Here the port opens before the handler is attached, the reverse of Read, so
                    // data arriving in between is not captured.
                    sport.Open();

                    sport.DataAvailable += (object sender, EventArgs args) =>
                    {
                        string tmp = sport.Read(sport.Available);
                        input.Append(tmp);
                        if (tmp.EndsWith(Environment.NewLine))
                            sport.Write(Ascii.ACK.ToString());     // ASCII ACK
                    };

                    sport.Write(Ascii.STX.ToString());      // ASCII STX
                    sport.Write("017,C,0001,034");  // Erase the memory on the device.
                    sport.Write(Ascii.ETX.ToString());      // ASCII ETX
                                                                                                                                
                    // Success is reported as soon as the command has been written; no reply from
                    // the device is awaited.
                    return new Data.Hardware.ReadResults(Data.Hardware.Enums.ResultType.Erased);
                }
            }
            catch (Exception ex)
            {
                return new Data.Hardware.ReadResults(ex);
            }
        }

        public List<Data.Hardware.ReadItem> Parse(string raw)
        {
            List<Data.Hardware.ReadItem> readings = new List<Data.Hardware.ReadItem>();

            // Records are split on CR only, so the LF of each CRLF stays at the start of the next
            // record.
            foreach (string read in raw.Split('\r'))
            {
                if (read == string.Empty)
                    continue;

                // A record whose last character is ETX ends the data, and anything after it is
                // ignored.
                if (read.LastCharacter() == 3)
                    break;

                var w = read.Split(',');
                // Fields 5 and 6 are padded to 4 and 16 digits, so "982" and "123" become "0982"
                // followed by fifteen zeros and "123", giving a 20-character EID. A record with
                // fewer than 9 fields throws here.
                Data.Hardware.ReadItem item = new Data.Hardware.ReadItem
                {
                    Eid = w[5].PadLeft(4, '0') + w[6].PadLeft(16, '0'),
                    Reader = 3,
                    Group = w[7],
                    Weight = Convert.ToDecimal(w[8], CultureInfo.InvariantCulture)
                };

                readings.Add(item);
            }

            return readings;
        }

        /// <summary>
        /// Create the serial port to be used for communication to read the COM port.
        /// </summary>
        private SerialConnection CreateSerialPort()
        {
            SerialConnection sport = new SerialConnection
            {
                Options = new SerialOptions(
                    $"COM{Data.Hardware.Settings.Instance.TagieHandheld.ComPort}",
                    this.baudRate,
                    Parity.None,    // For Ascii comms, there is no parity
                    8,              // Eight data bits.
                    CommStopBits.One,
                    false,
                    false,
                    true,
                    false,
                    true,
                    true
                )
            };

            sport.ReadTimeOut = this.timeoutDelay;
            sport.WriteTimeOut = this.timeoutDelay;

            return sport;
        }
    }
}
