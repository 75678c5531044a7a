/*
 * Reads animal tag records from a handheld reader over a serial port and turns them into read
 * items, a raw text dump or full per-field records. Read and ReadRaw open the port, call Poll to
 * learn the version and handset type, call LoadBatches when Handset is 4, and then fetch each
 * record (and its note on handset 4) by number, appending every reply to one text buffer. That
 * buffer is backed up and then split into lines by the Parse family. All request methods share the
 * `line` field: they clear it, write a command, and spin until the DataAvailable handler has
 * appended a reply ending in ETX. Open must run before any command, and LoadBatches before Parse4
 * or FullParse4, which look up batch names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Tagie;
using ValraLin.Data.Hardware.Tagie.Enums;
using ValraLin.Data.Logs;
using ValraLin.Hardware.DeviceReader;

namespace ValraLin.Hardware.Tagie.Tagie2.Reader
{
    /// <summary>
    /// Fields are reused from one read to the next; Read and ReadRaw reset `line` and `output` at
    /// their start, but not the batch text.
    /// </summary>
    public class Connection : Device
    {
        // Connection
        #region "Connection"

        private const int baudRate = 38400;
        /// <summary>
        /// Serves both as the serial read/write timeout and as the millisecond budget of every
        /// reply wait loop; those loops count only their own sleep time, so the real wait can run
        /// longer.
        /// </summary>
        private const int timeoutDelay = 10000;
        /// <summary>
        /// Created by Open and closed by Dispose, which also sets it back to null; every request
        /// method writes to it directly.
        /// </summary>
        private CommStudio.Connections.SerialConnection sport = null;

        /// <summary>
        /// Holds each record and note reply followed by a newline; this text is what Backup saves
        /// and what Parse or DataDump receives.
        /// </summary>
        private StringBuilder output = null;
        /// <summary>
        /// Maps batch id to batch name; filled by LoadBatches and expected to be filled before
        /// Parse4 and FullParse4 look ids up in it.
        /// </summary>
        private Dictionary<int, string> batches = null;

        /// <summary>
        /// LoadBatches appends every batch reply here; Backup is its only reader.
        /// </summary>
        private string batchString = null;
        /// <summary>
        /// Last raw Poll reply, kept for Backup.
        /// </summary>
        private string pollString = null;

        /// <summary>
        /// Receive buffer grown by sport_DataAvailable; after a request method returns true it
        /// holds that request's full reply.
        /// </summary>
        private string line = null;

        /// <summary>
        /// Set by Poll; the value 4 selects batch loading, note fetching and Parse4 instead of
        /// Parse2.
        /// </summary>
        public int Handset { get; private set; }
        /// <summary>
        /// The fifth comma-separated field of the Poll reply.
        /// </summary>
        public string Version { get; private set; }

        #endregion

        // Routines
        #region "Routines"

        public override bool SupportsErase
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the character codes of every character except the last five, takes the sum mod 256,
        /// and maps 0 to 1, so results lie in 1..255. Callers pass a template ending in "000," plus
        /// ETX, so those five excluded characters are the checksum placeholder, its comma and ETX.
        /// Example: "A000," plus ETX sums only 'A' and gives 65, which callers format as "065".
        /// </summary>
        public static int CheckSum(string packet)
        {
            // Packets of five characters or fewer have nothing to sum and get 1.
            if (packet.Length <= 5) { return 1; }
            int cs = 0;
            for (int i = 0; i < packet.Length - 5; i++)
            {
                cs += packet[i];
            }
            cs %= 256;

            // A sum of exactly 0 mod 256 is reported as 1.
            return cs == 0 ? 1 : cs;
        }

        /// <summary>
        /// Runs the full read sequence and returns parsed items with ResultType 0. A timed-out
        /// record or note read returns ReadResults(2) with nothing saved; timeouts in Poll or
        /// LoadBatches throw and, like any other exception, come back as ReadResults(ex).
        /// </summary>
        public override ReadResults Read()
        {
            try
            {
                ReadResults res = new ReadResults();
                line = string.Empty;
                output = new StringBuilder();
                using (sport)
                {
                    // Open port;
                    Open(Settings.Instance.Tagie2.ComPort);

                    // Poll reader and get version;
                    Handset = Poll();

                    // Batch names must be loaded before records are parsed, because Parse4
                    // resolves batch ids through them.
                    if (Handset == 4)
                        LoadBatches();

                    // Read number of tags;
                    if (ReadLine(1))
                    {
                        // Field 5 of record 1 is taken as the record count n; for example 3 makes
                        // the loop below request records 2 and 3, and 0 or 1 requests none.
                        int n = Convert.ToInt32(line.Split(',')[5]);

                        output.AppendLine(line);
                        // Record 1's line is always kept, but its note is fetched only when there
                        // is at least one record on handset 4.
                        if (n > 0 && Handset == 4)
                        {
                            if (!ReadNote(1))
                                return new ReadResults(2);

                            output.AppendLine(line);
                        }

                        // Read tags;
                        for (int i = 2; i <= n; i++)
                        {
                            // Any record timeout abandons the whole read; nothing read so far is
                            // backed up or returned.
                            if (!ReadLine(i))
                                return new ReadResults(2);

                            // A reply whose third field is not "Z" carries a count in field 5 that
                            // replaces n, so the loop bound can change part way through; "Z"
                            // replies leave the previous bound in place.
                            if (line.Split(',')[2] != "Z")
                            {
                                n = Convert.ToInt32(line.Split(',')[5]);
                            }

                            output.AppendLine(line);
                            // On handset 4 each record line is followed in the buffer by its note
                            // reply, which is the pairing Parse4 relies on when it matches notes
                            // by record number.
                            if (Handset == 4)
                            {
                                if (!ReadNote(i))
                                    return new ReadResults(2);

                                output.AppendLine(line);
                            }
                        }

                        // The backup is taken before parsing, so the raw text is saved even when
                        // Parse throws; such an exception then returns as ReadResults(ex).
                        this.Backup();

                        // Parse;
                        res.Items = Parse(output.ToString());

                        res.ResultType = 0;

                        return res;
                    }
                    else
                        return new ReadResults(2);
                }
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Same request sequence as Read, but returns the unparsed reply text in DataDump instead
        /// of Items; the two copies must be kept in step when the protocol handling changes.
        /// </summary>
        public ReadResults ReadRaw()
        {
            try
            {
                ReadResults res = new ReadResults();
                line = string.Empty;
                output = new StringBuilder();
                using (sport)
                {
                    // Open port;
                    Open(Settings.Instance.Tagie2.ComPort);

                    // Poll reader and get version;
                    Handset = Poll();

                    if (Handset == 4)
                        LoadBatches();

                    // Read number of tags;
                    if (ReadLine(1))
                    {
                        int n = Convert.ToInt32(line.Split(',')[5]);

                        output.AppendLine(line);
                        if (n > 0 && Handset == 4)
                        {
                            if (!ReadNote(1))
                                return new ReadResults(2);

                            output.AppendLine(line);
                        }

                        // Read tags;
                        for (int i = 2; i <= n; i++)
                        {
                            if (!ReadLine(i))
                                return new ReadResults(2);

                            if (line.Split(',')[2] != "Z")
                            {
                                n = Convert.ToInt32(line.Split(',')[5]);
                            }

                            output.AppendLine(line);
                            if (Handset == 4)
                            {
                                if (!ReadNote(i))
                                    return new ReadResults(2);

                                output.AppendLine(line);
                            }
                        }

                        this.Backup();

                        res.DataDump = output.ToString();

                        res.ResultType = 0;

                        return res;
                    }
                    else
                        return new ReadResults(2);
                }
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Sends the "A" request, waits for the ETX-terminated reply, and takes Version from field
        /// 4 and Handset from the part of Version before the first ':'. It throws on timeout rather
        /// than returning false, so Read reports this case through its exception path.
        /// </summary>
        public int Poll()
        {
            // Each command is built twice: once with "000" to compute the checksum, then again
            // with the checksum formatted as three digits in that slot.
            int checksum = CheckSum("\u0002,0037,A,0001,0001,0001,,GetTag,000,\u0003");
            string command = "\u0002,0037,A,0001,0001,0001,,GetTag," + checksum.ToString("000") + ",\u0003";

            line = string.Empty;
            sport.Write(command);

            int elapsed = 0;

            // Exits once the handler-filled buffer ends with ETX; with 3 ms sleeps the 10000 ms
            // budget is exceeded after 3334 passes.
            while (!line.EndsWith(new string(Ascii.ETX, 1)))
            {
                System.Threading.Thread.Sleep(3);

                elapsed += 3;
                if (elapsed > timeoutDelay)
                    throw new Exception("Reader not responding");
            }

            if (Settings.Instance.DebugMode)
            { Debug.Add(line); };

            pollString = line;

            string[] parts = line.Split(',');

            Version = parts[4];

            // The version text before the first ':' is handed to TagieHandset.Parse to give the
            // handset number.
            Handset = TagieHandset.Parse(Version.Split(':')[0]);

            return Handset;
        }

        /// <summary>
        /// Requests batch pages 1 through 4 with the "t" command, each page number formatted as
        /// four digits. Every reply is read as id/name pairs from field 6 onward, and each pair is
        /// added to the batches map. An id repeated within or across pages makes Dictionary.Add
        /// throw, which Read reports as an exception result. A timeout on any page throws.
        /// </summary>
        public void LoadBatches()
        {
            batches = new Dictionary<int, string>();

            for (int i = 1; i < 5; i++)
            {
                line = string.Empty;
                int checksum = CheckSum("\u0002,0037,t," + i.ToString("0000") + ",0001,0001,,GetTag,000,\u0003");
                string command = "\u0002,0037,t," + i.ToString("0000") + ",0001,0001,,GetTag," + checksum.ToString("000") + ",\u0003";

                sport.Write(command);

                int elapsed = 0;

                while (!line.EndsWith(new string(Ascii.ETX, 1)))
                {
                    System.Threading.Thread.Sleep(3);

                    elapsed += 3;
                    if (elapsed > timeoutDelay)
                        throw new Exception("Timeout getting batches");
                }

                if (Settings.Instance.DebugMode)
                { Debug.Add(line); };

                // Raw page replies are concatenated without separators for Backup.
                batchString += line;

                string[] parts = line.Split(',');

                // Pairs sit at fields (6,7), (8,9) and so on; the walk stops when the field after
                // an id slot is exactly an ETX character.
                for (int x = 6; parts.Length >= x + 1 && parts[x + 1] != new string(Ascii.ETX, 1); x += 2)
                {
                    int id = Convert.ToInt32(parts[x]);
                    string name = parts[x + 1];
                    batches.Add(id, name);
                }
            }
        }

        /// <summary>
        /// Sends the "G" request for one record number, for example 12 as "0012", and returns false
        /// on timeout instead of throwing; the reply stays in `line` for the caller to read.
        /// </summary>
        public bool ReadLine(int recordNumber)
        {
            int checksum = CheckSum("\u0002,0037,G," + recordNumber.ToString("0000") + ",0001,0001,,GetTag,000,\u0003");
            string command = "\u0002,0037,G," + recordNumber.ToString("0000") + ",0001,0001,,GetTag," + checksum.ToString("000") + ",\u0003";

            line = string.Empty;
            sport.Write(command);

            int elapsed = 0;

            while (!line.EndsWith(new string(Ascii.ETX, 1)))
            {
                System.Threading.Thread.Sleep(3);

                elapsed += 3;
                if (elapsed > timeoutDelay)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// On handset 4 sends the "w" note request for the given record. Otherwise it sends a fixed
        /// "W" command whose record number and checksum are written into the text, so recordNumber
        /// has no effect there; Read and ReadRaw call this only when Handset is 4.
        /// </summary>
        public bool ReadNote(int recordNumber)
        {
            if (Handset == 4)
            {
                int checksum = CheckSum("\u0002,0034,w," + recordNumber.ToString("0000") + ",0001,Get Notes,000,\u0003");
                string command = "\u0002,0034,w," + recordNumber.ToString("0000") + ",0001,Get Notes," + checksum.ToString("000") + ",\u0003";

                line = string.Empty;
                sport.Write(command);

                int elapsed = 0;

                while (!line.EndsWith(new string(Ascii.ETX, 1)))
                {
                    System.Threading.Thread.Sleep(3);

                    elapsed += 3;
                    if (elapsed > timeoutDelay)
                        return false;
                }

                return true;
            }
            else
            {
                string command = "\u0002,0039,W,0003,0001,0001,,GetNotes,243,\u0003";

                line = string.Empty;
                sport.Write(command);

                int elapsed = 0;

                while (!line.EndsWith(new string(Ascii.ETX, 1)))
                {
                    System.Threading.Thread.Sleep(3);

                    elapsed += 3;
                    if (elapsed > timeoutDelay)
                        return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Sends a caller-built command exactly as given, framing and checksum included, and waits
        /// for an ETX-ended reply in `line`; it returns false on timeout.
        /// </summary>
        public bool WriteCommand(string command)
        {
            line = string.Empty;
            sport.Write(command);

            int elapsed = 0;

            while (!line.EndsWith(new string(Ascii.ETX, 1)))
            {
                System.Threading.Thread.Sleep(3);

                elapsed += 3;
                if (elapsed > timeoutDelay)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Chooses the parser from Handset, so Poll must have run on this instance before Parse is
        /// called.
        /// </summary>
        public List<ReadItem> Parse(string raw)
        {
            if (Settings.Instance.DebugMode)
            { Debug.Add(raw); };

            return Handset == 4 ? Parse4(raw) : Parse2(raw);
        }

        /// <summary>
        /// Makes two passes over the reply lines: the first builds one item per "H" line, the
        /// second looks for "W" lines and copies their note text to the item whose RecordNumber
        /// equals field 3.
        /// </summary>
        private List<ReadItem> Parse2(string raw)
        {
            List<ReadItem> list = new List<ReadItem>();
            var tags = Regex.Split(raw, "\r?\n");
            foreach (var line in tags)
            {
                if (line == string.Empty)
                    continue;

                string[] parts = line.Split(',');

                if (parts[2] != "H")
                    continue;

                // Field 44 is a numeric country code; its eartag form prefixes the sire below.
                string country = CountryCode.ToEartag(Convert.ToInt32(parts[44]));

                ReadItem item = new ReadItem();
                // The numeric country code is padded to 4 digits and the national number to 12,
                // giving a 16-character id; for example "826" and "123456789" become
                // "0826000123456789". Longer fields are not cut.
                item.Eid = parts[44].PadLeft(4, '0') + parts[6].PadLeft(12, '0');
                item.MTag = parts[42];

                item.Reader = 10;
                item.Group = parts[47];

                // The reader sends weight as an integer; it is scaled by 10 to the configured
                // number of decimal places, so 455 with one place gives 45.5. A non-numeric value
                // throws and aborts the parse.
                item.Weight = Convert.ToDecimal(parts[43]) / (decimal)Data.Extensions.Exponent(10, Settings.Instance.Tagie2.WeightDecimalPlaces);

                // An empty sire field stays empty rather than becoming a bare country prefix.
                item.Sire = string.IsNullOrEmpty(parts[38]) ? string.Empty : country + parts[38];
                // Field 45 is used both as the numeric score, 0 when it is not a number, and below
                // as the spray number text.
                int a; item.Score = int.TryParse(parts[45], out a) ? a : 0;

                item.MaleLambs = int.TryParse(parts[29], out a) ? a : 0;
                item.FemaleLambs = int.TryParse(parts[30], out a) ? a : 0;
                item.UntaggedDead = int.TryParse(parts[32], out a) ? a : 0;

                item.OffspringDob = ParseDate(parts[34]);

                item.SprayNumber = parts[45];

                // Scanned quantity counts male and female lambs only; the dead count in field 32
                // is not added.
                item.QtyScanned = item.MaleLambs + item.FemaleLambs;

                // Four lamb blocks of five fields start at 8, 13, 18 and 23; a block with an empty
                // eartag is skipped.
                ParseOffspring(item, parts, 8);
                ParseOffspring(item, parts, 13);
                ParseOffspring(item, parts, 18);
                ParseOffspring(item, parts, 23);

                list.Add(item);
            }

            foreach (var line in tags)
            {
                if (line == string.Empty) continue;

                string[] parts = line.Split(',');

                if (parts[2] != "W") continue;

                ReadItem target;
                if (list.TryFirst(item => item.RecordNumber == Convert.ToInt32(parts[3]), out target))
                {
                    // The note text starts at character 54 and drops the last five characters; a
                    // 70-character line gives Substring(54, 11). Lines of 59 characters or fewer
                    // leave Notes unset.
                    if (line.Length > 59)
                        target.Notes = line.Substring(54, line.Length - 59);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds one item per "r" record line, then attaches note text from "v" lines by matching
        /// field 3 to RecordNumber.
        /// </summary>
        private List<ReadItem> Parse4(string raw)
        {
            List<ReadItem> list = new List<ReadItem>();
            var tags = Regex.Split(raw, "\r?\n");
            foreach (var line in tags)
            {
                if (line == string.Empty) continue;

                string[] parts = line.Split(',');

                if (parts[2] != "r") continue;

                // Field 7 is a colon-separated list of batch ids, and six positions of it are read
                // below.
                string[] batchesParts = parts[7].Split(':');

                ReadItem item = new ReadItem();

                item.RecordNumber = Convert.ToInt32(parts[3]);

                item.Eid = parts[20].PadLeft(4, '0') + parts[6].PadLeft(12, '0');

                item.Reader = 10;

                int x;

                item.MaleLambs = int.TryParse(parts[29], out x) ? x : 0;
                // Female and male lamb counts sit in fields 28 and 29 here, the reverse of the
                // Parse2 layout.
                item.FemaleLambs = int.TryParse(parts[28], out x) ? x : 0;
                item.QtyScanned = item.MaleLambs + item.FemaleLambs;

                // A batch name is added only when its slot is numeric and the id is in the batches
                // map, and MultiBatch stays null when none qualify.
                for (int i = 0; i < 6; i++)
                {
                    string batch = int.TryParse(batchesParts[i], out x) ? batches.TryGetValue(x, out string result) ? result : string.Empty : string.Empty;

                    if (batch != string.Empty)
                        (item.MultiBatch ?? (item.MultiBatch = new List<string>())).Add(batch);
                }

                // Up to four weights sit at fields 8, 11, 14 and 17, three fields apart; a zero or
                // non-numeric weight is skipped. Each weight is stored under the name of the batch
                // in the same position and scaled like Parse2. When two weights share a name,
                // including the empty name used for unknown ids, only the first is kept.
                for (int i = 0; i < 4; i++)
                {
                    decimal weight = decimal.TryParse(parts[8 + i * 3], out decimal out_ww) ? out_ww : 0;

                    if (weight == 0)
                        continue;

                    string batch = int.TryParse(batchesParts[i], out x) ? batches.TryGetValue(x, out string result) ? result : string.Empty : string.Empty;

                    Dictionary<string, decimal> weights = item.MultiWeight ?? (item.MultiWeight = new Dictionary<string, decimal>());

                    if (!weights.ContainsKey(batch))
                        weights.Add(batch, weight / (decimal)Data.Extensions.Exponent(10, Settings.Instance.Tagie2.WeightDecimalPlaces));
                }

                // The pregnancy field 30 is read only from lines with at least 33 fields.
                if (parts.Length >= 33)
                    ParsePd(item, parts[30]);

                list.Add(item);
            }

            foreach (var line in tags)
            {
                if (line == string.Empty) continue;

                string[] parts = line.Split(',');

                if (parts[2] != "v") continue;

                ReadItem target;
                if (list.TryFirst(item => item.RecordNumber == Convert.ToInt32(parts[3]), out target))
                {
                    // The note starts at character 24, drops the last five characters and trims
                    // trailing underscores; a 40-character line gives Substring(24, 11).
                    if (line.Length > 29)
                        target.Notes = line.Substring(24, line.Length - 29).TrimEnd('_');
                }
            }

            return list;
        }

        /// <summary>
        /// Copies each "H" line field by field into a TagieLine2, mostly as raw text. Unlike
        /// Parse2, the eartag is the country prefix plus the number without padding, and the weight
        /// is not scaled. No note pass is made.
        /// </summary>
        public List<TagieLine2> FullParse2(string raw)
        {
            if (Settings.Instance.DebugMode)
            { Debug.Add(raw); };

            List<TagieLine2> list = new List<TagieLine2>();
            foreach (var line in Regex.Split(raw, "\r?\n"))
            {
                if (line == string.Empty)
                    continue;

                string[] parts = line.Split(',');

                if (parts[2] != "H")
                    continue;

                string country = CountryCode.ToEartag(Convert.ToInt32(parts[44]));

                TagieLine2 item = new TagieLine2();
                item.Eartag = country + parts[6];
                item.TagColour = parts[7];
                // Only the first lamb eartag gets the "UK" prefix; the other three are copied as
                // they arrive.
                item.Lamb1Eartag = "UK" + parts[8];
                item.Lamb1TagColour = parts[9];
                item.Lamb1Weight = parts[10];
                item.Lamb1Sex = parts[11];
                item.Lamb1Grade = parts[12];
                item.Lamb2Eartag = parts[13];
                item.Lamb2TagColour = parts[14];
                item.Lamb2Weight = parts[15];
                item.Lamb2Sex = parts[16];
                item.Lamb2Grade = parts[17];
                item.Lamb3Eartag = parts[18];
                item.Lamb3TagColour = parts[19];
                item.Lamb3Weight = parts[20];
                item.Lamb3Sex = parts[21];
                item.Lamb3Grade = parts[22];
                item.Lamb4Eartag = parts[23];
                item.Lamb4TagColour = parts[24];
                item.Lamb4Weight = parts[25];
                item.Lamb4Sex = parts[26];
                item.Lamb4Grade = parts[27];
                item.Breed = parts[28];

                int a;
                item.RamLambs = int.TryParse(parts[29], out a) ? a : 0;
                item.EweLambs = int.TryParse(parts[30], out a) ? a : 0;
                item.Fetus = int.TryParse(parts[31], out a) ? a : 0;
                item.DeadLambs = int.TryParse(parts[32], out a) ? a : 0;

                item.LambDateOfBirth = ParseDate(parts[34]);
                item.DateOfBirth = ParseDate(parts[33]);
                item.TagType = int.TryParse(parts[35], out a) ? a : 0;
                item.EweName = parts[36];
                item.AnimalSex = parts[37];
                item.Sire = parts[38];
                item.Dam = parts[39];
                item.SiredBy = parts[40];
                item.Grading = parts[41];
                item.ManagementTag = parts[42];
                // Convert.ToDecimal throws on a non-numeric weight, which ends the whole parse.
                item.Weight = Convert.ToDecimal(parts[43]);
                item.Country = parts[44];
                item.Spray = parts[45];
                item.LotNumber = parts[47];

                list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Copies each "r" line into a TagieLine4 with batch names and ids, four dated weights, a
        /// timestamp and status flags, then attaches "v" note text by record number the same way
        /// Parse4 does.
        /// </summary>
        public List<TagieLine4> FullParse4(string raw)
        {
            if (Settings.Instance.DebugMode)
            { Debug.Add(raw); };

            List<TagieLine4> list = new List<TagieLine4>();

            var tags = Regex.Split(raw, "\r?\n");
            foreach (var line in tags)
            {
                if (line == string.Empty) continue;

                string[] parts = line.Split(',');

                if (parts[2] != "r") continue;

                string country = CountryCode.ToEartag(Convert.ToInt32(parts[20]));
                string[] batchesParts = parts[7].Split(':');

                TagieLine4 item = new TagieLine4();
                item.RecordNumber = Convert.ToInt32(parts[3]);
                item.Eartag = country + parts[6];
                int x;
                // Each of the six batch slots gets the mapped name, or an empty string when the
                // slot is not numeric or the id is unknown.
                item.Batch1Name = int.TryParse(batchesParts[0], out x) ? batches.TryGetValue(x, out string result) ? result : string.Empty : string.Empty;
                item.Batch2Name = int.TryParse(batchesParts[1], out x) ? batches.TryGetValue(x, out result) ? result : string.Empty : string.Empty;
                item.Batch3Name = int.TryParse(batchesParts[2], out x) ? batches.TryGetValue(x, out result) ? result : string.Empty : string.Empty;
                item.Batch4Name = int.TryParse(batchesParts[3], out x) ? batches.TryGetValue(x, out result) ? result : string.Empty : string.Empty;
                item.Batch5Name = int.TryParse(batchesParts[4], out x) ? batches.TryGetValue(x, out result) ? result : string.Empty : string.Empty;
                item.Batch6Name = int.TryParse(batchesParts[5], out x) ? batches.TryGetValue(x, out result) ? result : string.Empty : string.Empty;

                // Indexes use the same test as the names, keeping the id when it is known and -1
                // otherwise.
                item.Batch1Index = int.TryParse(batchesParts[0], out x) ? batches.ContainsKey(x) ? x : -1 : -1;
                item.Batch2Index = int.TryParse(batchesParts[1], out x) ? batches.ContainsKey(x) ? x : -1 : -1;
                item.Batch3Index = int.TryParse(batchesParts[2], out x) ? batches.ContainsKey(x) ? x : -1 : -1;
                item.Batch4Index = int.TryParse(batchesParts[3], out x) ? batches.ContainsKey(x) ? x : -1 : -1;
                item.Batch5Index = int.TryParse(batchesParts[4], out x) ? batches.ContainsKey(x) ? x : -1 : -1;
                item.Batch6Index = int.TryParse(batchesParts[5], out x) ? batches.ContainsKey(x) ? x : -1 : -1;

                decimal ww;
                // Weights here are divided by a fixed 10, not by the configured decimal places;
                // "455" becomes 45.5, and non-numeric gives 0.
                item.Weight1 = decimal.TryParse(parts[8], out ww) ? ww / 10 : 0;
                item.Weight1Date = ParseDate(parts[9]);
                item.Weight2 = decimal.TryParse(parts[11], out ww) ? ww / 10 : 0;
                item.Weight2Date = ParseDate(parts[12]);
                item.Weight3 = decimal.TryParse(parts[14], out ww) ? ww / 10 : 0;
                item.Weight3Date = ParseDate(parts[15]);
                item.Weight4 = decimal.TryParse(parts[17], out ww) ? ww / 10 : 0;
                item.Weight4Date = ParseDate(parts[18]);

                item.CountryCode = parts[20];
                item.SpeciesCode = parts[21];
                item.Retag = parts[22];
                // The date comes from field 23 and the time of day from field 24 is added to it; a
                // blank date stays blank.
                item.Timestamp = ParseDate(parts[23]);
                item.Timestamp = ParseTime(item.Timestamp, parts[24]);
                item.TagType = parts[25];
                // Field 26 is a bit set, and a non-numeric value leaves it 0 so all flags are
                // false; for example 5 sets Cull and Shed.
                int state; int.TryParse(parts[26], out state);
                item.Cull = (state & 0x00000001) != 0;
                item.Dead = (state & 0x00000002) != 0;
                item.Shed = (state & 0x00000004) != 0;
                item.Alert = (state & 0b1000) != 0;
                item.FetusCount = int.TryParse(parts[27], out x) ? x : 0;
                item.EweLambs = int.TryParse(parts[28], out x) ? x : 0;
                item.RamLambs = int.TryParse(parts[29], out x) ? x : 0;
                // The pregnancy result is kept as raw text only when the line has at least 33
                // fields.
                if (parts.Count() >= 33)
                    item.PdResult = parts[30];

                list.Add(item);
            }

            foreach (var line in tags)
            {
                if (line == string.Empty) continue;

                string[] parts = line.Split(',');

                if (parts[2] != "v") continue;

                TagieLine4 target;
                if (list.TryFirst(item => item.RecordNumber == Convert.ToInt32(parts[3]), out target))
                {
                    if (line.Length > 29)
                        target.Notes = line.Substring(24, line.Length - 29).TrimEnd('_');
                }
            }

            return list;
        }

        /// <summary>
        /// Reads a DDMMYY date with the year taken as 2000 plus YY, so "150324" gives 15 March
        /// 2024. A value that is not six characters, has a non-numeric part or names an impossible
        /// day or month returns Constants.BLANK_DATE.
        /// </summary>
        public DateTime ParseDate(string raw)
        {
            if (raw.Trim().Length != 6)
                return Constants.BLANK_DATE;

            int d;
            if (!int.TryParse(raw.Substring(0, 2), out d))
                return Constants.BLANK_DATE;

            int m;
            if (!int.TryParse(raw.Substring(2, 2), out m))
                return Constants.BLANK_DATE;

            int y;
            if (!int.TryParse(raw.Substring(4, 2), out y))
                return Constants.BLANK_DATE;

            try
            {
                return new DateTime(y + 2000, m, d);
            }
            catch
            {
                return Constants.BLANK_DATE;
            }
        }

        /// <summary>
        /// Adds an HHMMSS time to the date: a blank date, a length other than six or any non-digit
        /// returns the date unchanged. Values are not range-checked and simply roll over, so
        /// "250000" moves the result to the next day.
        /// </summary>
        public DateTime ParseTime(DateTime date, string raw)
        {
            if (date == Constants.BLANK_DATE) return date;
            if (raw.Length != 6) return date;
            if (raw.Any(c => !char.IsDigit(c))) return date;

            DateTime dt = date.AddHours(int.Parse(raw.Substring(0, 2)));
            dt = dt.AddMinutes(int.Parse(raw.Substring(2, 2)));
            return dt.AddSeconds(int.Parse(raw.Substring(4, 2)));
        }

        /// <summary>
        /// A numeric 0 gives PdResult 2; any other number gives 1 and stores that number as the
        /// duration, so "45" gives 1 and 45. Non-numeric text gives 0 and leaves the duration
        /// untouched.
        /// </summary>
        public void ParsePd(ReadItem tag, string raw)
        {
            if (int.TryParse(raw, out int dur))
            {
                if (dur == 0)
                {
                    tag.PdResult = 2;
                    return;
                }

                tag.PdResult = 1;
                tag.PdDuration = dur;
                return;
            } else
                tag.PdResult = 0;
        }

        /// <summary>
        /// Saves the poll, batch and tag text through a Backup object, then counts the .json files
        /// in the Backup folder. When there are more than three, it deletes one per call, namely
        /// the file whose name parses to the lowest number; names that do not parse count as 0.
        /// </summary>
        public void Backup()
        {
            string settingsFolder = Path.Combine(Constants.SoftwareUserDataFolder(12), "Backup");

            if (!Directory.Exists(settingsFolder))
                Directory.CreateDirectory(settingsFolder);

            Backup backup = new Backup();
            backup.Poll = pollString;
            backup.Batches = batchString;
            backup.Tags = output.ToString();
            backup.Save();

            var files = Directory.GetFiles(settingsFolder, "*.json");

            if (files.Length <= 3)
                return;

            long first = files.Select(item => long.TryParse(Path.GetFileNameWithoutExtension(item), out long value) ? value : 0).OrderBy(item => item).First();
            // The path is rebuilt from the number, so only files named exactly as that number plus
            // ".json" are matched.
            File.Delete(Path.Combine(settingsFolder, $"{first}.json"));
        }

        /// <summary>
        /// Stores the "COM" plus number port name as LastComPort and saves the settings before
        /// opening, so the setting changes even when the open then fails. The line runs at 38400
        /// baud, 8 data bits, no parity and one stop bit. The data handler is attached before Open
        /// so that no reply is missed.
        /// </summary>
        public void Open(int port)
        {
            string portName = "COM" + port.ToString();
            Settings.Instance.Tagie2.LastComPort = portName;
            Settings.Instance.Save();

            sport = new CommStudio.Connections.SerialConnection();
            sport.DataAvailable += new CommStudio.Connections.Connection.DataAvailableEventHandler(sport_DataAvailable);
            sport.Options = new CommStudio.Connections.SerialOptions(portName,
                                                                                baudRate,
                                                                                CommStudio.Connections.Parity.None,
                                                                                8,
                                                                                CommStudio.Connections.CommStopBits.One);
            sport.ReadTimeOut = timeoutDelay;
            sport.WriteTimeOut = timeoutDelay;
            sport.Open();
        }

        /// <summary>
        /// Open must have been called first, since sport is used without a null check.
        /// </summary>
        public void Close()
        {
            sport.Close();
        }

        /// <summary>
        /// Closes the port only when it exists and is open, then drops the reference, so later
        /// calls do nothing further.
        /// </summary>
        public override void Dispose()
        {
            if (sport != null && sport.IsOpen)
                sport.Close();
            sport = null;
        }

        /// <summary>
        /// Appends everything currently available to `line`; the wait loops in the request methods
        /// see a reply only through this handler.
        /// </summary>
        private void sport_DataAvailable(object sender, EventArgs e)
        {
            line = line + sport.Read(sport.Available);
        }

        /// <summary>
        /// A lamb block holds the eartag at seedIndex, the weight at +2, a sex and death code at +3
        /// and a condition score at +4. Code 1 gives Gender 2 alive, 2 gives Gender 1 alive, 3
        /// gives Gender 2 died, and 4 gives Gender 1 died. Any other number gives Gender 0 alive,
        /// and a non-numeric code leaves both values at their defaults.
        /// </summary>
        private void ParseOffspring(ReadItem tag, string[] parts, int seedIndex)
        {
            int a;
            if (string.IsNullOrEmpty(parts[seedIndex]))
                return;


            ReadItemOffspring offspring = new ReadItemOffspring();
            offspring.EarTag = "UK" + parts[seedIndex];
            offspring.Weight = decimal.TryParse(parts[seedIndex + 2], out decimal w) ? w : 0;
            offspring.Condition = int.TryParse(parts[seedIndex + 4], out a) ? a : 0;
            if (int.TryParse(parts[seedIndex + 3], out a))
            {
                switch (a)
                {
                    case 1:
                        offspring.Gender = 2;
                        offspring.Died = false;
                        break;
                    case 2:
                        offspring.Gender = 1;
                        offspring.Died = false;
                        break;
                    case 3:
                        offspring.Gender = 2;
                        offspring.Died = true;
                        break;
                    case 4:
                        offspring.Gender = 1;
                        offspring.Died = true;
                        break;
                    default:
                        offspring.Gender = 0;
                        offspring.Died = false;
                        break;
                }
            }

            tag.Offspring.Add(offspring);
        }
        #endregion
    }
}
