/*
 * Talks to a wand reader over a serial port at 9600 baud, 8 data bits, no parity, one stop bit and
 * no handshake, with the COM port and timings taken from the shared Settings instance. Read sends
 * a D command and collects text until the last received character has code 3. It then hands that
 * text to Parse, which turns each carriage-return-separated record into a ReadItem. Erase sends an
 * E command and returns without waiting for a reply. Each call opens and disposes its own port,
 * and an exception is returned inside ReadResults rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

using ValraLin.Data.Hardware;
using ValraLin.Hardware.DeviceReader;

namespace ValraLin.Hardware.SysScanId.LiveTrackWand.Reader
{
    /// <summary>
    /// The connection class for the Lifetrack Wand Reader
    /// </summary>
    public class Connection : Device
    {
        /// <summary>
        /// Baud rate of the wand
        /// </summary>
        private readonly int baudRate = 9600;

        /// <summary>
        /// Delay of ms between checks in each loop
        /// </summary>
        private readonly int pollDelay = Settings.Instance.LiveTrackWandReader.PollDelay;

        /// <summary>
        /// Whether or not the device supports Erase
        /// </summary>
        public override bool SupportsErase => true;

        /// <summary>
        /// Reads the tags found by the device.
        /// </summary>
        /// <returns>The ReadResults object containing any tag and exception data from the read attempt</returns>
        public override ReadResults Read()
        {
            // A port that cannot be opened, or a record Parse cannot slice, comes back as a
            // ReadResults holding the exception.
            try
            {
                StringBuilder output = new StringBuilder();
                using (SerialPort sport = new SerialPort(string.Format("COM{0}", Settings.Instance.LiveTrackWandReader.ComPort), this.baudRate, Parity.None, 8, StopBits.One))
                {
                    sport.Handshake = Handshake.None;

                    // Data arrives on the port's event thread and is appended to the builder that
                    // the polling loop below watches.
                    sport.DataReceived += (sender, args) => output.Append(sport.ReadExisting());

                    this.ReportProgress("Opening Connection");
                    sport.Open();

                    this.ReportProgress("Requesting Data");
                    sport.Write("D" + Environment.NewLine);

                    // The timeout counts time without new data, not total time: the clock restarts
                    // whenever the buffer has grown since the last poll. With a timeout of 5 and
                    // data last arriving at 1 s, the read gives up at about 6 s, rounded up to the
                    // next poll.
                    int lastResponseLength = -1;
                    DateTime lastResponse = DateTime.Now;
                    int timeout = Settings.Instance.Timeout;

                    while (output.Length == 0 || output[output.Length - 1] != 3)
                    {
                        Thread.Sleep(this.pollDelay);

                        if (lastResponseLength != output.Length)
                        {
                            lastResponseLength = output.Length;
                            lastResponse = DateTime.Now;
                        }
                        else if (DateTime.Now.Subtract(lastResponse).TotalSeconds >= timeout)
                        {
                            // Returning here leaves the using block, so the port is closed before
                            // the caller sees the timeout.
                            return new ReadResults(Data.Hardware.Enums.ResultType.Timeout);
                        }
                    }
                }

                return new ReadResults(Data.Hardware.Enums.ResultType.Success) { Items = Parse(output.ToString()) };
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Used to erase the batch data in the Lifetrack in band reader
        /// </summary>
        /// <returns>Returns the result of the erase request</returns>
        public override ReadResults Erase()
        {
            try
            {
                using (SerialPort sport = new SerialPort(string.Format("COM{0}", Settings.Instance.LiveTrackWandReader.ComPort), this.baudRate, Parity.None, 8, StopBits.One))
                {
                    sport.Handshake = Handshake.None;

                    this.ReportProgress("Opening Connection");
                    sport.Open();
                    // WriteLine appends this string, so the bytes sent are E, the platform
                    // newline, then (eS).
                    sport.NewLine = "(eS)";

                    this.ReportProgress("Requesting Erase");
                    sport.WriteLine("E" + Environment.NewLine);

                    // No reply is read, so None only means the command was written.
                    return new ReadResults(Data.Hardware.Enums.ResultType.None);
                }
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Parses the in band data from the Lifetrack Wand
        /// </summary>
        /// <param name="raw">The raw data from the Wand</param>
        /// <returns>Returns the parsed data into a ReadItem List</returns>
        public List<ReadItem> Parse(string raw)
        {
            List<ReadItem> items = new List<ReadItem>();
            if (raw.Trim().Length <= 4) return items;

            string[] animals = raw.Trim().Split('\r');
            int group = 1;

            bool useGroupseperator = Settings.Instance.LiveTrackWandReader.UseGroupSeperator;
            bool siteNumberIncluded = Settings.Instance.LiveTrackWandReader.IncludeSiteNumber;

            foreach (var animal in animals)
            {
                // A record starting with character code 3 ends the data, and anything after it is
                // ignored; an empty record here throws, which Read reports as an exception result.
                if (animal[0] == 3)
                {
                    break;
                }

                int typeIncluded = Settings.Instance.LiveTrackWandReader.IncludeTagType == true ? 1 : 0;
                // Offset of the seven-character site number: one for the type prefix, fifteen for
                // the tag id and sixteen for the timestamp, each counted only when enabled, so 32
                // with all three on.
                int groupIndex = (Settings.Instance.LiveTrackWandReader.IncludeTagType == true ? 1 : 0) + (Settings.Instance.LiveTrackWandReader.IncludeTagId == true ? 15 : 0) + (Settings.Instance.LiveTrackWandReader.IncludeTimeStamp == true ? 16 : 0);

                string eid = Settings.Instance.LiveTrackWandReader.IncludeTagId == true ? animal.Substring(typeIncluded, 15) : "";
                // An all-zero id is a group break, not an animal: it advances the group counter
                // and adds no item.
                if (eid == "000000000000000")
                {
                    group++;
                    continue;
                }

                // The id is rebuilt from fixed positions whether or not IncludeTagId is set; with
                // a type prefix, record X982000123456789 gives 0 + 982 + 000123456789 =
                // 0982000123456789.
                ReadItem item = new ReadItem
                {
                    Eid = "0" + animal.Substring(typeIncluded, 3) + animal.Substring(typeIncluded + 3, 12),
                    Reader = 1
                };

                // The group counter takes priority over the site number, and with neither option
                // Group stays unset.
                if (useGroupseperator)
                {
                    item.Group = group.ToString();
                }
                else if (siteNumberIncluded)
                {
                    item.Group = animal.Substring(groupIndex, 7);
                }

                items.Add(item);
            }

            return items;
        }
    }
}
