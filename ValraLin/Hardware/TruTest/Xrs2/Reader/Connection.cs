/*
 * Reads livestock records, alerts, session layouts and device settings from a TruTest XRS or XRS2
 * stick reader over a serial port. Each public entry point opens its own port from the shared
 * settings and sends ZA1, which must be answered with '^'. Most then send ZC0, and many also send
 * FS1, before their own commands. Commands go out as "{cmd}" plus the "]" line ending and are
 * answered with a single '^' ack or with a bracketed "[...]" value. Read and ReadData send ZN and
 * pick the original XRS path or the XRS2 path from the answer. Read maps rows into ReadResults.
 * ReadData returns the raw session rows and headers.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.TruTest.Xrs2;
using ValraLin.Data.Logs;

namespace ValraLin.Hardware.TruTest.Xrs2.Reader
{
    /// <summary>
    /// Device driver used through the DeviceReader.Device overrides plus a set of static helpers
    /// that open their own ports.
    /// </summary>
    public class Connection : DeviceReader.Device
    {
        #region Variables

        /// <summary>
        /// Fixed line speed for every port this class opens; parity, data bits and stop bits are
        /// passed alongside it at each open.
        /// </summary>
        private const int baudRate = 9600;
        /// <summary>
        /// Instance initializer, so the value is read once when the Connection is built; only Erase
        /// uses it, while the other methods read PollDelay from settings on each call.
        /// </summary>
        private readonly int pollDelay = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
        /// <summary>
        /// Static, so it is shared by all instances and static calls; most entry points refresh it
        /// from settings, but Erase and SetDateTime use whatever value was last set, false until
        /// then.
        /// </summary>
        private static bool debugMode;

        #endregion

        #region Properties

        public override bool SupportsErase
        {
            get { return true; }
        }

        #endregion

        /// <summary>
        /// Returns a complete data dump from the TruTest device without any top level parsing
        /// </summary>
        /// <returns></returns>
        public XrsSessionPack ReadData()
        {
            // Refreshed before any traffic so the helper methods log the exchange when DebugMode
            // is on.
            debugMode = ValraLin.Data.Hardware.Settings.Instance.DebugMode;

            using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.WriteTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                // ReadLine in SendRequest stops at this character, and WriteLine adds it after
                // each braced command.
                sport.NewLine = "]";

                sport.Open();
                // The ack handshake must come first, because SendCommand and SendRequest expect
                // the framed replies checked here.
                Connection.EnableAcknowledgements(sport);
                Connection.SendCommand(sport, "ZC0");
                Connection.SendCommand(sport, "FS1");
                // ZN returns the device name; only an exact "XRS" match, ignoring case, selects
                // the older record-by-index protocol, and any other name uses the session-based
                // XRS2 protocol.
                bool isXrs = SendRequest(sport, "ZN").Equals("XRS", StringComparison.OrdinalIgnoreCase);
                if (isXrs) // This is the original model reader
                    return ReadDataXrs(sport);
                else
                    return ReadDataXrs2(sport);
            }
        }

        /// <summary>
        /// Same setup and model check as ReadData, but the rows are mapped into ReadItem objects
        /// instead of being returned raw.
        /// </summary>
        public override ReadResults Read()
        {
            debugMode = ValraLin.Data.Hardware.Settings.Instance.DebugMode;

            using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.WriteTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.NewLine = "]";

                sport.Open();
                Connection.EnableAcknowledgements(sport);
                Connection.SendCommand(sport, "ZC0");
                Connection.SendCommand(sport, "FS1");
                bool isXrs = SendRequest(sport, "ZN").Equals("XRS", StringComparison.OrdinalIgnoreCase);
                if (isXrs) // This is the original model reader
                    return ReadXrs(sport);
                else
                    return ReadXrs2(sport);
            }
        }

        /// <summary>
        /// Any failure while opening or talking to the port comes back as a ReadResults that
        /// carries the exception rather than being thrown.
        /// </summary>
        public override ReadResults Erase()
        {
            try
            {
                using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
                {
                    sport.Handshake = Handshake.None;
                    sport.ReadTimeout = this.pollDelay;
                    sport.WriteTimeout = this.pollDelay;
                    sport.NewLine = "]";

                    ReportProgress("Opening Connection");
                    sport.Open();
                    ReportProgress("Preparing Reader");
                    Connection.EnableAcknowledgements(sport);
                    Connection.SendCommand(sport, "ZC0");
                    Connection.SendCommand(sport, "FS1");
                    ReportProgress("Requesting Erase");
                    // CL is sent as the erase request; it only has to be acknowledged with '^', so
                    // nothing is read back.
                    Connection.SendCommand(sport, "CL");
                }

                // Built after the using block, so the port is already closed when the Erased
                // result is returned.
                return new ReadResults(Data.Hardware.Enums.ResultType.Erased);
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        #region New Stuff

        /// <summary>
        /// Refuses to connect while a process named "Data Link" is running, and returns the message
        /// to show the user in that case.
        /// </summary>
        public override bool PreConnectionReady(out string message)
        {
            if (System.Diagnostics.Process.GetProcessesByName("Data Link").Length > 0)
            {
                message = "Please close the Tru-Test Data Link software as it will block communication with your reader";
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Downloads records from an original XRS by index: DN gives the record count, and each
        /// DL{i} returns one comma-separated row whose fields 1 to 4 are used as EID, visual tag,
        /// date and time.
        /// </summary>
        private ReadResults ReadXrs(SerialPort sport)
        {
            try
            {
                var result = new ReadResults();
                ReportProgress("Requesting Data");
                int count = Int32.Parse(SendRequest(sport, "DN"));
                // Holds the current session label; each marker row replaces it, and every later
                // record takes it.
                string group = string.Empty;
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        var items = SendRequest(sport, $"DL{i}").Split(',');

                        // The first row always names the group, so records before any marker still
                        // get a label; if row 0 is itself a marker, the else branch is skipped and
                        // only the label is set.
                        if (i == 0)
                        {
                            group = "Session " + items[3] + " " + items[4];
                            ReportProgress("Downloading " + group);
                        }

                        // A row whose EID field is this all-zero string is a session marker, not
                        // an animal, so it only renames the group.
                        if (items[1] == "000000000000000")
                        {
                            group = "Session " + items[3] + " " + items[4];
                            ReportProgress("Downloading " + group);
                        }
                        else
                        {
                            var item = new ReadItem();
                            // Spaces are removed and the result is left-padded to 16 digits, e.g.
                            // "982 000123456789" becomes "982000123456789" (15 chars) and then
                            // "0982000123456789".
                            item.Eid = items[1].Replace(" ", "").PadLeft(16, '0');
                            item.Group = group;
                            item.MTag = items[2];
                            item.TimeStamp = XrsDate.ParseDateTime(items[3], items[4]);
                            result.Items.Add(item);
                        }
                    }
                    catch (Exception)
                    {
                        if (!ValraLin.Data.Hardware.Settings.Instance.SkipBadReads)
                        {
                            throw;
                        }

                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Downloads every session of an XRS2: it picks each session by id, reads its name and
        /// column headers, then pulls rows with FN until an empty reply.
        /// </summary>
        private ReadResults ReadXrs2(SerialPort sport)
        {
            try
            {
                var result = new ReadResults();

                // FGDD is sent before the session list is requested, and the same order is used in
                // ReadDataXrs2 and GetCustomSessionFields.
                SendCommand(sport, "FGDD");

                ReportProgress("Requesting Data");
                var items = GetSessionList(sport);
                foreach (int sessionId in items)
                {
                    // FF{id} selects the session, so the later FPNA, FH and FN requests apply to
                    // it.
                    SendCommand(sport, $"FF{sessionId}");
                    string sessionName = SendRequest(sport, $"FPNA{sessionId}");

                    ReportProgress("Downloading " + sessionName);

                    var columns = GetSessionColumns(sport);
                    // First, not FirstOrDefault: a session without an EID column throws here, and
                    // the outer catch turns that into an exception result for the whole read.
                    var columnEid = columns.First(item => item.ColumnName.Equals("EID", StringComparison.OrdinalIgnoreCase));
                    var columnScan = columns.FirstOrDefault(item => item.ColumnName.Equals("SCAN", StringComparison.OrdinalIgnoreCase));
                    var columnWeight = columns.FirstOrDefault(item => item.ColumnName.Equals("WEIGHT", StringComparison.OrdinalIgnoreCase));
                    var columnSire = columns.FirstOrDefault(item => item.ColumnName.Equals("SIRE", StringComparison.OrdinalIgnoreCase));
                    // Several columns accept two header spellings, matched without regard to case;
                    // if neither is present the column is null and its field is left unset.
                    var columnNote = columns.FirstOrDefault(item => item.ColumnName.Equals("NOTE", StringComparison.OrdinalIgnoreCase) || item.ColumnName.Equals("NOTES", StringComparison.OrdinalIgnoreCase));
                    var columnScore = columns.FirstOrDefault(item => item.ColumnName.Equals("SCORE", StringComparison.OrdinalIgnoreCase) || item.ColumnName.Equals("C.SCORE", StringComparison.OrdinalIgnoreCase));
                    var columnBirths = columns.FirstOrDefault(item => item.ColumnName.Equals("OFFSPRING", StringComparison.OrdinalIgnoreCase) || item.ColumnName.Equals("BIRTHS", StringComparison.OrdinalIgnoreCase));
                    var columnDob = columns.FirstOrDefault(item => item.ColumnName.Equals("DOB", StringComparison.OrdinalIgnoreCase) || item.ColumnName.Equals("D.O.B", StringComparison.OrdinalIgnoreCase));
                    var columnLame = columns.FirstOrDefault(item => item.ColumnName.Equals("LAME", StringComparison.OrdinalIgnoreCase) || item.ColumnName.Equals("LAMENESS", StringComparison.OrdinalIgnoreCase));

                    // FR0 is sent before the first FN of each session, and each FN then returns
                    // one row until the empty "[]" reply ends the loop.
                    SendCommand(sport, "FR0");
                    string data = SendRequest(sport, "FN");
                    while (data != string.Empty)
                    {
                        var rowItems = data.Split(',');

                        var readItem = new ReadItem();
                        // Field 0 of each row is the record number, so column data starts at field
                        // 1; a non-numeric value gives -1.
                        readItem.RecordNumber = Int32.TryParse(rowItems[0], out int number) ? number : -1;
                        readItem.Reader = Data.Hardware.Enums.HardwareDevice.TruTestXrs2;
                        // Column positions come from GetSessionColumns and start at 0, so each one
                        // is shifted by one, e.g. EID at position 0 is read from rowItems[1].
                        readItem.Eid = rowItems[columnEid.ColumnIndex + 1];
                        readItem.Group = $"{sessionName} ({sessionId})";

                        if (columnScan != null)
                            readItem.QtyScanned = Int32.TryParse(rowItems[columnScan.ColumnIndex + 1], out int myNumber) ? myNumber : 0;
                        if (columnWeight != null)
                            readItem.Weight = Decimal.TryParse(rowItems[columnWeight.ColumnIndex + 1], out decimal myDecimal) ? myDecimal : Decimal.Zero;
                        if (columnSire != null)
                            readItem.Sire = rowItems[columnSire.ColumnIndex + 1];
                        if (columnNote != null)
                            readItem.Notes = rowItems[columnNote.ColumnIndex + 1];
                        if (columnScore != null)
                            readItem.Score = Int32.TryParse(rowItems[columnScore.ColumnIndex + 1], out int score) ? score : 0;
                        if (columnBirths != null)
                            readItem.QtyBorn = Int32.TryParse(rowItems[columnBirths.ColumnIndex + 1], out int myInt) ? myInt : 0;
                        if (columnDob != null)
                            readItem.DateOfBirth = DateTime.TryParse(rowItems[columnDob.ColumnIndex + 1], out DateTime myDate) ? myDate : (DateTime?)null;
                        if (columnLame != null)
                            readItem.Lameness = new[] { "Y", "YES", "T" }.Contains(rowItems[columnLame.ColumnIndex + 1].ToUpper());

                        result.Items.Add(readItem);
                        data = SendRequest(sport, "FN");
                    }
                }

                // Set only after every session has been downloaded; any exception before this
                // point returns the exception result instead.
                result.ResultType = Data.Hardware.Enums.ResultType.Success;
                return result;
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        #endregion

        #region Old Stuff

        /// <summary>
        /// Raw XRS download that keeps each DL row as an unparsed string and splits the rows into
        /// sessions at marker rows, under fixed headers.
        /// </summary>
        private XrsSessionPack ReadDataXrs(SerialPort sport)
        {
            var pack = new XrsSessionPack();

            // Added to the pack before any row is read, so even a count of zero returns one empty,
            // unnamed session.
            var session = new XrsSessionData();
            session.SessionName = string.Empty;
            pack.Sessions.Add(session);

            int count = Int32.Parse(SendRequest(sport, "DN"));

            for (int i = 0; i < count; i++)
            {
                string strData = SendRequest(sport, $"DL{i}");
                var items = strData.Split(',');

                // Row 0 names and dates the first session; if row 0 is also a marker, a second
                // session is opened at once and the first stays empty.
                if (i == 0)
                {
                    session.SessionName = "Session " + items[3] + " " + items[4];
                    session.SessionDate = XrsDate.ParseDateTime(items[3], items[4]);
                    session.Headers = new List<string>() {
                            "EID",
                            "VID",
                            "Date",
                            "Time",
                            "CustomField"
                        };
                    ReportProgress("Downloading " + session.SessionName);
                }

                // Marker rows are not stored as data; each one closes the current session and
                // starts a new one named from its date and time fields.
                if (items[1] == "000000000000000")
                {
                    session = new XrsSessionData();
                    session.SessionName = "Session " + items[3] + " " + items[4];
                    session.SessionDate = XrsDate.ParseDateTime(items[3], items[4]);
                    session.Headers = new List<string>() {
                            "EID",
                            "VID",
                            "Date",
                            "Time",
                            "CustomField"
                        };
                    pack.Sessions.Add(session);
                    ReportProgress("Downloading " + session.SessionName);
                }
                else
                {
                    // The full raw line is kept, including the EID, VID, date and time fields that
                    // the headers describe.
                    session.DataRows.Add(strData);
                }
            }

            return pack;
        }

        /// <summary>
        /// Raw XRS2 download: one XrsSessionData per session id, holding its id, name, date, header
        /// names and raw FN rows, plus the device's custom field lists at the end.
        /// </summary>
        private XrsSessionPack ReadDataXrs2(SerialPort sport)
        {
            var pack = new XrsSessionPack();

            SendCommand(sport, "FGDD");
            var items = GetSessionList(sport);
            foreach (int item in items)
            {
                var session = new XrsSessionData();
                SendCommand(sport, $"FF{item}");

                session.SessionId = item;
                // Names are passed through Truncate(50) before storing; an unparsable FPDA date
                // falls back to Constants.BLANK_DATE.
                session.SessionName = SendRequest(sport, $"FPNA{item}").Truncate(50);
                session.SessionDate = DateTime.TryParse(SendRequest(sport, $"FPDA{item}"), out DateTime myDate) ? myDate : Constants.BLANK_DATE;
                session.Headers = GetSessionColumns(sport).Select(column => column.ColumnName).ToList();

                ReportProgress("Downloading " + session.SessionName);

                SendCommand(sport, "FR0");
                string data = SendRequest(sport, "FN");
                while (data != string.Empty)
                {
                    session.DataRows.Add(data);
                    data = SendRequest(sport, "FN");
                }

                pack.Sessions.Add(session);
            }

            // Called after all sessions have been read; it sends FGDD again before requesting the
            // SOCU lists.
            pack.CustomFields = GetCustomSessionFields(sport);

            return pack;
        }

        #endregion

        /// <summary>
        /// Reads the device clock: SD supplies the date text and ST the time text, and both are
        /// combined by XrsDate.ParseDateTime.
        /// </summary>
        public override DateTime GetDateTime()
        {
            debugMode = ValraLin.Data.Hardware.Settings.Instance.DebugMode;

            using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.WriteTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.NewLine = "]";

                sport.Open();
                Connection.EnableAcknowledgements(sport);
                Connection.SendCommand(sport, "ZC0");
                return XrsDate.ParseDateTime(SendRequest(sport, "SD"), SendRequest(sport, "ST"));
            }
        }

        /// <summary>
        /// Writes the date with SD and then the time with ST; each must be acknowledged with '^',
        /// or SendCommand throws.
        /// </summary>
        public override void SetDateTime(DateTime date)
        {
            using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.WriteTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;

                sport.Open();
                Connection.EnableAcknowledgements(sport);
                Connection.SendCommand(sport, "ZC0");
                Connection.SendCommand(sport, $"SD{date.ToString("yyyy-MM-dd")}");
                Connection.SendCommand(sport, $"ST{date.ToString("HH:mmm:ss")}");
            }
        }

        /// <summary>
        /// Collects four labelled values, name, firmware, serial number and battery capacity, as
        /// raw reply strings in that order.
        /// </summary>
        public static List<ConfigItem> GetProfile()
        {
            debugMode = ValraLin.Data.Hardware.Settings.Instance.DebugMode;
            List<ConfigItem> items = new List<ConfigItem>();

            using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.WriteTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.NewLine = "]";

                sport.Open();
                Connection.EnableAcknowledgements(sport);
                Connection.SendCommand(sport, "ZC0");

                items.Add(new ConfigItem("Device Name", SendRequest(sport, "ZN")));
                items.Add(new ConfigItem("Firmware Version", SendRequest(sport, "VA")));
                items.Add(new ConfigItem("Serial Number", SendRequest(sport, "VS")));
                items.Add(new ConfigItem("Battery Capacity", SendRequest(sport, "BC")));
            }

            return items;
        }

        /// <summary>
        /// Asks FLN for the expected number of sessions, then reads ids with repeated FL requests
        /// until an empty reply, making at most two passes.
        /// </summary>
        private static List<int> GetSessionList(SerialPort sport)
        {
            // A set, so ids returned again in the second pass are not counted twice.
            var sessionIds = new HashSet<int>();

            // int.Parse throws on a non-numeric reply, which ends the caller's read.
            int expected = int.Parse(SendRequest(sport, "FLN"));

            for (int tries = 0; tries < 2; tries++)
            {
                string data = SendRequest(sport, "FL");
                while (data != string.Empty)
                {
                    sessionIds.Add(int.Parse(data));
                    data = SendRequest(sport, "FL");
                }

                // If the count still falls short after two passes, whatever ids were found are
                // returned; the list order is HashSet enumeration order.
                if (sessionIds.Count == expected) // Exit as soon as we find all if we can
                    break;
            }

            return sessionIds.ToList();
        }

        /// <summary>
        /// Each FH request returns the next header of the selected session until an empty reply;
        /// headers are numbered 0, 1, 2 in the order received.
        /// </summary>
        private static List<ColumnData> GetSessionColumns(SerialPort sport)
        {
            int pos = 0;
            var items = new List<ColumnData>();

            string response = SendRequest(sport, "FH");
            while (response != string.Empty)
            {
                items.Add(ColumnData.ParseTruTest(pos, response));
                response = SendRequest(sport, "FH");
                pos++;
            }

            return items;
        }

        /// <summary>
        /// Reads each custom field list: SOCU gives the number of fields, SOCU{i} gives
        /// "name,rowCount", and SOCU{i},{j} gives each entry.
        /// </summary>
        private static List<XrsCustomField> GetCustomSessionFields(SerialPort sport)
        {
            var items = new List<XrsCustomField>();

            SendCommand(sport, "FGDD");
            int fieldCount = Int32.Parse(SendRequest(sport, "SOCU"));
            for (int i = 0; i < fieldCount; i++)
            {
                var sessionField = new XrsCustomField();
                var response = SendRequest(sport, $"SOCU{i}");
                var parts = response.Split(',');
                sessionField.Name = parts[0];
                // Int32.Parse throws on a bad count, and a reply with no comma throws when
                // parts[1] is indexed.
                int rowCount = Int32.Parse(parts[1]);
                for (int j = 0; j < rowCount; j++)
                {
                    // Each value is stored as an (index, text) pair, so entry j keeps its device
                    // index from 0 upward.
                    sessionField.Values.Add((j, SendRequest(sport, $"SOCU{i},{j}")));
                }

                items.Add(sessionField);
            }

            return items;
        }
        
        /// <summary>
        /// Builds the lookup tables that ParseGender and ParseString take, keyed by list name and
        /// then by entry number.
        /// </summary>
        private static Dictionary<string, Dictionary<int, string>> GetLists(SerialPort sport)
        {
            var result = new Dictionary<string, Dictionary<int, string>>();

            // An unreadable count is treated as zero lists.
            int count = int.TryParse(SendRequest(sport, "SOCU"), out int myInt) ? myInt : 0;
            for (int i = 0; i < count; i++)
            {
                var items = new Dictionary<int, string>();

                string response = SendRequest(sport, $"SOCU{i}");
                string name = response.Split(',')[0];
                int entries = int.TryParse(response.Split(',')[1], out int myResult) ? myResult : 0;
                // Requests entries 1 to entries-1, using each entry's number as its key in the
                // inner dictionary.
                for (int j = 1; j < entries; j++)
                {
                    items.Add(j, SendRequest(sport, $"SOCU{i},{j}"));
                }

                // Dictionary.Add throws if two lists come back with the same name.
                result.Add(name, items);
            }

            return result;
        }

        /// <summary>
        /// Maps each session name to its column header names, without downloading any rows.
        /// </summary>
        public static Dictionary<string, List<string>> GetSessionHeaders()
        {
            var headers = new Dictionary<string, List<string>>();

            using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.WriteTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.NewLine = "]";

                sport.Open();
                Connection.EnableAcknowledgements(sport);
                Connection.SendCommand(sport, "ZC0");
                Connection.SendCommand(sport, "FS1");

                var items = GetSessionList(sport);
                foreach (int item in items)
                {
                    SendCommand(sport, $"FF{item}");
                    string name = SendRequest(sport, $"FPNA{item}").Truncate(50);
                    var columns = GetSessionColumns(sport).Select(column => column.ColumnName).ToList();
                    // Names are passed through Truncate(50) before use as keys, so two sessions
                    // whose names come out the same make Add throw an ArgumentException.
                    headers.Add(name, columns);
                }

                return headers;
            }
        }

        /// <summary>
        /// Reads alert entries by index with URA0, URA1 and so on after FGLD, stopping at the first
        /// empty reply or after 50000 entries.
        /// </summary>
        public static List<XrsTag> GetAlerts()
        {
            debugMode = ValraLin.Data.Hardware.Settings.Instance.DebugMode;
            var result = new List<XrsTag>();

            using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.WriteTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.NewLine = "]";

                sport.Open();
                Connection.EnableAcknowledgements(sport);
                Connection.SendCommand(sport, "ZC0");
                Connection.SendCommand(sport, "FS1");

                Connection.SendCommand(sport, "FGLD");
                for (int i = 0; i < 50000; i++)
                {
                    var response = SendRequest(sport, $"URA{i}");
                    if (response == string.Empty)
                        break;
                    var items = response.Split(',');
                    // Each reply is "eid,alert"; the EID is left-padded with zeros to 16
                    // characters.
                    result.Add(new XrsTag() { EidEartag = items[0].PadLeft(16, '0'), Alert = items[1] });
                }
            }

            return result;
        }

        /// <summary>
        /// Sends FGLD and FIF1,AL, then one FU command per tag with "eid,alert" after it.
        /// </summary>
        public static void SetAlerts(List<XrsTag> tags)
        {
            debugMode = ValraLin.Data.Hardware.Settings.Instance.DebugMode;

            using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.WriteTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.NewLine = "]";

                sport.Open();
                Connection.EnableAcknowledgements(sport);
                Connection.SendCommand(sport, "ZC0");
                Connection.SendCommand(sport, "FS1");

                Connection.SendCommand(sport, "FGLD");
                Connection.SendCommand(sport, "FIF1,AL");
                foreach (var tag in tags)
                {
                    // The first character of EidEartag is dropped, so a 16-character value padded
                    // by GetAlerts is sent back as 15 characters.
                    Connection.SendCommand(sport, "FU" + tag.EidEartag.Substring(1) + "," + tag.Alert);
                }
            }
        }

        /// <summary>
        /// After FGLD, CRA must be acknowledged with '^', or the call throws.
        /// </summary>
        public static void EraseAlerts()
        {
            debugMode = ValraLin.Data.Hardware.Settings.Instance.DebugMode;

            using (var sport = new SerialPort($"COM{ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.ComPort.ToString()}", baudRate, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.WriteTimeout = ValraLin.Data.Hardware.Settings.Instance.TruTestXrs2.PollDelay;
                sport.NewLine = "]";

                sport.Open();
                Connection.EnableAcknowledgements(sport);
                Connection.SendCommand(sport, "ZC0");
                Connection.SendCommand(sport, "FS1");

                Connection.SendCommand(sport, "FGLD");
                Connection.SendCommand(sport, "CRA");
            }
        }

        #region General Helper Methods

        /// <summary>
        ///     Recieves a '^' acknowledgement
        /// </summary>
        /// <param name="sport"></param>
        internal static void EnableAcknowledgements(SerialPort sport)
        {
            // The same debug logging pattern recurs in SendCommand and SendRequest and follows the
            // shared static flag.
            if (debugMode)
                Console.WriteLine("{ZA1}");

            sport.WriteLine("{ZA1}");
            // Reads exactly one character; if nothing comes back within ReadTimeout, SerialPort
            // throws a TimeoutException.
            int value = sport.ReadChar();
            if (debugMode)
                Console.WriteLine((char)value);

            // Anything but '^' aborts the caller, because every later exchange depends on this
            // handshake succeeding.
            if (value != Convert.ToInt32('^'))
            {
                throw new Exception("Invalid response to the ZA1 command");
            }
        }

        /// <summary>
        ///     Recieves a '^' acknowledgement, or a '(#)' error code
        /// </summary>
        internal static void SendCommand(SerialPort sport, string command)
        {
            if (debugMode)
                Console.WriteLine("{" + command + "}");
            sport.WriteLine("{" + command + "}");
            int value = sport.ReadChar();
            if (debugMode)
                Console.WriteLine((char)value);

            // An error reply is read up to its closing ')' and reported with the code, e.g. "(3)"
            // after FF7 gives "Error code response (3) to the FF7 command".
            if (value == Convert.ToInt32('('))
            {
                string response = string.Empty;
                // The ')' itself is not appended, so the message text adds it back after the code.
                while (value != Convert.ToInt32(')'))
                {
                    response += ((char)value).ToString();
                    value = sport.ReadChar();
                    if (debugMode)
                        Console.WriteLine((char)value);
                }
                throw new Exception("Error code response " + response + ") to the " + command + " command");
            }

            // Any other first character is treated as a failed command.
            if (value != Convert.ToInt32('^'))
                throw new Exception("Invalid response to the " + command + " command");
        }

        /// <summary>
        /// Sends a braced request and returns the text inside its "[...]" reply; an empty "[]"
        /// reply becomes an empty string, which the caller loops treat as end of data.
        /// </summary>
        internal static string SendRequest(SerialPort sport, string command)
        {
            if (debugMode)
                Debug.Add("{" + command + "}");
            sport.WriteLine("{" + command + "}");
            // ReadLine consumes up to the "]" line ending and drops it, so "[XRS]" arrives as
            // "[XRS" and is trimmed of surrounding whitespace.
            string value = sport.ReadLine().Trim();
            if (debugMode)
                Debug.Add(value);

            // An empty reply reduces to just "[", which is how list requests such as FL, FH and FN
            // signal that no entries remain.
            if (value == "[")
                return string.Empty;

            // Replies must start with '['; anything else throws, naming the request that failed.
            if (!value.StartsWith("["))
                throw new Exception("Unformatted response to " + command + " command");

            return value.Substring(1);
        }

        /// <summary>
        /// For custom columns the cell holds an entry number, which is mapped to text through the
        /// list named like the column before parsing, e.g. "2" with list entry 2 = "Female" passes
        /// "Female" to CyvirenSex.Parse.
        /// </summary>
        internal static int ParseGender(string value, ColumnData column, Dictionary<string, Dictionary<int, string>> lists)
        {
            if (column.ColumnType == Data.Hardware.Enums.ColumnType.Custom)
            {
                // -1 marks a non-numeric cell and skips the lookup.
                int lookup = int.TryParse(value, out int myResult) ? myResult : -1;
                
                var list = lists.TryGetValue(column.ColumnName, out Dictionary<int, string> myDictionary) ? myDictionary : null; 
                if (lookup != -1 && list != null)
                {
                    string val = list.TryGetValue(lookup, out string myValue) ? myValue : null;
                    if (val != null)
                        return CyvirenSex.Parse(val);
                }
            }

            // Reached for non-custom columns, unknown lists and missing entries, so the raw cell
            // text is parsed directly.
            return CyvirenSex.Parse(value);
        }

        /// <summary>
        /// Same lookup as ParseGender but returns the entry text itself; the raw value is returned
        /// when the column is not custom or when no entry matches.
        /// </summary>
        internal static string ParseString(string value, ColumnData column, Dictionary<string, Dictionary<int, string>> lists)
        {
            if (column.ColumnType == Data.Hardware.Enums.ColumnType.Custom)
            {
                int lookup = int.TryParse(value, out int myResult) ? myResult : -1;

                var list = lists.TryGetValue(column.ColumnName, out Dictionary<int, string> myDictionary) ? myDictionary : null;
                if (lookup != -1 && list != null)
                {
                    string val = list.TryGetValue(lookup, out string myValue) ? myValue : null;
                    if (val != null)
                        return val;
                }
            }

            return value;
        }

        #endregion
    }
}
