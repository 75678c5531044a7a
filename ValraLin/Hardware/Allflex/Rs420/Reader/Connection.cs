/*
 * Reads EIDs from a serial-connected reader over a line-based text protocol and returns them as a
 * ReadResults. Read opens the port and sends four configuration commands. It then asks for the
 * list of session headers and requests each session in turn, turning every record line into a
 * ReadItem grouped by session. Writes and reads must stay in step with the device's replies. Any
 * failure, including a timeout, yields a ReadResults built from the exception instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using ValraLin.Data.Hardware;
using ValraLin.Hardware.DeviceReader;

namespace ValraLin.Hardware.Allflex.Rs420.Reader
{
    public class Connection : Device
    {
        #region Data Members

        /// <summary>
        /// Fixed line speed; together with 8 data bits, no parity and one stop bit it forms the
        /// port settings used in Read.
        /// </summary>
        private readonly int baudRate = 9600;
        /// <summary>
        /// Read once when the object is built, so later changes to the setting only reach new
        /// instances; used as both the read and write timeout in milliseconds.
        /// </summary>
        private readonly int pollDelay = Data.Hardware.Settings.Instance.AllflexRs420.PollDelay;
        /// <summary>
        /// CR LF ends both the commands written and the replies read.
        /// </summary>
        private readonly string newLine = new string(new char[] { '\r', '\n' });

        #endregion

        #region Public Functions

        public override ReadResults Read()
        {
            try
            {
                var res = new ReadResults();

                var sessions = new List<string>();

                using (var serialPort = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AllflexRs420.ComPort), baudRate, Parity.None, 8, StopBits.One))
                {
                    serialPort.Handshake = Handshake.None;
                    serialPort.ReadTimeout = pollDelay;
                    serialPort.WriteTimeout = pollDelay;
                    serialPort.NewLine = newLine;

                    ReportProgress("Opening Connection");

                    serialPort.Open();

                    // Each configuration command is followed by one ReadLine to consume its reply,
                    // so the header reply read later starts on a fresh line.
                    serialPort.WriteLine("vw 324 3");
                    serialPort.ReadLine();
                    serialPort.WriteLine("vw 314 1");
                    serialPort.ReadLine();
                    serialPort.WriteLine("vw 326 1");
                    serialPort.ReadLine();
                    serialPort.WriteLine("vw 9 0");
                    serialPort.ReadLine();

                    ReportProgress("Requesting Data");

                    serialPort.WriteLine("read_headers");

                    string line;
                    // Header lines keep coming until one equals "OK"; the first comma field of
                    // each is kept as a session id, so "S1,x" adds "S1".
                    while ((line = serialPort.ReadLine()) != "OK")
                    {
                        string[] tokens = line.Split(new[] { ',' });
                        sessions.Add(tokens[0]);
                    }

                    foreach (string session in sessions)
                    {
                        serialPort.WriteLine("read_session_ascii " + session);
                        string[] results = serialPort.ReadLine().Split(new[] { ',' });
                        // The reply's second field is the record count, e.g. "Pen A,3" gives group
                        // "Pen A (3)" and three more lines read; a non-numeric count throws and is
                        // caught below.
                        int count = int.Parse(results[1]);

                        var group = string.Format("{0} ({1})", results[0], count);
                        for (int i = 0; i < count; i++)
                        {
                            results = serialPort.ReadLine().Split(new[] { ',' });
                            // The EID is field 5 padded to 4 digits followed by field 6 padded to
                            // 12, e.g. "982" and "123" give "0982000000000123".
                            res.Items.Add(new ReadItem
                            {
                                Eid = results[5].PadLeft(4, '0') + results[6].PadLeft(12, '0'),
                                Reader = 7, // RS420 Reader
                                Group = group
                            });
                        }
                    }

                    res.ResultType = Data.Hardware.Enums.ResultType.Success;
                    return res;
                }
            }
            catch (Exception ex)
            {
                // A timeout, a short line or a parse error all end here; the using block has
                // already closed the port.
                return new ReadResults(ex);
            }
        }

        #endregion
    }
}
