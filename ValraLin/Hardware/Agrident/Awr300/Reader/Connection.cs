/*
 * Drives the reader over a serial port with a bracketed text protocol. Each command is written as
 * [COMMAND], and SendCommand collects the reply until a named end marker such as [CSVOK] arrives.
 * Most methods open their own port from the shared settings, run a fixed sequence of commands and
 * close it again, so no connection is held between calls. Read pulls the tag records of every
 * group. GetTasks, the Download methods and the task builders work on nine task slots, and each
 * builder's CIO list fixes the column order that the matching Download method parses. Other
 * methods read or set the clock, reader parameters, alerts, the tag list and an uploaded database.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Agrident.Awr300;
using ValraLin.Data.Hardware.Agrident.Awr300.Enums;
using Version = ValraLin.Data.Version;

namespace ValraLin.Hardware.Agrident.Awr300.Reader
{
    /// <summary>
    /// Read, Erase, GetDateTime and SetDateTime are the instance entry points. Every other member
    /// is static and can be called without a Connection. Each port is opened with the COM number
    /// from Data.Hardware.Settings.Instance.AgridentAwr300 and closed by its using block, so two
    /// calls never share a port even when one method calls another.
    /// </summary>
    public class Connection : DeviceReader.Device
    {
        /// <summary>
        /// A Version with Major 2 and Database 12, built once when the class is first used and
        /// shared by every instance.
        /// </summary>
        public static readonly Version LatestFirmware = new Version { Major = 2, Database = 12 };
        /// <summary>
        /// Read from the settings once, when the Connection is constructed, and used only by Read.
        /// The other methods read PollDelay from the settings on every call, so a settings change
        /// made after construction reaches them but not Read.
        /// </summary>
        private readonly int pollDelay = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

        /// <summary>
        /// Always true, matching the Erase override below, which sends the reader's erase command
        /// instead of leaving the base behaviour.
        /// </summary>
        public override bool SupportsErase
        {
            get { return true; }
        }

        /// <summary>
        /// Collects the tag records of every group on the reader. The steps run in a fixed order on
        /// one port: set the tag format with XSTAGFORMAT|2, list the groups, then request each
        /// group by its number. Any exception is caught and returned inside a ReadResults instead
        /// of being thrown, including a ReadLine timeout or a short line. Records gathered before
        /// the failure are dropped, so callers check ResultType rather than catch.
        /// </summary>
        public override ReadResults Read()
        {
            try
            {
                var result = new ReadResults();

                // 9600 baud, no parity, 8 data bits and one stop bit, with no handshake. Every
                // port in this class is opened with these same values, so a change to the line
                // settings has to be made in each method.
                using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
                {
                    sport.Handshake = Handshake.None;
                    // ReadLine below waits at most this many milliseconds for a line. When the
                    // time runs out it throws TimeoutException, which the catch block turns into
                    // an error result.
                    sport.ReadTimeout = pollDelay;
                    sport.WriteTimeout = pollDelay;

                    ReportProgress("Opening Connection");
                    sport.Open();

                    ReportProgress("Requesting Data");
                    // Runs before the group listing. SendCommand waits for XSTAGFORMATOK, so the
                    // XGGROUPS request is not written until the format change has been
                    // acknowledged.
                    SendCommand(sport, "XSTAGFORMAT|2", "XSTAGFORMATOK");
                    // Written directly instead of through SendCommand, because the listing is read
                    // line by line with ReadLine, which SendCommand does not use.
                    sport.Write("[XGGROUPS]");

                    string response = "";
                    var groups = new List<string>();
                    // Lines are read until one ends with the end marker. Any line starting with
                    // [XGGROUPS, including the end-marker line itself, is left out, so groups
                    // holds only the other lines, trimmed.
                    while (!response.Trim().EndsWith("[XGGROUPSOK]"))
                    {
                        response = sport.ReadLine();
                        if (!response.StartsWith("[XGGROUPS"))
                            groups.Add(response.Trim());
                    }

                    foreach (var group in groups)
                    {
                        // After trimming and removing the outer brackets, a group line such as
                        // [G|3|North] splits into G, 3 and North. The second piece is the number
                        // sent with XGGROUP, and the third becomes the group name on every record.
                        // A line with fewer than three pieces throws IndexOutOfRangeException,
                        // which ends the whole read as an error.
                        var splitter = group.Trim().Trim(new char[] { '[', ']' }).Split('|');
                        var groupName = splitter[2];
                        sport.Write(String.Format("[XGGROUP|{0}]", splitter[1]));
                        // response still holds the end of the group listing here. [XGGROUPSOK]
                        // does not end with [XGGROUPOK], so the first group's loop starts. Lines
                        // starting with [XGGROUP are skipped, which covers this group's end marker
                        // and any line starting with [XGGROUPS.
                        while (!response.Trim().EndsWith("[XGGROUPOK]"))
                        {
                            response = sport.ReadLine();
                            if (response.StartsWith("[XGGROUP"))
                                continue;
                            Console.WriteLine(response);
                            // Each record line is split on '|'. Pieces 1 and 2 are the date and
                            // time for ParseTimeStamp, and piece 6 holds the EID. A line with
                            // fewer than seven pieces throws and turns the whole read into an
                            // error result. A badly formed date only gives BLANK_DATE, so the
                            // record is still kept.
                            var item = response.Trim().Trim(new char[] { '[', ']' }).Split('|');
                            var rfid = new ReadItem();
                            // Whatever LastCharacters(16) returns is left-padded with '0' to 16
                            // characters. A 12-character value gains four leading zeros, and a
                            // value already 16 long is unchanged.
                            rfid.Eid = item[6].LastCharacters(16).PadLeft(16, '0');
                            rfid.Reader = 14;
                            rfid.TimeStamp = ParseTimeStamp(item[1], item[2]);
                            rfid.Group = groupName;
                            result.Items.Add(rfid);
                        }
                        // Cleared so that the next group's loop does not see the [XGGROUPOK] left
                        // by this group. Without this the next loop would exit at once and read
                        // none of that group's lines.
                        response = String.Empty;
                    }
                }

                // Reached only when every group was read to its end marker. Any earlier failure
                // leaves through the catch, so Success is never returned with a partial list.
                result.ResultType = Data.Hardware.Enums.ResultType.Success;
                return result;
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Sends XEMEM, the same command EraseGroups sends, but inside a try block. A failure comes
        /// back as a ReadResults carrying the exception, and ResultType.Erased is returned only
        /// after XEMEMOK has arrived.
        /// </summary>
        public override ReadResults Erase()
        {
            try
            {
                using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
                {
                    sport.Handshake = Handshake.None;
                    sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                    sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                    sport.Open();
                    SendCommand(sport, "XEMEM", "XEMEMOK");
                    return new ReadResults(Data.Hardware.Enums.ResultType.Erased);
                }
            }
            catch (Exception ex)
            {
                return new ReadResults(ex);
            }
        }

        /// <summary>
        /// Returns eight label and value pairs read over one open port. XGDBVER is asked first, but
        /// its value is added last, after the serial number. Each answer is reduced by
        /// RemoveResponseCommand. The Date/Time entry is the raw clock text and is not run through
        /// ParseDateTime. Nothing here catches, so a timeout or an ERROR reply on any step throws
        /// to the caller and no partial list is returned.
        /// </summary>
        public static List<ConfigItem> GetProfile()
        {
            var result = new List<ConfigItem>();
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                // Only the text before the first '|' is kept as the database version. Split always
                // yields at least one piece, so dbVer[0] exists even when the reply has no '|'.
                var dbVer = RemoveResponseCommand(SendCommand(sport, "XGDBVER", "XGDBVEROK")).Split('|');
                result.Add(new ConfigItem("Firmware Version", RemoveResponseCommand(SendCommand(sport, "CSV", "CSVOK"))));
                result.Add(new ConfigItem("Tag Format", RemoveResponseCommand(SendCommand(sport, "XGTAGFORMAT", "XGTAGFORMATOK"))));
                result.Add(new ConfigItem("Date/Time", RemoveResponseCommand(SendCommand(sport, "XGCLOCK", "XGCLOCKOK"))));
                // Parameter pair 7|14 is the same one SetEidDisplayFormat writes with XSPARV. In
                // the same way, 7|68 is written by SetVibration and 7|20 by SetAudioVolume, so
                // each entry here reads back what those setters send.
                result.Add(new ConfigItem("EID Display Format", RemoveResponseCommand(SendCommand(sport, "XGPARV|7|14", "XGPARVOK"))));
                result.Add(new ConfigItem("Vibration", RemoveResponseCommand(SendCommand(sport, "XGPARV|7|68", "XGPARVOK"))));
                result.Add(new ConfigItem("Audio Volume", RemoveResponseCommand(SendCommand(sport, "XGPARV|7|20", "XGPARVOK"))));
                result.Add(new ConfigItem("Serial Number", RemoveResponseCommand(SendCommand(sport, "CSS", "CSSOK"))));
                result.Add(new ConfigItem("Database Version", string.IsNullOrEmpty(dbVer[0]) ? string.Empty : dbVer[0]));
            }
            return result;
        }

        /// <summary>
        /// Returns the CSV reply with its bracketed parts stripped by RemoveResponseCommand. It is
        /// the same value GetProfile lists as Firmware Version, but it uses its own port.
        /// </summary>
        public static string GetVersion()
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                return RemoveResponseCommand(SendCommand(sport, "CSV", "CSVOK"));
            }
        }

        /// <summary>
        /// Same exchange as GetVersion but with CSS. The result matches the Serial Number entry of
        /// GetProfile.
        /// </summary>
        public static string GetSerialNumber()
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                return RemoveResponseCommand(SendCommand(sport, "CSS", "CSSOK"));
            }
        }

        /// <summary>
        /// One XGDBVER exchange on its own port, keeping the text before the first '|' as
        /// GetProfile does for Database Version. An empty first piece gives string.Empty.
        /// </summary>
        public static string GetDbVersion()
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                var dbVer = RemoveResponseCommand(SendCommand(sport, "XGDBVER", "XGDBVEROK")).Split('|');
                return string.IsNullOrEmpty(dbVer[0]) ? string.Empty : dbVer[0];
            }
        }

        /// <summary>
        /// Takes the second space-separated word, drops its first two characters and hands the rest
        /// to Version.Parse. For "abc xy3.4" the text parsed is "3.4". Fewer than two words, or a
        /// second word shorter than three characters, gives a default Version instead of calling
        /// Version.Parse. No port is opened, so the method works on any text the caller supplies.
        /// </summary>
        public static Version ParseVersion(string raw)
        {
            var split = raw.Split(' ');
            if (split.Length < 2 || split[1].Length < 3)
                return new Version();
            return Version.Parse(split[1].Substring(2));
        }

        /// <summary>
        /// Reads the clock with XGCLOCK and parses the stripped reply with ParseDateTime. An
        /// unreadable clock text gives Constants.BLANK_DATE, while a timeout or an ERROR reply
        /// throws.
        /// </summary>
        public override DateTime GetDateTime()
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                return ParseDateTime(RemoveResponseCommand(SendCommand(sport, "XGCLOCK", "XGCLOCKOK")));
            }
        }

        /// <summary>
        /// Sends the clock as two-digit fields in the order ParseDateTime reads them. For 5 March
        /// 2021 09:04:07 the command is XSCLOCK|21|03|05|09|04|07. The year keeps characters 2 and
        /// 3 of its four-digit text, and every other part is padded to two digits by the 00 format.
        /// </summary>
        public override void SetDateTime(DateTime date)
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport,
                    string.Format("XSCLOCK|{0}|{1:00}|{2:00}|{3:00}|{4:00}|{5:00}", date.Year.ToString().Substring(2, 2),
                        date.Month, date.Day, date.Hour, date.Minute, date.Second), "XSCLOCKOK");
            }
        }

        /// <summary>
        /// Every one of the first six pieces must parse as an integer, and any further pieces are
        /// ignored. With the example below, 21 becomes 2021 and the result is 7 March 2021
        /// 10:18:38. Values that fit no real date, such as month 13 or month 2 with day 31, make
        /// the DateTime constructor throw, and that is turned into BLANK_DATE like every other
        /// failure.
        /// </summary>
        public static DateTime ParseDateTime(string raw)
        {
            //ex. 21|03|07|10|18|38
            //year|month|day|hour|min|sec
            var split = raw.Split('|');
            // An empty reply splits into one empty piece and returns here, as does any text with
            // fewer than five '|' separators.
            if (split.Length < 6)
                return Constants.BLANK_DATE;
            int year;
            if (!int.TryParse(split[0], out year))
                return Constants.BLANK_DATE;
            int month;
            if (!int.TryParse(split[1], out month))
                return Constants.BLANK_DATE;
            int day;
            if (!int.TryParse(split[2], out day))
                return Constants.BLANK_DATE;
            int hour;
            if (!int.TryParse(split[3], out hour))
                return Constants.BLANK_DATE;
            int minute;
            if (!int.TryParse(split[4], out minute))
                return Constants.BLANK_DATE;
            int second;
            if (!int.TryParse(split[5], out second))
                return Constants.BLANK_DATE;

            try
            {
                return new DateTime(year + 2000, month, day, hour, minute, second);
            }
            catch (Exception)
            {
                return Constants.BLANK_DATE;
            }
        }

        /// <summary>
        /// Returns the reader's tag format as an integer, or -1 when the stripped XGTAGFORMAT reply
        /// is not a plain integer. Read sets this format to 2 before it lists the groups.
        /// </summary>
        public static int GetTagFormat()
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                int result;
                if (int.TryParse(RemoveResponseCommand(SendCommand(sport, "XGTAGFORMAT", "XGTAGFORMATOK")), out result))
                    return result;
                return -1;
            }
        }

        /// <summary>
        /// The value is sent as given, with no range check. A reply ending in ERROR] throws from
        /// SendCommand, and XSTAGFORMATOK is needed for a normal return.
        /// </summary>
        public static void SetTagFormat(int format)
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, String.Format("XSTAGFORMAT|{0}", format), "XSTAGFORMATOK");
            }
        }

        /// <summary>
        /// Writes parameter 7|14, which GetProfile reads back as EID Display Format. The number is
        /// passed through unchecked.
        /// </summary>
        public static void SetEidDisplayFormat(int format)
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, String.Format("XSPARV|7|14|{0}", format), "XSPARVOK");
            }
        }

        /// <summary>
        /// true is sent as 1 and false as 0 in parameter 7|68, which GetProfile reads as Vibration.
        /// </summary>
        public static void SetVibration(bool vibrationOn)
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, String.Format("XSPARV|7|68|{0}", vibrationOn ? 1 : 0), "XSPARVOK");
            }
        }        

        /// <summary>
        /// Writes parameter 7|20 with the given number as it is. GetProfile reads the same
        /// parameter as Audio Volume.
        /// </summary>
        public static void SetAudioVolume(int volume)
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, String.Format("XSPARV|7|20|{0}", volume), "XSPARVOK");
            }
        }

        /// <summary>
        /// Sends XEMEM like Erase, but without the try block, so failures reach the caller as
        /// exceptions instead of a ReadResults.
        /// </summary>
        public static void EraseGroups()
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "XEMEM", "XEMEMOK");
            }
        }

        /// <summary>
        /// Lists the groups the same way Read does, then erases the first group whose name equals
        /// groupName exactly, using the ordinal, case-sensitive string comparison. Only that
        /// group's number is sent with XEGROUP. If no name matches, nothing is erased and no error
        /// is raised.
        /// </summary>
        public static void EraseGroup(string groupName)
        {
            using (var sport = new SerialPort(string.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                sport.Write("[XGGROUPS]");

                string response = "";
                var groups = new List<string>();
                while (!response.Trim().EndsWith("[XGGROUPSOK]"))
                {
                    response = sport.ReadLine();
                    if (!response.StartsWith("[XGGROUPS"))
                        groups.Add(response.Trim());
                }

                foreach (var group in groups)
                {
                    var splitter = group.Trim().Trim(new char[] { '[', ']' }).Split('|');
                    // splitter[2] is the group name and splitter[1] its number, as in Read. break
                    // stops after the first match, so a second group with the same name is kept.
                    if (splitter[2] == groupName)
                    {
                        SendCommand(sport, "XEGROUP|" + splitter[1], "XEGROUPOK");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the task header of each of the nine slots, 0 to 8, over one open port. Each slot
        /// is selected with CCD before XSH is sent, so the pair must stay in that order. The array
        /// holds whatever code Awr300TaskType.ParseHeader returns for each header. The Download
        /// methods compare these codes with the numbers that UploadTask also switches on.
        /// </summary>
        public static int[] GetTasks()
        {
            var result = new int[9];

            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                // CSV is sent before the first CCD, as every slot-based method here does, and its
                // reply is not used.
                SendCommand(sport, "CSV", "CSVOK");
                for (var i = 0; i < 9; i++)
                {
                    SendCommand(sport, String.Format("CCD|{0}", i), "CCDOK");
                    // ParseHeader receives the XSH reply with its bracketed command and end marker
                    // stripped. The code it returns is stored at the slot's own index, so
                    // result[4] describes slot 4.
                    result[i] = Awr300TaskType.ParseHeader(RemoveResponseCommand(SendCommand(sport, "XSH", "XSHOK")));
                }
            }
            return result;
        }

        /// <summary>
        /// A single CIB|1000|9 exchange. Unlike the task builders and downloads, it sends no CSV or
        /// CCD first.
        /// </summary>
        public static void EraseTasks()
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CIB|1000|9", "CIBOK");
            }
        }

        /// <summary>
        /// Returns the stripped XGDBINFO reply. UploadDb sends the same request before defining
        /// fields and discards the answer.
        /// </summary>
        public static string DbInfo()
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                return RemoveResponseCommand(SendCommand(sport, "XGDBINFO", "XGDBINFOOK"));
            }
        }

        /// <summary>
        /// Defines a database on the reader and fills it, all over one open port. The two fixed
        /// fields VID and Alert always take numbers 1 and 2, so definition i is sent as field i +
        /// 3. Rows are sent only after every field command has been acknowledged, one command per
        /// row. A failure part way stops the sequence, and what was already sent stays sent.
        /// </summary>
        public static void UploadDb(DbUpload upload)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "XGDBINFO", "XGDBINFOOK");
                // The count is the number of definitions plus the two fixed fields, so three
                // definitions give XIDB|5 followed by the name.
                SendCommand(sport, String.Format("XIDB|{0}|RalveLiaUpload", upload.Definitions.Count + 2), "XIDBOK");
                SendCommand(sport, "XIDBFIELD|1|VID|6|0|9", "XIDBFIELDOK");
                SendCommand(sport, "XIDBFIELD|2|Alert|0|2|21", "XIDBFIELDOK");
                for (var i = 0; i < upload.Definitions.Count; i++)
                {
                    var def = upload.Definitions[i];
                    // The column type decides the shape of the field command. Types 2 and 56 add
                    // Precision as a sixth value, types 3 to 5 stop after the type, and types 51
                    // to 53 add DefaultValue. A definition of any other type sends nothing, yet it
                    // is still counted in the XIDB total and its number i + 3 is not given to
                    // another field.
                    switch (def.ColumnType)
                    {
                        case 2:
                        case 56:
                            SendCommand(sport, String.Format("XIDBFIELD|{0}|{1}|{2}|{3}|{4}|{5}", i + 3, def.ColumnName, def.ColumnLength, def.Editability, def.ColumnType, def.Precision), "XIDBFIELDOK");
                            break;
                        case 3:
                        case 4:
                        case 5:
                            SendCommand(sport, String.Format("XIDBFIELD|{0}|{1}|{2}|{3}|{4}", i + 3, def.ColumnName, def.ColumnLength, def.Editability, def.ColumnType), "XIDBFIELDOK");
                            break;
                        case 51:
                        case 52:
                        case 53:
                            SendCommand(sport, String.Format("XIDBFIELD|{0}|{1}|{2}|{3}|{4}|{5}", i + 3, def.ColumnName, def.ColumnLength, def.Editability, def.ColumnType, def.DefaultValue), "XIDBFIELDOK");
                            break;
                    }
                }

                // Each row becomes one XADATASET command. The first value goes in unnumbered, and
                // each further value is preceded by its position, so a row {A, B, C} is sent as
                // XADATASET|A|1|B|2|C. A row with no values throws IndexOutOfRangeException at
                // row[0], and the rows after it are not sent.
                foreach (var row in upload.Rows)
                {
                    var builder = new StringBuilder(256);
                    builder.Append("XADATASET|");
                    builder.Append(row[0]);
                    for (var i = 1; i < row.Length; i++)
                        builder.Append("|").Append(i).Append("|").Append(row[i]);
                    Console.WriteLine(builder.ToString());
                    SendCommand(sport, builder.ToString(), "XADATASETOK");
                }
            }
        }

        /// <summary>
        /// Reads the slot codes once with GetTasks, then downloads each lamb-linking slot with the
        /// reader that matches its code, 100 to 103. Returns null when Awr300TaskType.IsLambLinking
        /// accepts no slot. An empty list can still come back when matching slots hold no records.
        /// Each per-slot download opens the port again after GetTasks has closed it, so nine slots
        /// can mean up to ten port openings.
        /// </summary>
        public static List<LambLinking> DownloadLambLinking()
        {
            var tasks = GetTasks();
            if (!tasks.Any(Awr300TaskType.IsLambLinking))
                return null;

            var list = new List<LambLinking>();
            // Slots are visited from 0 to 8, so records come back grouped by slot in slot order.
            // Codes outside the switch add nothing even if the predicate accepted them.
            for (var i = 0; i < 9; i++)
            {
                switch (tasks[i])
                {
                    case 100:
                        list.AddRange(DownloadLambLinking1(i));
                        break;
                    case 101:
                        list.AddRange(DownloadLambLinking2(i));
                        break;
                    case 102:
                        list.AddRange(DownloadLambLinking3(i));
                        break;
                    case 103:
                        list.AddRange(DownloadLambLinking4(i));
                        break;
                }
            }
            return list;
        }

        /// <summary>
        /// Same pattern as DownloadLambLinking for codes 200 and 201. Returns null when
        /// IsLambPerformance accepts no slot.
        /// </summary>
        public static List<LambPerformance> DownloadLambPerformance()
        {
            var tasks = GetTasks();
            if (!tasks.Any(Awr300TaskType.IsLambPerformance))
                return null;

            var list = new List<LambPerformance>();
            for (var i = 0; i < 9; i++)
            {
                switch (tasks[i])
                {
                    case 200:
                        list.AddRange(DownloadLambPerformance1(i));
                        break;
                    case 201:
                        list.AddRange(DownloadLambPerformance2(i));
                        break;
                }
            }
            return list;
        }

        /// <summary>
        /// Collects every slot holding code 300. IsNote only decides between null and a list; the
        /// per-slot test is the comparison with 300.
        /// </summary>
        public static List<Note> DownloadNote()
        {
            var tasks = GetTasks();
            if (!tasks.Any(Awr300TaskType.IsNote))
                return null;

            var list = new List<Note>();
            for (var i = 0; i < 9; i++)
            {
                if (tasks[i] != 300)
                    continue;
                list.AddRange(DownloadNote1(i));
            }
            return list;
        }

        /// <summary>
        /// Code 400 slots, returning null when IsDeath accepts none.
        /// </summary>
        public static List<Death> DownloadDeath()
        {
            var tasks = GetTasks();
            if (!tasks.Any(Awr300TaskType.IsDeath))
                return null;
            var list = new List<Death>();
            for (var i = 0; i < 9; i++)
            {
                if (tasks[i] != 400)
                    continue;
                list.AddRange(DownloadDeath1(i));
            }
            return list;
        }

        /// <summary>
        /// Code 500 slots, returning null when IsTreatment accepts none. DownloadTreatment1 reads
        /// group, medicine and dose ahead of the animal's tag on each record.
        /// </summary>
        public static List<Treatment> DownloadTreatment()
        {
            var tasks = GetTasks();
            if (!tasks.Any(Awr300TaskType.IsTreatment))
                return null;

            var list = new List<Treatment>();
            for (var i = 0; i < 9; i++)
            {
                if (tasks[i] != 500)
                    continue;
                list.AddRange(DownloadTreatment1(i));
            }
            return list;
        }

        /// <summary>
        /// Code 800 slots, returning null when IsScanning accepts none. UploadTask builds code 800
        /// with CreateScanning1.
        /// </summary>
        public static List<Scan> DownloadScanning()
        {
            var tasks = GetTasks();
            if (!tasks.Any(Awr300TaskType.IsScanning))
                return null;

            var list = new List<Scan>();
            for (var i = 0; i < 9; i++)
            {
                if (tasks[i] != 800)
                    continue;
                list.AddRange(DownloadScanning1(i));
            }
            return list;
        }

        /// <summary>
        /// Code 700 slots, returning null when IsRetag accepts none. UploadTask builds code 700
        /// with CreateRetag1.
        /// </summary>
        public static List<Retag> DownloadRetag()
        {
            var tasks = GetTasks();
            if (!tasks.Any(Awr300TaskType.IsRetag))
                return null;

            var list = new List<Retag>();
            for (var i = 0; i < 9; i++)
            {
                if (tasks[i] != 700)
                    continue;
                list.AddRange(DownloadRetag1(i));
            }
            return list;
        }

        /// <summary>
        /// Codes 600 to 603, each with its own reader. 600 and 601 parse identically, and so do 602
        /// and 603. The difference lies in the task layouts, where 601 and 603 use a Weight (Scale)
        /// field instead of Weight.
        /// </summary>
        public static List<Weight> DownloadWeight()
        {
            var tasks = GetTasks();
            if (!tasks.Any(Awr300TaskType.IsWeight))
                return null;

            var list = new List<Weight>();
            for (var i = 0; i < 9; i++)
            {
                switch (tasks[i])
                {
                    case 600:
                        list.AddRange(DownloadWeight1(i));
                        break;
                    case 601:
                        list.AddRange(DownloadWeight2(i));
                        break;
                    case 602:
                        list.AddRange(DownloadWeight3(i));
                        break;
                    case 603:
                        list.AddRange(DownloadWeight4(i));
                        break;
                }
            }
            return list;
        }

        /// <summary>
        /// Code 900 slots, returning null when IsManagementTag accepts none.
        /// </summary>
        public static List<ManagementTag> DownloadManagementTag()
        {
            var tasks = GetTasks();
            if (!tasks.Any(Awr300TaskType.IsManagementTag))
                return null;

            var list = new List<ManagementTag>();
            for (var i = 0; i < 9; i++)
            {
                if (tasks[i] != 900)
                    continue;
                list.AddRange(DownloadManagementTag1(i));
            }
            return list;
        }

        /// <summary>
        /// Selects the slot with CCD, asks for all of its records with CSW and parses every record
        /// line. The columns follow the CIO order of CreateTaskLambLinking1: 0 and 1 are the dam
        /// tag, 2 the lamb count, 3 to 14 up to six lamb tag pairs, 15 the dead lambs, and 16 and
        /// 17 the date and time.
        /// </summary>
        public static List<LambLinking> DownloadLambLinking1(int slot)
        {
            var result = new List<LambLinking>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                // The reply is cut at each '[', and each piece is trimmed and loses its trailing
                // ']'. For [CSW][h][r1][r2][CSWOK], Skip(1) leaves CSW, h, r1, r2 and CSWOK. The
                // loop starts at index 2 and stops before the last entry, so only r1 and r2 are
                // parsed. A reply with fewer than four pieces gives no records.
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    // TagParser.ParseTag receives the two tag columns. ChipNumber and Wysiwyg from
                    // its result fill the dam's EID and eartag.
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var linking = new LambLinking();
                    linking.LinkDate = ParseTimeStamp(split[16], split[17]);
                    linking.DamEid = tag.ChipNumber;
                    linking.DamEartag = tag.Wysiwyg;
                    int dead;
                    // Dead-lamb text that is not an integer becomes 0 instead of failing the
                    // download.
                    linking.DeadLambs = int.TryParse(split[15], out dead) ? dead : 0;

                    // The lamb count uses Convert.ToInt32, which throws on text that is not a
                    // number, for example an empty column, and that ends the whole download. Lamb
                    // i reads columns 3 + 2i and 4 + 2i, so the third lamb (i = 2) uses columns 7
                    // and 8.
                    for (var i = 0; i < Convert.ToInt32(split[2]); i++)
                    {
                        var lamb = new Lamb();
                        lamb.Eartag = TagParser.ParseTag(split[3 + (i * 2)], split[4 + (i * 2)]).Wysiwyg;
                        linking.SetLamb(i, lamb);
                    }
                    result.Add(linking);
                }
            }
            return result;
        }

        /// <summary>
        /// Same as DownloadLambLinking1, with two extra counts after dead lambs at 15: male lambs
        /// at 16 and female lambs at 17. The date and time move to 18 and 19, matching the CIO
        /// order of CreateTaskLambLinking2.
        /// </summary>
        public static List<LambLinking> DownloadLambLinking2(int slot)
        {
            var result = new List<LambLinking>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var linking = new LambLinking();
                    linking.LinkDate = ParseTimeStamp(split[18], split[19]);
                    linking.DamEid = tag.ChipNumber;
                    linking.DamEartag = tag.Wysiwyg;
                    int dead;
                    linking.DeadLambs = int.TryParse(split[15], out dead) ? dead : 0;
                    // dead is reused as the TryParse target, and each count falls back to 0 on its
                    // own, so one bad column does not zero the others.
                    linking.Male = int.TryParse(split[16], out dead) ? dead : 0;
                    linking.Female = int.TryParse(split[17], out dead) ? dead : 0;

                    for (var i = 0; i < Convert.ToInt32(split[2]); i++)
                    {
                        var lamb = new Lamb();
                        lamb.Eartag = TagParser.ParseTag(split[3 + (i * 2)], split[4 + (i * 2)]).Wysiwyg;
                        linking.SetLamb(i, lamb);
                    }
                    result.Add(linking);
                }
            }
            return result;
        }

        /// <summary>
        /// Layout from CreateTaskLambLinking3: 0 and 1 are the dam tag, 2 the breed and 3 the lamb
        /// count. Five columns per lamb follow from column 4, covering 4 to 33 for six lambs. Dead
        /// lambs are at 34, and the date and time at 35 and 36.
        /// </summary>
        public static List<LambLinking> DownloadLambLinking3(int slot)
        {
            var result = new List<LambLinking>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var linking = new LambLinking();
                    linking.LinkDate = ParseTimeStamp(split[35], split[36]);
                    linking.DamEid = tag.ChipNumber;
                    linking.DamEartag = tag.Wysiwyg;
                    linking.Breed = split[2];
                    int dead;
                    linking.DeadLambs = int.TryParse(split[34], out dead) ? dead : 0;

                    for (var i = 0; i < Convert.ToInt32(split[3]); i++)
                    {
                        // Lamb i starts at 4 + 5i. The second lamb (i = 1) uses 9 and 10 for its
                        // tag, 11 for sex, 12 for weight and 13 for its spray number.
                        var offset = 4 + (i * 5);
                        var lamb = new Lamb();
                        lamb.Eartag = TagParser.ParseTag(split[offset], split[offset + 1]).Wysiwyg;
                        // Sex is parsed through CyvirenSex.Parse from the field that the task
                        // layout fills with "M", "F" or an empty value.
                        lamb.Sex = CyvirenSex.Parse(split[offset + 2]);
                        decimal weight;
                        // Weight falls back to zero when its text is not a decimal.
                        // decimal.TryParse reads it with the current culture's number format.
                        lamb.Weight = decimal.TryParse(split[offset + 3], out weight) ? weight : decimal.Zero;
                        lamb.SprayNumber = split[offset + 4];
                        linking.SetLamb(i, lamb);
                    }
                    // The male and female counts are worked out from the parsed lambs, because
                    // this layout has no count columns of its own.
                    linking.Male = linking.CountMaleLambs();
                    linking.Female = linking.CountFemaleLambs();
                    result.Add(linking);
                }
            }
            return result;
        }

        /// <summary>
        /// Layout from CreateTaskLambLinking4, one column wider at the front than version 3: 2 is
        /// the dam spray number, 3 the breed and 4 the lamb count. Lambs start at 5 + 5i, dead
        /// lambs are at 35, and the date and time at 36 and 37.
        /// </summary>
        public static List<LambLinking> DownloadLambLinking4(int slot)
        {
            var result = new List<LambLinking>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var linking = new LambLinking();
                    linking.LinkDate = ParseTimeStamp(split[36], split[37]);
                    linking.DamEid = tag.ChipNumber;
                    linking.DamEartag = tag.Wysiwyg;
                    linking.DamSprayNumber = split[2];
                    linking.Breed = split[3];
                    int dead;
                    linking.DeadLambs = int.TryParse(split[35], out dead) ? dead : 0;

                    for (var i = 0; i < Convert.ToInt32(split[4]); i++)
                    {
                        // For the first lamb the offset is 5, so its tag is at 5 and 6, its sex at
                        // 7, its weight at 8 and its spray number at 9.
                        var offset = 5 + (i * 5);
                        var lamb = new Lamb();
                        lamb.Eartag = TagParser.ParseTag(split[offset], split[offset + 1]).Wysiwyg;
                        lamb.Sex = CyvirenSex.Parse(split[offset + 2]);
                        decimal weight;
                        lamb.Weight = decimal.TryParse(split[offset + 3], out weight) ? weight : decimal.Zero;
                        lamb.SprayNumber = split[offset + 4];
                        linking.SetLamb(i, lamb);
                    }
                    linking.Male = linking.CountMaleLambs();
                    linking.Female = linking.CountFemaleLambs();
                    result.Add(linking);
                }
            }
            return result;
        }

        /// <summary>
        /// Columns 0 and 1 are the tag, 2 live lambs, 3 dead lambs, and 4 and 5 the date and time,
        /// following the CIO order of CreateTaskLambPerformance1.
        /// </summary>
        public static List<LambPerformance> DownloadLambPerformance1(int slot)
        {
            var result = new List<LambPerformance>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var perf = new LambPerformance();
                    perf.TimeStamp = ParseTimeStamp(split[4], split[5]);
                    perf.Eid = tag.ChipNumber;
                    perf.Eartag = tag.Wysiwyg;
                    int count;
                    // Each count falls back to 0 on its own when its text is not an integer.
                    perf.Live = int.TryParse(split[2], out count) ? count : 0;
                    perf.Dead = int.TryParse(split[3], out count) ? count : 0;
                    result.Add(perf);
                }
            }
            return result;
        }

        /// <summary>
        /// Adds male and female counts at 4 and 5, which moves the date and time to 6 and 7,
        /// matching CreateTaskLambPerformance2.
        /// </summary>
        public static List<LambPerformance> DownloadLambPerformance2(int slot)
        {
            var result = new List<LambPerformance>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var perf = new LambPerformance();
                    perf.TimeStamp = ParseTimeStamp(split[6], split[7]);
                    perf.Eid = tag.ChipNumber;
                    perf.Eartag = tag.Wysiwyg;
                    int count;
                    perf.Live = int.TryParse(split[2], out count) ? count : 0;
                    perf.Dead = int.TryParse(split[3], out count) ? count : 0;
                    perf.Male = int.TryParse(split[4], out count) ? count : 0;
                    perf.Female = int.TryParse(split[5], out count) ? count : 0;
                    result.Add(perf);
                }
            }
            return result;
        }

        /// <summary>
        /// Columns 0 and 1 are the tag, 2 the note text as typed, and 3 and 4 the date and time. A
        /// '|' inside a note would split it and shift the date columns.
        /// </summary>
        public static List<Note> DownloadNote1(int slot)
        {
            var result = new List<Note>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var note = new Note();
                    note.TimeStamp = ParseTimeStamp(split[3], split[4]);
                    note.Eid = tag.ChipNumber;
                    note.Eartag = tag.Wysiwyg;
                    note.NoteText = split[2];
                    result.Add(note);
                }
            }
            return result;
        }

        /// <summary>
        /// Same shape as DownloadNote1, with the death reason as typed in column 2.
        /// </summary>
        public static List<Death> DownloadDeath1(int slot)
        {
            var result = new List<Death>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var death = new Death();
                    death.TimeStamp = ParseTimeStamp(split[3], split[4]);
                    death.Eid = tag.ChipNumber;
                    death.Eartag = tag.Wysiwyg;
                    death.DeathReason = split[2];
                    result.Add(death);
                }
            }
            return result;
        }

        /// <summary>
        /// Treatment records put the session values first: 0 is the group name, 1 the medicine and
        /// 2 the dose. The animal's tag follows at 3 and 4, and the date and time at 5 and 6.
        /// Group, medicine and dose are read from every record line, matching CreateTaskTreatment1,
        /// where those fields come before the record loop.
        /// </summary>
        public static List<Treatment> DownloadTreatment1(int slot)
        {
            var result = new List<Treatment>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[3], split[4]);
                    var treatment = new Treatment();
                    treatment.TimeStamp = ParseTimeStamp(split[5], split[6]);
                    treatment.Eid = tag.ChipNumber;
                    treatment.Eartag = tag.Wysiwyg;
                    treatment.GroupName = split[0];
                    treatment.Medicine = split[1];
                    decimal dose;
                    // A dose that does not parse becomes zero. The current culture decides which
                    // decimal separator decimal.TryParse accepts.
                    treatment.Dose = decimal.TryParse(split[2], out dose) ? dose : decimal.Zero;
                    result.Add(treatment);
                }
            }
            return result;
        }

        /// <summary>
        /// Column 0 is the group name, 1 and 2 the tag, 3 the lambs scanned, and 4 and 5 the date
        /// and time. A lambs value that is not an integer becomes 0.
        /// </summary>
        public static List<Scan> DownloadScanning1(int slot)
        {
            var result = new List<Scan>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[1], split[2]);
                    var scan = new Scan();
                    scan.GroupName = split[0];
                    scan.TimeStamp = ParseTimeStamp(split[4], split[5]);
                    scan.Eid = tag.ChipNumber;
                    scan.Eartag = tag.Wysiwyg;
                    int count;
                    scan.Lambs = int.TryParse(split[3], out count) ? count : 0;
                    result.Add(scan);
                }
            }
            return result;
        }

        /// <summary>
        /// The new tag is at 0 and 1 and feeds Eid and Eartag. Column 2 is the original eartag as
        /// typed, with no tag parsing, and the date and time are at 3 and 4.
        /// </summary>
        public static List<Retag> DownloadRetag1(int slot)
        {
            var result = new List<Retag>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var retag = new Retag();
                    retag.TimeStamp = ParseTimeStamp(split[3], split[4]);
                    retag.Eid = tag.ChipNumber;
                    retag.Eartag = tag.Wysiwyg;
                    retag.OriginalTag = split[2];
                    result.Add(retag);
                }
            }
            return result;
        }

        /// <summary>
        /// Column 0 is the group, 1 and 2 the tag, 3 the weight, and 4 and 5 the date and time. A
        /// weight that does not parse becomes zero.
        /// </summary>
        public static List<Weight> DownloadWeight1(int slot)
        {
            var result = new List<Weight>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[1], split[2]);
                    var weight = new Weight();
                    weight.GroupName = split[0];
                    weight.TimeStamp = ParseTimeStamp(split[4], split[5]);
                    weight.Eid = tag.ChipNumber;
                    weight.Eartag = tag.Wysiwyg;
                    decimal count;
                    weight.WeightValue = decimal.TryParse(split[3], out count) ? count : decimal.Zero;
                    result.Add(weight);
                }
            }
            return result;
        }

        /// <summary>
        /// Parses exactly as DownloadWeight1. Only the task layout differs: CreateWeight2 sends its
        /// weight field as Weight (Scale).
        /// </summary>
        public static List<Weight> DownloadWeight2(int slot)
        {
            var result = new List<Weight>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[1], split[2]);
                    var weight = new Weight();
                    weight.GroupName = split[0];
                    weight.TimeStamp = ParseTimeStamp(split[4], split[5]);
                    weight.Eid = tag.ChipNumber;
                    weight.Eartag = tag.Wysiwyg;
                    decimal count;
                    weight.WeightValue = decimal.TryParse(split[3], out count) ? count : decimal.Zero;
                    result.Add(weight);
                }
            }
            return result;
        }

        /// <summary>
        /// Adds the grade in column 4, so the date and time move to 5 and 6. Grade is read as a
        /// decimal and becomes zero when it does not parse.
        /// </summary>
        public static List<Weight> DownloadWeight3(int slot)
        {
            var result = new List<Weight>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[1], split[2]);
                    var weight = new Weight();
                    weight.GroupName = split[0];
                    weight.TimeStamp = ParseTimeStamp(split[5], split[6]);
                    weight.Eid = tag.ChipNumber;
                    weight.Eartag = tag.Wysiwyg;
                    decimal count;
                    weight.WeightValue = decimal.TryParse(split[3], out count) ? count : decimal.Zero;
                    weight.Grade = decimal.TryParse(split[4], out count) ? count : decimal.Zero;
                    result.Add(weight);
                }
            }
            return result;
        }

        /// <summary>
        /// Parses exactly as DownloadWeight3. CreateWeight4 differs from CreateWeight3 mainly in
        /// its Weight (Scale) field.
        /// </summary>
        public static List<Weight> DownloadWeight4(int slot)
        {
            var result = new List<Weight>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[1], split[2]);
                    var weight = new Weight();
                    weight.GroupName = split[0];
                    weight.TimeStamp = ParseTimeStamp(split[5], split[6]);
                    weight.Eid = tag.ChipNumber;
                    weight.Eartag = tag.Wysiwyg;
                    decimal count;
                    weight.WeightValue = decimal.TryParse(split[3], out count) ? count : decimal.Zero;
                    weight.Grade = decimal.TryParse(split[4], out count) ? count : decimal.Zero;
                    result.Add(weight);
                }
            }
            return result;
        }

        /// <summary>
        /// Column 2 holds the management ID text, stored as MTag. The tag is at 0 and 1, and the
        /// date and time at 3 and 4.
        /// </summary>
        public static List<ManagementTag> DownloadManagementTag1(int slot)
        {
            var result = new List<ManagementTag>();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                var items = SendCommand(sport, "CSW", "CSWOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var x = 2; x < items.Count - 1; x++)
                {
                    var split = items[x].Split('|');
                    var tag = TagParser.ParseTag(split[0], split[1]);
                    var mtag = new ManagementTag();
                    mtag.TimeStamp = ParseTimeStamp(split[3], split[4]);
                    mtag.Eid = tag.ChipNumber;
                    mtag.Eartag = tag.Wysiwyg;
                    mtag.MTag = split[2];
                    result.Add(mtag);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the task layout for a code in the given slot. The codes are the ones the Download
        /// methods switch on. An unknown code matches no case, so no port is opened and nothing is
        /// sent. The slot number is passed through without a range check.
        /// </summary>
        public static void UploadTask(int task, int slot)
        {
            switch (task)
            {
                case 100:
                    CreateTaskLambLinking1(slot);
                    break;
                case 101:
                    CreateTaskLambLinking2(slot);
                    break;
                case 102:
                    CreateTaskLambLinking3(slot);
                    break;
                case 103:
                    CreateTaskLambLinking4(slot);
                    break;
                case 200:
                    CreateTaskLambPerformance1(slot);
                    break;
                case 201:
                    CreateTaskLambPerformance2(slot);
                    break;
                case 300:
                    CreateTaskNote1(slot);
                    break;
                case 400:
                    CreateTaskDeath1(slot);
                    break;
                case 500:
                    CreateTaskTreatment1(slot);
                    break;
                case 800:
                    CreateScanning1(slot);
                    break;
                case 700:
                    CreateRetag1(slot);
                    break;
                case 600:
                    CreateWeight1(slot);
                    break;
                case 601:
                    CreateWeight2(slot);
                    break;
                case 602:
                    CreateWeight3(slot);
                    break;
                case 603:
                    CreateWeight4(slot);
                    break;
                case 900:
                    CreateManagementTag1(slot);
                    break;
            }
        }

        /// <summary>
        /// Builds the lamb-linking task with one acknowledged command per step. It selects the slot
        /// with CCD and names it with CIN. It then sends CIP, the CIH header, the CIO list, 20 CIG
        /// entries, 50 CIC entries (00 to 49), and the CIF fields with their CIT choices. Each step
        /// waits for its OK, so a failure stops the sequence and the commands already acknowledged
        /// are not undone.
        /// </summary>
        public static void CreateTaskLambLinking1(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                // The slot number goes into both CCD and CIN, so the name is attached to the slot
                // just selected.
                SendCommand(sport, String.Format("CIN|{0}|Lamb Linking", slot), "CINOK");
                // The second value, 12, equals the number of CIF fields sent below (00 to 11).
                // Every builder in this class keeps the same equality, so adding or removing a
                // field goes with changing this value.
                SendCommand(sport, "CIP|0|12|17|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm LambLinking1", "CIHOK");
                // Lists field numbers in the order DownloadLambLinking1 parses its columns: dam
                // tag (00, 02), lamb count (03), lamb tag (05, 07), dead lambs (09), date (10) and
                // time (11). The alert and loop fields 01, 04, 06 and 08 are not listed, and the
                // rest of the list is filled with 20. A change here goes with the same change to
                // the download's column indices.
                SendCommand(sport, "CIO|00|02|03|05|07|09|10|11|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                // Entries 00 to 19 all get 0|1 here and in CreateTaskLambLinking2. The later
                // builders send 0|0 for entry 19 instead.
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                // Entries 00 to 02 are set explicitly and the loop fills 03 to 49, so all 50
                // entries are sent in ascending order.
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                SendCommand(sport, "CIC|02|05|50|0|", "CICOK");
                for (var i = 3; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Dam Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                // In every alert field in these builders, the value just before 13 equals the
                // number of the eartag field before it. Here that is 00 for Dam Eartag, and Lamb
                // Alert below carries 05 for Lamb Eartag. When fields are renumbered, those values
                // are kept equal.
                SendCommand(sport, "CIF|01|Dam Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|Dam Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                // The six CIT entries give Number of Lambs the choices One to Six, with values 1
                // to 6. DownloadLambLinking1 reads the chosen value from column 2 with
                // Convert.ToInt32 and parses that many lamb pairs.
                SendCommand(sport, "CIF|03|Number of Lambs|1|01|00|000|00|06|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|03|00|One|1", "CITOK");
                SendCommand(sport, "CIT|03|01|Two|2", "CITOK");
                SendCommand(sport, "CIT|03|02|Three|3", "CITOK");
                SendCommand(sport, "CIT|03|03|Four|4", "CITOK");
                SendCommand(sport, "CIT|03|04|Five|5", "CITOK");
                SendCommand(sport, "CIT|03|05|Six|6", "CITOK");
                // In the place where alert fields carry their eartag number, the loop field
                // carries 03, the number of Number of Lambs. Fields 05 to 07 lie between it and
                // the loop end at 08.
                SendCommand(sport, "CIF|04|loop|81|01|00|000|00|01|03|13|00|06|0", "CIFOK");
                SendCommand(sport, "CIF|05|Lamb Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Lamb Alert|87|01|00|000|00|01|05|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Lamb Visual Eartag|3|20|00|000|00|00|00|02|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|loop end|82|01|00|000|00|01|00|14|00|01|0", "CIFOK");
                // Each loop-end field sent with 82, and each record-loop field sent with 83, is
                // followed in these builders by one CIT entry labelled Description with an empty
                // value.
                SendCommand(sport, "CIT|08|00|Description|", "CITOK");
                SendCommand(sport, "CIF|09|Dead Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|10|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|11|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }
        
        /// <summary>
        /// Same as CreateTaskLambLinking1 except for two extra count fields, Male Lambs and Female
        /// Lambs, at 10 and 11. They move Date and Time to 12 and 13 and raise the CIP count to 14.
        /// </summary>
        public static void CreateTaskLambLinking2(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Lamb Linking", slot), "CINOK");
                SendCommand(sport, "CIP|0|14|19|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm LambLinking2", "CIHOK");
                // Adds 12 and 13 to the version 1 order, giving the twenty columns
                // DownloadLambLinking2 reads, with male and female lambs after dead lambs.
                SendCommand(sport, "CIO|00|02|03|05|07|09|10|11|12|13|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                SendCommand(sport, "CIC|02|05|50|0|", "CICOK");
                for (var i = 3; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Dam Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Dam Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|Dam Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Number of Lambs|1|01|00|000|00|06|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|03|00|One|1", "CITOK");
                SendCommand(sport, "CIT|03|01|Two|2", "CITOK");
                SendCommand(sport, "CIT|03|02|Three|3", "CITOK");
                SendCommand(sport, "CIT|03|03|Four|4", "CITOK");
                SendCommand(sport, "CIT|03|04|Five|5", "CITOK");
                SendCommand(sport, "CIT|03|05|Six|6", "CITOK");
                SendCommand(sport, "CIF|04|loop|81|01|00|000|00|01|03|13|00|06|0", "CIFOK");
                SendCommand(sport, "CIF|05|Lamb Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Lamb Alert|87|01|00|000|00|01|05|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Lamb Visual Eartag|3|20|00|000|00|00|00|02|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|loop end|82|01|00|000|00|01|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|08|00|Description|", "CITOK");
                SendCommand(sport, "CIF|09|Dead Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|10|Male Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|11|Female Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|12|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|13|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }

        /// <summary>
        /// Adds Breed before the lamb count and three fields inside the loop (Sex, Weight, Spray
        /// Number). Every field from Number of Lambs on moves up one number compared with version
        /// 1. It sends 0|0 for CIG entry 19, and CIC entry 02 carries 06 where versions 1 and 2 use
        /// 05.
        /// </summary>
        public static void CreateTaskLambLinking3(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Lamb Linking", slot), "CINOK");
                SendCommand(sport, "CIP|0|16|19|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm LambLinking3", "CIHOK");
                // Order read by DownloadLambLinking3: dam tag 00 and 02, breed 03 and lamb count
                // 04. Per lamb it lists tag 06 and 08, sex 09, weight 10 and spray number 11.
                // After the loop come dead lambs 13, date 14 and time 15, so each lamb takes five
                // columns.
                SendCommand(sport, "CIO|00|02|03|04|06|08|09|10|11|13|14|15|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                SendCommand(sport, "CIC|02|06|50|0|", "CICOK");
                for (var i = 3; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Dam Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Dam Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|Dam Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Breed|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Number of Lambs|1|01|00|000|00|06|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|04|00|One|1", "CITOK");
                SendCommand(sport, "CIT|04|01|Two|2", "CITOK");
                SendCommand(sport, "CIT|04|02|Three|3", "CITOK");
                SendCommand(sport, "CIT|04|03|Four|4", "CITOK");
                SendCommand(sport, "CIT|04|04|Five|5", "CITOK");
                SendCommand(sport, "CIT|04|05|Six|6", "CITOK");
                // The loop field now carries 04 and Lamb Alert carries 06, following the Number of
                // Lambs and Lamb Eartag fields to their new numbers.
                SendCommand(sport, "CIF|05|loop|81|01|00|000|00|01|04|13|00|06|0", "CIFOK");
                SendCommand(sport, "CIF|06|Lamb Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Lamb Alert|87|01|00|000|00|01|06|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|Lamb Visual Eartag|3|20|00|000|00|00|00|02|00|01|0", "CIFOK");
                // The choices for Sex store "M", "F" or an empty value. CyvirenSex.Parse reads
                // these on download.
                SendCommand(sport, "CIF|09|Sex|1|1|00|000|00|03|00|13|00|00|0", "CIFOK");
                SendCommand(sport, "CIT|09|00|N/A|", "CITOK");
                SendCommand(sport, "CIT|09|01|Male|M", "CITOK");
                SendCommand(sport, "CIT|09|02|Female|F", "CITOK");
                // Weight is the only decimal field inside the loop. DownloadLambLinking3 parses it
                // with decimal.TryParse and falls back to zero.
                SendCommand(sport, "CIF|10|Weight|2|07|02|000|00|00|00|13|00|00|0", "CIFOK");
                SendCommand(sport, "CIF|11|Spray Number|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|12|loop end|82|01|00|000|00|01|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|12|00|Description|", "CITOK");
                SendCommand(sport, "CIF|13|Dead Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|14|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|15|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }

        /// <summary>
        /// Version 3 plus Dam Spray Number at 03, which moves every later field up one: Breed to
        /// 04, Number of Lambs to 05, the loop to 06, and so on up to Time at 16. The loop field
        /// and Lamb Alert carry 05 and 07 to match, and the CIP count is 17.
        /// </summary>
        public static void CreateTaskLambLinking4(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Lamb Linking", slot), "CINOK");
                SendCommand(sport, "CIP|0|17|20|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm LambLinking4", "CIHOK");
                // Thirteen listed fields give DownloadLambLinking4 its order: dam tag, dam spray
                // number, breed and lamb count; then five columns per lamb; then dead lambs, date
                // and time.
                SendCommand(sport, "CIO|00|02|03|04|05|07|09|10|11|12|14|15|16|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                SendCommand(sport, "CIC|02|07|50|0|", "CICOK");
                for (var i = 3; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Dam Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Dam Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|Dam Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Dam Spray Number|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Breed|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Number of Lambs|1|01|00|000|00|06|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|05|00|One|1", "CITOK");
                SendCommand(sport, "CIT|05|01|Two|2", "CITOK");
                SendCommand(sport, "CIT|05|02|Three|3", "CITOK");
                SendCommand(sport, "CIT|05|03|Four|4", "CITOK");
                SendCommand(sport, "CIT|05|04|Five|5", "CITOK");
                SendCommand(sport, "CIT|05|05|Six|6", "CITOK");
                SendCommand(sport, "CIF|06|loop|81|01|00|000|00|01|05|13|00|06|0", "CIFOK");
                SendCommand(sport, "CIF|07|Lamb Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|Lamb Alert|87|01|00|000|00|01|07|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|09|Lamb Visual Eartag|3|20|00|000|00|00|00|02|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|10|Sex|1|00|00|000|00|03|00|13|00|00|0", "CIFOK");
                SendCommand(sport, "CIT|10|00|N/A|", "CITOK");
                SendCommand(sport, "CIT|10|01|Male|M", "CITOK");
                SendCommand(sport, "CIT|10|02|Female|F", "CITOK");
                SendCommand(sport, "CIF|11|Weight|2|07|02|000|00|00|00|13|00|00|0", "CIFOK");
                SendCommand(sport, "CIF|12|Spray Number|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|13|loop end|82|01|00|000|00|01|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|13|00|Description|", "CITOK");
                SendCommand(sport, "CIF|14|Dead Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|15|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|16|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }

        /// <summary>
        /// Seven fields and no loop: the dam tag with its alert and visual tag, the live and dead
        /// lamb counts, and the date and time. The CIC list sets entries 00 and 01 explicitly, and
        /// the loop fills 02 to 49.
        /// </summary>
        public static void CreateTaskLambPerformance1(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Lambing", slot), "CINOK");
                SendCommand(sport, "CIP|0|07|07|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm LambPerformance1", "CIHOK");
                // Fields 00 and 02 to 06 give DownloadLambPerformance1 its six columns. The alert
                // field 01 is not listed.
                SendCommand(sport, "CIO|00|02|03|04|05|06|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Dam Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Live Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Dead Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }

        /// <summary>
        /// Adds Male Lambs and Female Lambs after Dead Lambs, giving nine fields and eight listed
        /// columns to match DownloadLambPerformance2.
        /// </summary>
        public static void CreateTaskLambPerformance2(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Lambing", slot), "CINOK");
                SendCommand(sport, "CIP|0|09|09|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm LambPerformance2", "CIHOK");
                SendCommand(sport, "CIO|00|02|03|04|05|06|07|08|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Dam Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Live Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Dead Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Male Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Female Lambs|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }

        /// <summary>
        /// Six fields: the eartag with its alert and visual tag, a free-text note, and the date and
        /// time. Fields 00 and 02 to 05 are listed, giving DownloadNote1 its five columns.
        /// </summary>
        public static void CreateTaskNote1(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Note", slot), "CINOK");
                SendCommand(sport, "CIP|0|06|06|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm Note1", "CIHOK");
                SendCommand(sport, "CIO|00|02|03|04|05|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Enter Note|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }

        /// <summary>
        /// Same layout as CreateTaskNote1, with Reason for Death as the typed field. DownloadDeath1
        /// reads that field from column 2.
        /// </summary>
        public static void CreateTaskDeath1(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Death", slot), "CINOK");
                SendCommand(sport, "CIP|0|06|06|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm Death1", "CIHOK");
                SendCommand(sport, "CIO|00|02|03|04|05|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Reason for Death|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }

        /// <summary>
        /// Group, medicine and dose come first. A record loop at 03 then surrounds the animal
        /// fields and is closed by Treat Another? at 09. The listed order 00, 01, 02, 04, 06, 07,
        /// 08 gives DownloadTreatment1 group, medicine and dose ahead of tag, date and time, seven
        /// columns in all.
        /// </summary>
        public static void CreateTaskTreatment1(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Treatment", slot), "CINOK");
                SendCommand(sport, "CIP|0|10|10|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm Treatment1", "CIHOK");
                SendCommand(sport, "CIO|00|01|02|04|06|07|08|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|04|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Group Name|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Medicine Name|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                // Dose per Animal is this task's only decimal field, and DownloadTreatment1 reads
                // it with decimal.TryParse.
                SendCommand(sport, "CIF|02|Dose per Animal|2|06|02|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|record loop|83|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|03|00|Description|", "CITOK");
                SendCommand(sport, "CIF|04|Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                // The value 04 before 13 equals the number of the Eartag field inside the loop, as
                // with every alert field here.
                SendCommand(sport, "CIF|05|Alert|87|01|00|000|00|01|04|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|09|Treat Another?|82|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|09|00|Description|", "CITOK");
            }
        }

        /// <summary>
        /// Group Name, then a record loop holding eartag, alert, visual tag, Lambs Scanned, date
        /// and time, closed by Another Scan?. The listed fields 00, 02, 04, 05, 06 and 07 match the
        /// six columns DownloadScanning1 reads.
        /// </summary>
        public static void CreateScanning1(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Scanning", slot), "CINOK");
                SendCommand(sport, "CIP|0|09|09|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm Scanning1", "CIHOK");
                SendCommand(sport, "CIO|00|02|04|05|06|07|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Group Name|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|record loop|83|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|01|00|Description|", "CITOK");
                SendCommand(sport, "CIF|02|Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Alert|87|01|00|000|00|01|02|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Lambs Scanned|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|Another Scan?|82|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|08|00|Description|", "CITOK");
            }
        }

        /// <summary>
        /// The scanned tag is recorded as the new tag (00 together with 02), and Original Eartag at
        /// 03 is typed text. DownloadRetag1 reads that text from column 2.
        /// </summary>
        public static void CreateRetag1(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Retag", slot), "CINOK");
                SendCommand(sport, "CIP|0|06|06|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm Retag1", "CIHOK");
                SendCommand(sport, "CIO|00|02|03|04|05|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|New Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|New Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Original Eartag|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }

        /// <summary>
        /// Group Name sits outside a record loop, followed by tag, Weight, date and time for each
        /// animal and closed by Weigh Another?. The listed fields give DownloadWeight1 group, tag,
        /// weight, date and time.
        /// </summary>
        public static void CreateWeight1(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Weight", slot), "CINOK");
                SendCommand(sport, "CIP|0|09|09|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm Weight1", "CIHOK");
                SendCommand(sport, "CIO|00|02|04|05|06|07|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|02|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Group Name|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Weight1 loop|83|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|01|00|Description|", "CITOK");
                SendCommand(sport, "CIF|02|Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Alert|87|01|00|000|00|01|02|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Weight|2|07|02|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|Weigh Another?|82|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|08|00|Description|", "CITOK");
            }
        }

        /// <summary>
        /// Identical to CreateWeight1 except for the header and loop labels and field 05, Weight
        /// (Scale), which is sent with 56 instead of 2. Both download through the same parsing.
        /// </summary>
        public static void CreateWeight2(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Weight", slot), "CINOK");
                SendCommand(sport, "CIP|0|09|09|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm Weight2", "CIHOK");
                SendCommand(sport, "CIO|00|02|04|05|06|07|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|02|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Group Name|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Weight2 loop|83|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|01|00|Description|", "CITOK");
                SendCommand(sport, "CIF|02|Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Alert|87|01|00|000|00|01|02|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Weight (Scale)|56|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|Weigh Another?|82|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|08|00|Description|", "CITOK");
            }
        }

        /// <summary>
        /// CreateWeight1 plus a Grade field at 06. It moves Date, Time and Weigh Another? to 07, 08
        /// and 09 and raises the CIP count to 10, while the listed order gains 08 so that grade
        /// reaches DownloadWeight3 as column 4.
        /// </summary>
        public static void CreateWeight3(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Weight", slot), "CINOK");
                SendCommand(sport, "CIP|0|10|09|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm Weight3", "CIHOK");
                SendCommand(sport, "CIO|00|02|04|05|06|07|08|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|02|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Group Name|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Weight1 loop|83|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|01|00|Description|", "CITOK");
                SendCommand(sport, "CIF|02|Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Alert|87|01|00|000|00|01|02|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Weight|2|07|02|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Grade|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|09|Weigh Another?|82|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|09|00|Description|", "CITOK");
            }
        }

        /// <summary>
        /// CreateWeight3 with Weight (Scale) in place of Weight at 05. DownloadWeight4 reads the
        /// same column order as DownloadWeight3.
        /// </summary>
        public static void CreateWeight4(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Weight", slot), "CINOK");
                SendCommand(sport, "CIP|0|10|09|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm Weight4", "CIHOK");
                SendCommand(sport, "CIO|00|02|04|05|06|07|08|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|02|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Group Name|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Weight2 loop|83|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|01|00|Description|", "CITOK");
                SendCommand(sport, "CIF|02|Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Alert|87|01|00|000|00|01|02|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Weight (Scale)|56|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|06|Grade|2|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|07|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|08|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|09|Weigh Another?|82|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIT|09|00|Description|", "CITOK");
            }
        }

        /// <summary>
        /// Same shape as CreateTaskNote1, with Management ID as the typed field, which reaches
        /// DownloadManagementTag1 as column 2.
        /// </summary>
        public static void CreateManagementTag1(int slot)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");
                SendCommand(sport, String.Format("CCD|{0}", slot), "CCDOK");
                SendCommand(sport, String.Format("CIN|{0}|Management ID", slot), "CINOK");
                SendCommand(sport, "CIP|0|06|06|00|00|13|13", "CIPOK");
                SendCommand(sport, "CIH|fm ManagementTag1", "CIHOK");
                SendCommand(sport, "CIO|00|02|03|04|05|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20|20", "CIOOK");
                for (var i = 0; i < 20; i++)
                    SendCommand(sport, i == 19 ? "CIG|19|0|0" : String.Format("CIG|{0:00}|0|1", i), "CIGOK");
                SendCommand(sport, "CIC|00|00|00|0|", "CICOK");
                SendCommand(sport, "CIC|01|00|50|0|", "CICOK");
                for (var i = 2; i < 50; i++)
                    SendCommand(sport, String.Format("CIC|{0:00}|00|00|0|", i), "CICOK");
                SendCommand(sport, "CIF|00|Eartag|7|01|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|01|Alert|87|01|00|000|00|01|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|02|Visual Eartag|3|20|00|000|00|00|00|01|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|03|Management ID|3|20|00|000|00|00|00|13|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|04|Date|4|01|00|000|00|00|00|14|00|01|0", "CIFOK");
                SendCommand(sport, "CIF|05|Time|5|01|00|000|00|00|00|14|00|01|0", "CIFOK");
            }
        }

        /// <summary>
        /// Reads the alert list and then the tag list over one port and returns both in one
        /// AlertPackage. Both replies are split like the task downloads, but only the first piece
        /// after Skip(1) and the last one, the end marker, are dropped. RefreshCounts runs after
        /// the port is closed, on the finished lists.
        /// </summary>
        public static AlertPackage GetAlerts()
        {
            var result = new AlertPackage();
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "CSV", "CSVOK");

                var alertMsg = SendCommand(sport, "XGALERT", "XGALERTOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                // Alert entries are id|text, and an id that is not an integer becomes 0. For
                // [XGALERT][3|Text][XGALERTOK] the loop sees only 3|Text. An entry with no '|'
                // throws at split[1].
                for (var i = 1; i < alertMsg.Count - 1; i++)
                {
                    var split = alertMsg[i].Split('|');
                    var alert = new Alert();
                    int id;
                    alert.AlertId = int.TryParse(split[0], out id) ? id : 0;
                    alert.AlertString = split[1];
                    result.Alerts.Add(alert);
                }

                var tagList = SendCommand(sport, "XGTAGLIST", "XGTAGLISTOK").Split('[').Select(item => item.Trim().TrimEnd(']')).Skip(1).ToList();
                for (var i = 1; i < tagList.Count - 1; i++)
                {
                    var split = tagList[i].Split('|');
                    var tag = new Tag();
                    // The first character of the transponder piece is dropped. An entry in the
                    // form the tag writers send, E123|A|0, would read back as transponder 123,
                    // alias A and alert 0. An entry without a third piece gets alert 0.
                    tag.Transponder = split[0].Length == 0 ? string.Empty : split[0].Substring(1);
                    tag.Alias = split[1];
                    int id;
                    tag.AlertId = split.Length > 2 ? (int.TryParse(split[2], out id) ? id : 0) : 0;
                    result.Tags.Add(tag);
                }
            }
            result.RefreshCounts();
            return result;
        }

        /// <summary>
        /// Sends one alert as XSALERT|id|text, with AlertString placed into the command as it is.
        /// </summary>
        public static void AddAlert(Alert alert)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, String.Format("XSALERT|{0}|{1}", alert.AlertId, alert.AlertString), "XSALERTOK");
            }
        }

        /// <summary>
        /// Removes one alert by clearing the reader's whole alert list and sending back every alert
        /// in package except those with delete's id. Tags are rewritten only when some tag uses
        /// that id. The tag list is then cleared, matching tags are set to alert 0 in package
        /// itself, and every tag is sent again. package.Alerts still contains the deleted alert
        /// afterwards.
        /// </summary>
        public static void EraseAlert(Alert delete, AlertPackage package)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "XEALERT", "XEALERTOK");
                // Matching is by AlertId only, so every alert sharing the deleted id is dropped,
                // and the others are sent in package order.
                foreach (var alert in package.Alerts.Where(item => item.AlertId != delete.AlertId))
                    SendCommand(sport, String.Format("XSALERT|{0}|{1}", alert.AlertId, alert.AlertString), "XSALERTOK");
                if (package.Tags.Any(item => item.AlertId == delete.AlertId))
                {
                    SendCommand(sport, "XETAGLIST", "XETAGLISTOK");
                    foreach (var tag in package.Tags)
                    {
                        if (tag.AlertId == delete.AlertId)
                            tag.AlertId = 0;
                        // Tag writes have no separate confirmation word. The reply is expected to
                        // end with the same entry text in brackets, so a tag whose alias differs
                        // in the device's reply keeps SendCommand waiting until its read timeout.
                        SendCommand(sport, String.Format("E{0}|{1}|{2}", tag.Transponder, tag.Alias, tag.AlertId), String.Format("E{0}|{1}|{2}", tag.Transponder, tag.Alias, tag.AlertId));
                    }
                }
            }
        }

        /// <summary>
        /// Clears all alerts, then rewrites the tag list only if some tag still has a nonzero
        /// alert. In that case every tag in package is set to 0 and sent again. When no tag uses an
        /// alert, the tag list on the reader is left as it is.
        /// </summary>
        public static void EraseAlerts(AlertPackage package)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "XEALERT", "XEALERTOK");
                if (package.Tags.Any(item => item.AlertId != 0))
                {
                    SendCommand(sport, "XETAGLIST", "XETAGLISTOK");
                    foreach (var tag in package.Tags)
                    {
                        // This changes the Tag objects in package, so the caller's package shows
                        // every tag without an alert afterwards.
                        tag.AlertId = 0;
                        SendCommand(sport, String.Format("E{0}|{1}|{2}", tag.Transponder, tag.Alias, tag.AlertId), String.Format("E{0}|{1}|{2}", tag.Transponder, tag.Alias, tag.AlertId));
                    }
                }
            }
        }

        /// <summary>
        /// Clears both lists and sends nothing back, unlike EraseAlerts, which sends the tags
        /// again.
        /// </summary>
        public static void EraseAlertsAndTagList()
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "XEALERT", "XEALERTOK");
                SendCommand(sport, "XETAGLIST", "XETAGLISTOK");
            }
        }

        public static void GetTagList()
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "XGTAGLIST", "XGTAGLISTOK");
            }
        }

        /// <summary>
        /// Only XETAGLIST is sent, so this call does not touch the alert list.
        /// </summary>
        public static void EraseTagList()
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "XETAGLIST", "XETAGLISTOK");
            }
        }

        /// <summary>
        /// Unlike ReplaceTagList, no XETAGLIST is sent first. Each tag is written in list order,
        /// and a failure part way leaves the earlier tags sent and the rest unsent.
        /// </summary>
        public static void AddTagList(List<Tag> tags)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                foreach (var tag in tags)
                    SendCommand(sport, String.Format("E{0}|{1}|{2}", tag.Transponder, tag.Alias, tag.AlertId), String.Format("E{0}|{1}|{2}", tag.Transponder, tag.Alias, tag.AlertId));
            }
        }

        /// <summary>
        /// Clears the tag list with XETAGLIST, then sends every tag in package in list order. If a
        /// write fails part way, the tags before it are already on the reader and the rest are not.
        /// </summary>
        public static void ReplaceTagList(AlertPackage package)
        {
            using (var sport = new SerialPort(String.Format("COM{0}", Data.Hardware.Settings.Instance.AgridentAwr300.ComPort), 9600, Parity.None, 8, StopBits.One))
            {
                sport.Handshake = Handshake.None;
                sport.ReadTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;
                sport.WriteTimeout = Data.Hardware.Settings.Instance.AgridentAwr300.PollDelay;

                sport.Open();
                SendCommand(sport, "XETAGLIST", "XETAGLISTOK");
                foreach (var tag in package.Tags)
                    SendCommand(sport, String.Format("E{0}|{1}|{2}", tag.Transponder, tag.Alias, tag.AlertId), String.Format("E{0}|{1}|{2}", tag.Transponder, tag.Alias, tag.AlertId));
            }
        }

        /// <summary>
        /// Every exchange with the reader goes through here. The command is wrapped in square
        /// brackets, and incoming text is collected until the trimmed reply ends with the bracketed
        /// end marker, so the end marker passed in must match the device's reply exactly or the
        /// loop keeps reading until no new text arrives for the read timeout, when it throws a
        /// TimeoutException. A reply whose trimmed text ends in "ERROR]" raises an exception that
        /// carries the whole reply. The return value is the full trimmed reply, including any
        /// echoed command and the end marker, so callers strip or split it themselves.
        /// </summary>
        private static string SendCommand(SerialPort sport, string command, string end)
        {
            sport.Write(String.Format("[{0}]", command));
            // ReadExisting does not block and can return an empty string, so the first read may
            // hold none, part or all of the reply. The loop below keeps appending until the end
            // marker arrives, or until no new text arrives for the port's read timeout.
            var response = sport.ReadExisting();
            // lastData is reset whenever text arrives, so the timeout measures silence, not total
            // time. With a ReadTimeout of 500, a reply arriving in bursts 300 ms apart is waited
            // for in full, while 600 ms of silence before the marker throws.
            var lastData = DateTime.UtcNow;
            while (!response.Trim().EndsWith("[" + end + "]"))
            {
                var tmp = sport.ReadExisting();
                // With an infinite ReadTimeout the silence check is skipped, and the loop waits
                // for the marker with no limit.
                if (tmp.Length > 0)
                    lastData = DateTime.UtcNow;
                else if (sport.ReadTimeout != SerialPort.InfiniteTimeout && (DateTime.UtcNow - lastData).TotalMilliseconds > sport.ReadTimeout)
                    throw new TimeoutException(String.Format("No [{0}] reply received.", end));
                response = response + tmp;
                // Checked on every pass, including passes with no new text, so an error reply that
                // arrived whole in the first read is reported on the first pass instead of after
                // the timeout.
                if (response.Trim().EndsWith("ERROR]"))
                    throw new Exception(response.Trim());
            }
            // The whole trimmed exchange is returned. RemoveResponseCommand, or the callers' own
            // splitting on '[', picks out the payload.
            return response.Trim();
        }

        /// <summary>
        /// Returns the text between the first ']' and the last '['. For
        /// [XGCLOCK]21|03|07|10|18|38[XGCLOCKOK] that is 21|03|07|10|18|38. Reversing the remainder
        /// lets IndexOf find the last '[' as the first one. A payload that is itself in brackets
        /// keeps them: [CSV][abc][CSVOK] gives [abc].
        /// </summary>
        private static string RemoveResponseCommand(string response)
        {
            // With no ']' in the text, IndexOf gives -1 and Substring(0) keeps the whole text.
            var index = response.IndexOf(']');
            var cutLength = new string(response.Substring(index + 1).Reverse().ToArray());
            index = cutLength.IndexOf('[');
            return new string(cutLength.Substring(index + 1).Reverse().ToArray());
        }

        /// <summary>
        /// Reads an eight-character date as DDMMYYYY and a four- or six-character time as HHmm or
        /// HHmmss. For 07032021 and 1018 the result is 7 March 2021 10:18:00, and with 101838 the
        /// seconds are 38. Wrong lengths, non-numeric parts or impossible dates all give
        /// Constants.BLANK_DATE, so a record with a bad date is still kept.
        /// </summary>
        private static DateTime ParseTimeStamp(string date, string time)
        {
            // The lengths are checked before any Substring call, so short or long input returns
            // BLANK_DATE instead of throwing ArgumentOutOfRangeException.
            if (date.Length != 8) return Constants.BLANK_DATE;
            if (time.Length != 4 && time.Length != 6) return Constants.BLANK_DATE;
            var seconds = 0;
            int year;
            if (!int.TryParse(date.Substring(4, 4), out year)) return Constants.BLANK_DATE;
            int month;
            if (!int.TryParse(date.Substring(2, 2), out month)) return Constants.BLANK_DATE;
            int day;
            if (!int.TryParse(date.Substring(0, 2), out day)) return Constants.BLANK_DATE;
            int hour;
            if (!int.TryParse(time.Substring(0, 2), out hour)) return Constants.BLANK_DATE;
            int minute;
            if (!int.TryParse(time.Substring(2, 2), out minute)) return Constants.BLANK_DATE;
            // Seconds that do not parse leave seconds at 0, because TryParse sets its out value to
            // 0 on failure, so the time is kept without seconds rather than rejected.
            if (time.Length == 6)
                int.TryParse(time.Substring(4, 2), out seconds);
            try
            {
                return new DateTime(year, month, day, hour, minute, seconds);
            }
            catch (Exception)
            {
                return Constants.BLANK_DATE;
            }
        }
    }
}
