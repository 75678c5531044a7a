/*
 * Drives the reader through one short-lived serial connection per command. Read sends "r\r" and
 * Erase sends "e\r", then both poll a shared text buffer until the reader ends its reply with a
 * success or failure marker or stops sending. Every Read and Erase opens a fresh port through
 * CreateSerialPort and disposes it when the command finishes. Parse turns the text before the
 * success marker into read items. Any exception inside either command comes back as an error
 * result instead of being thrown.
 */
namespace ValraLin.Hardware.Renvalia.Sdl400.Reader
{
    using CommStudio.Connections;
    using ValraLin.Data.Hardware;
    using ValraLin.Data.Hardware.Handlers;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Alternative to the general Hardware.DeviceReader.Device that handles setup/management of the USB connection to the RFiD device
    /// </summary>
    public class Alterntive :
        Hardware.DeviceReader.Device
    {
        private readonly int baudRate = 19200;

        /// <summary>
        /// Read once when the instance is built, so a poll delay saved later only takes effect on a
        /// new instance. The COM port, by contrast, is read again on every CreateSerialPort call.
        /// </summary>
        private readonly int pollDelay = Settings.Instance.RenvaliaSdl400.PollDelay;

        /// <summary>
        /// Does the device have eraser capabilities
        /// </summary>
        public override bool SupportsErase => true;

        /// <summary>
        /// Trigger a tag read on the reader
        /// </summary>
        /// <returns></returns>
        public override ReadResults Read()
        {
            try
            {
                var output = new StringBuilder();
                var results = new ReadResults();

                using (var sport = this.CreateSerialPort())
                {
                    // Runs on the port's own event and appends whatever bytes are waiting, so
                    // output grows while the loop below sleeps.
                    sport.DataAvailable += (sender, args) => output.Append(sport.Read(sport.Available));

                    ReportProgress("Opening Connection");
                    sport.Open();

                    ReportProgress("Requesting Data");
                    sport.Write("r\r");

                    // Starts at -1 so the first pass never counts as a stall, even when nothing
                    // has arrived yet.
                    var lastLength = -1;

                    while (true)
                    {
                        // Returns with code 2 once a whole poll delay passes with no new text. For
                        // example, with a 200 ms delay the reader must start replying within about
                        // 200 ms and must never pause longer than that between chunks.
                        if (lastLength == output.Length)
                        {
                            return new ReadResults(2);
                        }

                        var response = output.ToString();

                        // Markers are checked only at the end of the buffer, so a marker followed
                        // by more text does not end the loop. That case is caught later by the
                        // stall check.
                        if (response.EndsWith("(rS)\r"))
                        {
                            break;
                        }

                        if (response.EndsWith("(rF)\r"))
                        {
                            return new ReadResults(new Exception("Renvalia reader responded with command failed"));
                        }

                        lastLength = output.Length;
                        Thread.Sleep(this.pollDelay);
                    }
                }

                // Only the text before the first "(rS)" is parsed, which drops the marker and its
                // trailing carriage return.
                results.Items = this.Parse(output.ToString().Split(new[] { "(rS)" }, StringSplitOptions.None)[0]);
                results.ResultType = 0;
                return results;
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Trigger a tag erase on the reader
        /// </summary>
        /// <returns></returns>
        public override ReadResults Erase()
        {
            // Uses the same poll loop as Read, with "(eS)\r" and "(eF)\r" as the markers. Any
            // reply text is read but not parsed.
            var output = new StringBuilder();

            try
            {
                using (var sport = this.CreateSerialPort())
                {
                    sport.DataAvailable += (sender, args) => output.Append(sport.Read(sport.Available));

                    ReportProgress("Opening Connection");
                    sport.Open();

                    ReportProgress("Requesting Erase");
                    sport.Write("e\r");

                    var lastLength = -1;

                    while (true)
                    {
                        if (lastLength == output.Length)
                        {
                            return new ReadResults(2);
                        }

                        var response = output.ToString();

                        if (response.EndsWith("(eS)\r"))
                        {
                            break;
                        }

                        if (response.EndsWith("(eF)\r"))
                        {
                            return new ReadResults(new Exception("Renvalia reader responded with command failed"));
                        }

                        lastLength = output.Length;
                        Thread.Sleep(this.pollDelay);
                    }

                    // A confirmed erase ends as Erased, the result frmErase waits for.
                    return new ReadResults(Data.Hardware.Enums.ResultType.Erased);
                }
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Parse the output and create and well formed object
        /// </summary>
        /// <param name="raw"></param>
        /// <returns></returns>
        public List<ReadItem> Parse(string raw)
        {
            var result = new List<ReadItem>();

            // Records are separated by '#', and the empty pieces around separators are skipped.
            // For example, "#123|A#456|B" gives two items, (123, A) and (456, B).
            foreach (var read in raw.Split('#'))
            {
                if (read == string.Empty)
                {
                    continue;
                }

                // A record with no '|' raises an exception here, and Read's catch turns that into
                // an error result.
                var split = read.Split('|');

                result.Add(new ReadItem
                {
                    Eid = split[0],
                    Reader = 0,
                    Group = split[1]
                });
            }

            return result;
        }

        /// <summary>
        /// Create a new instance of a serial port configured for the project
        /// </summary>
        /// <returns></returns>
        private SerialConnection CreateSerialPort()
        {
            var connection = new SerialConnection
            {
                Options = new SerialOptions(
                    $"COM{Settings.Instance.RenvaliaSdl400.ComPort}",
                    this.baudRate,
                    Parity.None,
                    8,
                    CommStopBits.One,
                    false,
                    false,
                    false,
                    false,
                    false,
                    false)
            };

            // The poll delay doubles as the read and write timeout of the port.
            connection.ReadTimeOut = this.pollDelay;
            connection.WriteTimeOut = this.pollDelay;

            return connection;
        }
    }
}
