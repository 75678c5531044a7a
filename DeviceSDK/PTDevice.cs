/*
 * Talks to a reader that stores scanned records and task lists, over a HID/USB port or a serial
 * port. Each operation builds a Command with class byte CLA_PTDEVICE and one instruction byte, and
 * packs integer arguments into its parameters lowest byte first. It sends the command through
 * ExecuteCmd and throws DeviceException on a non-success status. ExecuteCmd refuses to send while
 * the optional serial Monitor reports it is alive; that Monitor locks the port and turns text
 * lines into tags through TTFRecord. Stored records come back as raw bytes, and Record.BuildRecord
 * wraps them in a subclass chosen by the type byte at offset 4.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DeviceSDK
{
    public class PTDevice : Device
    {
        /// <summary>
        /// Its first eight characters are copied into every clear-records command, each cut to its
        /// low byte. A value shorter than eight characters makes that copy throw
        /// IndexOutOfRangeException.
        /// </summary>
        private static string _init_pwd = "FOFIA305";

        /// <summary>
        /// Static and write-only, so a new value applies to every PTDevice in the process.
        /// </summary>
        public static String InitVerifyCode
        {
            set
            {
                _init_pwd = value;
            }
        }

        /// <summary>
        /// Class byte of every command this device sends. The INS constants below each name the
        /// single instruction one method sends.
        /// </summary>
        internal const byte CLA_PTDEVICE = 0x41;

        internal const byte INS_CLEARRECORD = 0x00;
        internal const byte INS_GETRECORDCOUNT = 0x01;
        internal const byte INS_GETRECORD = 0x02;
        internal const byte INS_GETSHUTDELAY = 0x03;
        internal const byte INS_SETSHUTDELAY = 0x04;
        internal const byte INS_GETBEEPMODE = 0x05;
        internal const byte INS_SETBEEPMODE = 0x06;
        internal const byte INS_GETSCANMODE = 0x07;
        internal const byte INS_SETSCANMODE = 0x08;
        internal const byte INS_SELECTTASK = 0x09;
        internal const byte INS_GETTASKID = 0x0A;
        internal const byte INS_GETTASKMODE = 0x0B;
        internal const byte INS_SETTASKMODE = 0x0C;
        internal const byte INS_GETTASKCNT = 0x0D;
        internal const byte INS_GETTASKINFO = 0x0E;
        internal const byte INS_GETKBSUFFIX = 0x0F;
        internal const byte INS_SETKBSUFFIX = 0x10;
        internal const byte INS_STARTTASKS = 0x11;
        internal const byte INS_ADDTASK = 0x12;
        internal const byte INS_ENDTASKS = 0x13;

        /// <summary>
        /// Created on first access to TTFMonitor and cleared again by Close and Dispose.
        /// </summary>
        private Monitor m_oMonitor;

        /// <summary>
        /// Returns null unless the port is a SerialPort. Otherwise it builds the Monitor once on
        /// that port, as an IBytePort, and returns the cached one after that.
        /// </summary>
        public Monitor TTFMonitor
        {
            get
            {
                if (!(Port is SerialPort))
                    return null;
                if (m_oMonitor != null)
                    return m_oMonitor;
                m_oMonitor = new Monitor(Port as IBytePort);
                return m_oMonitor;
            }
        }

        public PTDevice()
        { }

        public PTDevice(IPacketPort oPort)
            : base(oPort)
        { }

        /// <summary>
        /// "usb" or "hid" in any letter case selects a HIDPort. Any other name is treated as a
        /// serial port, and strParams is passed through unchanged.
        /// </summary>
        public PTDevice(String strPort, String strParams)
        {
            IPacketPort oPort;
            if (strPort.ToLower() == "usb" || strPort.ToLower() == "hid")
                oPort = new HIDPort(strPort, strParams);
            else
                oPort = new SerialPort(strPort, strParams);
            Attach(oPort);
        }

        /// <summary>
        /// The monitor is stopped and its reference dropped before the base class closes, so a
        /// later TTFMonitor access builds a fresh one.
        /// </summary>
        public override void Close()
        {
            if (m_oMonitor != null)
            {
                m_oMonitor.Stop();
                m_oMonitor = null;
            }
            base.Close();
        }

        /// <summary>
        /// The m_bDisposed check makes a repeated Dispose skip this block. The monitor is only
        /// disposed on the explicit path where bDispose is true.
        /// </summary>
        protected override void Dispose(bool bDispose)
        {
            if (!m_bDisposed)
            {
                if (bDispose && m_oMonitor != null)
                {
                    m_oMonitor.Dispose();
                    m_oMonitor = null;
                }
                base.Dispose(bDispose);
            }
        }

        /// <summary>
        /// Every command in this class passes through here, so none is sent while the monitor runs;
        /// the call throws code 524 instead.
        /// </summary>
        public override Response ExecuteCmd(Command oCmd)
        {
            if (m_oMonitor != null && m_oMonitor.IsAlive)
            {
                throw new DeviceException(524);
            }
            return base.ExecuteCmd(oCmd);
        }

        /// <summary>
        /// Shared by both clear methods. There are 12 parameter bytes: the eight-character code,
        /// then iCount lowest byte first. For example, 300 (0x12C) is sent as 2C 01 00 00.
        /// </summary>
        protected void _ClearRecords(int iCount)
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_CLEARRECORD, 12);
            for (int i = 0; i < 8; i++)
            {
                oCmd.Params[i] = (byte)_init_pwd[i];
            }
            oCmd.Params[8] = (byte)iCount;
            oCmd.Params[9] = (byte)(iCount >> 8);
            oCmd.Params[10] = (byte)(iCount >> 16);
            oCmd.Params[11] = (byte)(iCount >> 24);

            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        public void ClearRecords(int iCount)
        {
            // Zero and negatives are rejected, so a count of 0 can only be sent through
            // ClearAllRecords.
            if (iCount <= 0)
            {
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);
            }
            _ClearRecords(iCount);
        }

        public void ClearAllRecords()
        {
            // A count of zero is the form that asks for all records.
            _ClearRecords(0);
        }

        public int GetRecordCount()
        {
            // The length check runs before the status check, so a short error reply reports
            // ERROR_PROTOCOL rather than the device's own code. Only the first two of the four
            // required bytes form the result: 10 02 gives 16 + 512 = 528.
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETRECORDCOUNT, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ParamsLen < 4)
            {
                throw new DeviceException((int)SW1SW2.ERROR_PROTOCOL);
            }
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            return oResp.Params[0] + oResp.Params[1] * 256;
        }

        /// <summary>
        /// The index is sent as four bytes, lowest first. The whole payload goes to BuildRecord,
        /// which reads the type byte at offset 4, so a payload shorter than five bytes throws
        /// there.
        /// </summary>
        public Record GetRecord(int nIndex)
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETRECORD, 4);
            oCmd.Params[0] = (byte)nIndex;
            oCmd.Params[1] = (byte)(nIndex >> 8);
            oCmd.Params[2] = (byte)(nIndex >> 16);
            oCmd.Params[3] = (byte)(nIndex >> 24);

            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            return Record.BuildRecord(oResp.Params);
        }

        /// <summary>
        /// Returns the first reply byte as it stands. SetShutDelay writes the same single byte with
        /// no range check in this class.
        /// </summary>
        public byte GetShutDelay()
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETSHUTDELAY, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            if (oResp.ParamsLen < 1)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            return oResp.Params[0];
        }

        public void SetShutDelay(byte nMinute)
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_SETSHUTDELAY, 1);
            oCmd.Params[0] = nMinute;
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        /// <summary>
        /// Read side of the beep mode byte, paired with SetBeepMode. The value is passed through
        /// without interpretation.
        /// </summary>
        public byte GetBeepMode()
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETBEEPMODE, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            if (oResp.ParamsLen < 1)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            return oResp.Params[0];
        }

        public void SetBeepMode(byte nMode)
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_SETBEEPMODE, 1);
            oCmd.Params[0] = nMode;
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        /// <summary>
        /// Scan and task modes use the same one-byte get/set pattern as beep mode.
        /// </summary>
        public byte GetScanMode()
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETSCANMODE, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            if (oResp.ParamsLen < 1)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            return oResp.Params[0];
        }

        public void SetScanMode(byte nMode)
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_SETSCANMODE, 1);
            oCmd.Params[0] = nMode;
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        public byte GetTaskMode()
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETTASKMODE, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            if (oResp.ParamsLen < 1)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            return oResp.Params[0];
        }

        public void SetTaskMode(byte nMode)
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_SETTASKMODE, 1);
            oCmd.Params[0] = nMode;
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        public String GetTaskId()
        {
            // Each byte becomes one char in the range U+0000 to U+00FF. Reading stops at the first
            // zero byte or at the end of the payload.
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETTASKID, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < oResp.ParamsLen; i++)
            {
                if (oResp.Params[i] == 0) break;
                sb.Append((Char)oResp.Params[i]);
            }
            return sb.ToString();
        }

        public void SetTaskId(String taskId)
        {
            // Sent with INS_SELECTTASK in a fixed 16-byte field. Ids longer than 16 characters are
            // cut to 16, a null id sends no characters, and each character keeps only its low
            // byte.
            Command oCmd = new Command(CLA_PTDEVICE, INS_SELECTTASK, 16);
            int nLen = (taskId == null) ? 0 : (taskId.Length > 16 ? 16 : taskId.Length);
            for (int i = 0; i < nLen; i++)
            {
                oCmd.Params[i] = (byte)taskId[i];
            }
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        public int GetTaskCount()
        {
            // Four payload bytes are required and are combined lowest first, so 05 01 00 00 gives
            // 261.
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETTASKCNT, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            if (oResp.ParamsLen < 4)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            return oResp.Params[0] + oResp.Params[1] * 256 + oResp.Params[2] * 256 * 256 + oResp.Params[3] * 256 * 256;
        }

        public void GetTask(int index, out String taskId, out byte repeatMode, out String taskName)
        {
            // The index is packed lowest byte first, as in GetRecord. The reply layout is: bytes 0
            // to 15 hold the id, byte 16 the repeat mode, and from byte 18 the name as two-byte
            // units.
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETTASKINFO, 4);
            oCmd.Params[0] = (byte)index;
            oCmd.Params[1] = (byte)(index >> 8);
            oCmd.Params[2] = (byte)(index >> 16);
            oCmd.Params[3] = (byte)(index >> 24);

            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            if (oResp.ParamsLen < 32)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            StringBuilder sbId = new StringBuilder();
            // The id is read as single-byte characters and ends at the first zero or after 16
            // bytes.
            for (int i = 0; i < 16; i++)
            {
                if (oResp.Params[i] == 0) break;
                sbId.Append((Char)oResp.Params[i]);
            }
            taskId = sbId.ToString();
            repeatMode = oResp.Params[16];
            StringBuilder sbName = new StringBuilder();
            for (int i = 0; i < 15; i++)
            {
                // Each name character is built low byte first, so 41 00 gives 'A' and 2D 4E gives
                // U+4E2D. A zero unit ends the name, and the name holds at most 15 characters.
                Char c = (Char)(oResp.Params[18 + i * 2] + oResp.Params[19 + i * 2] * 256);
                if (c == 0) break;
                sbName.Append(c);
            }
            taskName = sbName.ToString();
        }

        /// <summary>
        /// Returns whether the first reply byte is non-zero. The suffix comes from the second byte
        /// and is set even when that flag is zero.
        /// </summary>
        public bool GetKBSuffix(out Char suffix)
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_GETKBSUFFIX, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            if (oResp.ParamsLen < 2)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            suffix = (Char)oResp.Params[1];
            return oResp.Params[0] != 0;
        }

        /// <summary>
        /// Sends flag 1 followed by the suffix. Characters above U+00FF lose their high byte.
        /// </summary>
        public void EnableKB(Char suffix)
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_SETKBSUFFIX, 2);
            oCmd.Params[0] = 0x01;
            oCmd.Params[1] = (byte)suffix;
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        /// <summary>
        /// Sends flag 0 and suffix 0, the form GetKBSuffix reports as disabled.
        /// </summary>
        public void DisableKB()
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_SETKBSUFFIX, 2);
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = 0x00;
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        /// <summary>
        /// Sends the bare instruction. Nothing in this class makes StartTasks, AddTask and EndTasks
        /// run in any particular order.
        /// </summary>
        public void StartTasks()
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_STARTTASKS, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        /// <summary>
        /// Writes the same 48-byte layout GetTask reads back: id in bytes 0 to 15, repeat mode at
        /// 16, a zero at 17, and up to 15 name characters from 18, each low byte first. A null id
        /// or name throws at the Length access.
        /// </summary>
        public int AddTask(String taskId, byte repeatMode, String taskName)
        {
            Command oCmd = new Command(CLA_PTDEVICE, INS_ADDTASK, 48);
            int nLen = taskId.Length > 16 ? 16 : taskId.Length;
            for (int i = 0; i < nLen; i++)
            {
                oCmd.Params[i] = (byte)taskId[i];
            }
            oCmd.Params[16] = repeatMode;
            oCmd.Params[17] = 0;
            // A name of "AB" fills bytes 18 to 21 with 41 00 42 00. Name characters past the
            // fifteenth are dropped.
            for (int i = 0, pos = 18; i < taskName.Length && i < 15; i++, pos += 2)
            {
                oCmd.Params[pos] = (byte)taskName[i];
                oCmd.Params[pos + 1] = (byte)(taskName[i] >> 8);
            }

            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            // The four-byte result is read like GetTaskCount's.
            if (oResp.ParamsLen < 4)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            return oResp.Params[0] + oResp.Params[1] * 256 + oResp.Params[2] * 256 * 256 + oResp.Params[3] * 256 * 256;
        }

        public int EndTasks()
        {
            // Needs four payload bytes and combines them the same way as AddTask's result.
            Command oCmd = new Command(CLA_PTDEVICE, INS_ENDTASKS, 0);
            Response oResp = ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            if (oResp.ParamsLen < 4)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            return oResp.Params[0] + oResp.Params[1] * 256 + oResp.Params[2] * 256 * 256 + oResp.Params[3] * 256 * 256;
        }

        /// <summary>
        /// Values of the type byte stored at offset 4 of each raw record.
        /// </summary>
        public enum RecordType : byte
        {
            RT_TASK = 0xFF,
            RT_BARCODE = 0xF0,
            RT_AUTH = 0xA0,
            RT_PET = 0x81,
            RT_HITAGS = 0x80,
            RT_FDXB = 0x40,
            RT_FDXM = 0x41,
            RT_COUNTER = 0x42,
            RT_ID64 = 0x20,
            RT_HDX = 0x10,
            RT_UNKNOWN = 0x00,
        };

        /// <summary>
        /// Wraps one stored record's raw bytes. As TaskRecord.BuildRecord writes them, bytes 0 to 3
        /// hold a seconds count, byte 4 the type, byte 5 the payload length, and the payload starts
        /// at byte 6.
        /// </summary>
        public abstract class Record
        {
            protected byte[] m_oRaws;

            public abstract String GetId();
            public virtual DateTime RecordTime
            {
                get
                {
                    // The four leading bytes are read as a seconds count added to the fixed base
                    // DateTime. One second is 10,000,000 ticks, so a count of 3600 adds one hour.
                    long iTime = Miscellaneous.Assistant.ToUInt32(m_oRaws, 0, true);
                    return new DateTime(2000, 1, 1) + new TimeSpan(10000000L * iTime);
                }
            }

            /// <summary>
            /// Any type byte not listed maps to RT_UNKNOWN.
            /// </summary>
            public RecordType RecordType
            {
                get
                {
                    if (m_oRaws[4] == (byte)RecordType.RT_ID64) return RecordType.RT_ID64;
                    if (m_oRaws[4] == (byte)RecordType.RT_FDXB) return RecordType.RT_FDXB;
                    if (m_oRaws[4] == (byte)RecordType.RT_HDX) return RecordType.RT_HDX;
                    if (m_oRaws[4] == (byte)RecordType.RT_HITAGS) return RecordType.RT_HITAGS;
                    if (m_oRaws[4] == (byte)RecordType.RT_AUTH) return RecordType.RT_AUTH;
                    if (m_oRaws[4] == (byte)RecordType.RT_TASK) return RecordType.RT_TASK;
                    if (m_oRaws[4] == (byte)RecordType.RT_BARCODE) return RecordType.RT_BARCODE;
                    if (m_oRaws[4] == (byte)RecordType.RT_PET) return RecordType.RT_PET;
                    if (m_oRaws[4] == (byte)RecordType.RT_FDXM) return RecordType.RT_FDXM;
                    if (m_oRaws[4] == (byte)RecordType.RT_COUNTER) return RecordType.RT_COUNTER;
                    return RecordType.RT_UNKNOWN;
                }
            }

            /// <summary>
            /// Compares byte by byte over this record's raw length.
            /// </summary>
            public override bool Equals(object obj)
            {
                for (int i = 0; i < m_oRaws.Length; i++)
                {
                    if (m_oRaws[i] != ((Record)obj).m_oRaws[i])
                        return false;
                }
                return true;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// RT_COUNTER records are also wrapped as FDXBRecord, so their ids are decoded as ISO
            /// 11784 numbers. Any unmatched type byte yields UnknownRecord rather than null.
            /// </summary>
            public static Record BuildRecord(byte[] oRaws)
            {
                if (oRaws[4] == (byte)RecordType.RT_ID64)
                    return new ID64Record(oRaws);
                else if (oRaws[4] == (byte)RecordType.RT_FDXB || oRaws[4] == (byte)RecordType.RT_COUNTER)
                    return new FDXBRecord(oRaws);
                else if (oRaws[4] == (byte)RecordType.RT_HDX)
                    return new HDXRecord(oRaws);
                else if (oRaws[4] == (byte)RecordType.RT_HITAGS)
                    return new HitagsRecord(oRaws);
                else if (oRaws[4] == (byte)RecordType.RT_AUTH)
                    return new AuthRecord(oRaws);
                else if (oRaws[4] == (byte)RecordType.RT_TASK)
                    return new TaskRecord(oRaws);
                else if (oRaws[4] == (byte)RecordType.RT_BARCODE)
                    return new BarcodeRecord(oRaws);
                else if (oRaws[4] == (byte)RecordType.RT_PET)
                    return new PetRecord(oRaws);
                else if (oRaws[4] == (byte)RecordType.RT_FDXM)
                    return new FDXMRecord(oRaws);
                return new UnknownRecord(oRaws);
            }

            protected Record(byte[] oRaws)
            {
                // The clone keeps later changes to the caller's buffer out of this record.
                m_oRaws = (byte[])oRaws.Clone();
            }

            /// <summary>
            /// Returns the internal array itself, so writes through it change this record.
            /// </summary>
            public virtual byte[] RawData
            {
                get
                {
                    return m_oRaws;
                }
            }

            /// <summary>
            /// Byte 5 gives the length. When it is 12, the copy is raw bytes 6 to 17.
            /// </summary>
            public virtual byte[] TagData
            {
                get
                {
                    byte[] oTag = new byte[m_oRaws[5]];
                    Array.Copy(m_oRaws, 6, oTag, 0, m_oRaws[5]);
                    return oTag;
                }
            }

            /// <summary>
            /// The hex text covers the whole raw record, header included.
            /// </summary>
            public override string ToString()
            {
                return Miscellaneous.Assistant.ToHexString(m_oRaws, 0, m_oRaws.Length);
            }
        };

        //未知类型
        public class UnknownRecord : Record
        {
            public UnknownRecord(byte[] oRaws)
                : base(oRaws)
            { }

            public override string GetId()
            {
                // Unknown types have no id to decode, so the id is empty.
                return "";
            }
        }


        //权限
        public class AuthRecord : Record
        {
            public AuthRecord(byte[] oRaws)
                : base(oRaws)
            { }

            public override String GetId()
            {
                return (GetAID()).ToString();
            }

            /// <summary>
            /// The number comes from the first eight payload bytes in BitConverter's machine byte
            /// order.
            /// </summary>
            public ISO11784 GetAID()
            {
                ISO11784 oAID = new ISO11784();
                oAID.AID = BitConverter.ToUInt64(TagData, 0);
                return oAID;
            }

            public String GetUID()
            {
                // Payload bytes 8 to 11 are printed from the highest index down, so 01 02 03 04
                // gives "04030201".
                return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", TagData[11], TagData[10], TagData[9], TagData[8]);
            }

            public string AuthCode
            {
                get
                {
                    // Null unless the type byte is RT_AUTH. Otherwise it reads up to eight
                    // single-byte characters from payload byte 12 and stops at a zero.
                    if (RecordType != RecordType.RT_AUTH) return null;
                    string aCode = "";
                    for (int i = 0; i < 8; i++)
                    {
                        if (TagData[12 + i] == 0) break;
                        aCode += (char)TagData[12 + i];
                    }
                    return aCode;
                }
            }
        }

        //任务信息
        public class TaskRecord : Record
        {
            /// <summary>
            /// Builds a 22-byte raw record locally: the current local time in seconds since the
            /// base date (lowest byte first), type RT_TASK, length 16, then the id. The id is cut
            /// to 16 characters, and unused bytes stay zero from the new array.
            /// </summary>
            public static TaskRecord BuildRecord(String taskId)
            {
                DateTime start = new DateTime(2000, 1, 1);
                TimeSpan span = DateTime.Now - start;
                Int32 secnonds = (Int32)span.TotalSeconds;
                Byte[] raws = new Byte[5 + 1 + 16];
                raws[0] = (Byte)(secnonds & 0xFF);
                raws[1] = (Byte)((secnonds >> 8) & 0xFF);
                raws[2] = (Byte)((secnonds >> 16) & 0xFF);
                raws[3] = (Byte)((secnonds >> 24) & 0xFF);
                raws[4] = (Byte)RecordType.RT_TASK;
                raws[5] = 16;
                for (int i = 0; i < 16 && i < taskId.Length; i++)
                {
                    raws[6 + i] = (Byte)taskId[i];
                }
                return new TaskRecord(raws);
            }

            public TaskRecord(byte[] oRaws)
                : base(oRaws)
            { }

            public override String GetId()
            {
                StringBuilder sb = new StringBuilder();
                byte[] taskIds = TagData;
                // Stops at the first zero, so the padding left by BuildRecord is not returned.
                for (int i = 0; i < taskIds.Length; i++)
                {
                    if (taskIds[i] == 0) break;
                    sb.Append((Char)taskIds[i]);
                }
                return sb.ToString();
            }
        }

        //11784编号信息
        public abstract class ISO11784Record : Record
        {
            protected ISO11784Record(byte[] oRaws)
                : base(oRaws)
            { }

            public override String GetId()
            {
                return GetAID().ToString();
            }

            /// <summary>
            /// The number comes from payload bytes 0 to 7 and the three trailer bytes from 8 to 10.
            /// </summary>
            public ISO11784 GetAID()
            {
                ISO11784 oAID = new ISO11784();
                oAID.AID = BitConverter.ToUInt64(TagData, 0);
                oAID.Trailer[0] = TagData[8];
                oAID.Trailer[1] = TagData[9];
                oAID.Trailer[2] = TagData[10];
                return oAID;
            }
        };

        public class FDXBRecord : ISO11784Record
        {
            public FDXBRecord(byte[] oRaws)
                : base(oRaws)
            { }
        }

        //Hdx信息
        public class HDXRecord : ISO11784Record
        {
            public HDXRecord(byte[] oRaws)
                : base(oRaws)
            { }
        }

        //ID64信息
        public class ID64Record : Record
        {
            /// <summary>
            /// Decodes the payload starting at offset 0.
            /// </summary>
            public ID64 GetID64()
            {
                return new ID64(TagData, 0);
            }

            public ID64Record(byte[] oRaws)
                : base(oRaws)
            { }

            public override String GetId()
            {
                return GetID64().ToString();
            }
        }

        //条码信息
        public class BarcodeRecord : Record
        {
            public BarcodeRecord(byte[] oRaws)
                : base(oRaws)
            { }

            public override String GetId()
            {
                // Uses the length byte directly and keeps every byte, zeros included, as one
                // character.
                int nLen = (int)m_oRaws[5];
                StringBuilder oSb = new StringBuilder(nLen);
                for (int i = 0; i < nLen; i++)
                {
                    oSb.Append((char)this.TagData[i]);
                }
                return oSb.ToString();
            }
        }

        //FDXM信息
        public class FDXMRecord : Record
        {
            public FDXMRecord(byte[] oRaws)
                : base(oRaws)
            { }

            public FDXM GetFDXM()
            {
                return FDXM.ParseFDXM(TagData, false);
            }

            public override String GetId()
            {
                return GetFDXM().ToString();
            }
        }

        //HiTags
        public class HitagsRecord : Record
        {
            public HitagsRecord(byte[] oRaws)
                : base(oRaws)
            { }

            /// <summary>
            /// Shows the first four payload bytes from the highest index down.
            /// </summary>
            public override String GetId()
            {
                return String.Format("{0:X2}{1:X2}{2:X2}{3:X2}", TagData[3], TagData[2], TagData[1], TagData[0]);
            }

            public ID64 GetID64()
            {
                // Mask 0x7C keeps bits 2 to 6 of payload byte 5. For example, 0xA4 masks to 0x24
                // and matches. On a match, payload bytes 8 to 15 are bit-reversed and decoded; any
                // other value returns null.
                if ((TagData[5] & 0x7C) == 0x24 || (TagData[5] & 0x7C) == 0x34)
                {
                    byte[] id = new byte[8];
                    Array.Copy(TagData, 8, id, 0, 8);
                    Miscellaneous.Assistant.ReverseBits(id);
                    return ID64.ParseFDX(Miscellaneous.Assistant.CreateBits(id, 0, 8));
                }
                return null;
            }

            public FDXM GetFDXM()
            {
                // Only the masked value 0x08 matches. In that case sixteen bytes from payload
                // offset 8 are bit-reversed before parsing.
                if ((TagData[5] & 0x7C) == 0x08)
                {
                    byte[] id = new byte[16];
                    Array.Copy(TagData, 8, id, 0, 16);
                    Miscellaneous.Assistant.ReverseBits(id);
                    return FDXM.Parse(Miscellaneous.Assistant.CreateBits(id, 0, 16), true);
                }
                return null;
            }

            public ISO11784 GetAID()
            {
                // Mask 0xFC keeps bits 2 to 7, so both 0x48 and 0x49 match here.
                if ((TagData[5] & 0xFC) == 0x48)
                {
                    byte[] id = new byte[16];
                    Array.Copy(TagData, 8, id, 0, 16);
                    Miscellaneous.Assistant.ReverseBits(id);
                    return ISO11784.ParseFDXB(Miscellaneous.Assistant.CreateBits(id, 0, 16));
                }
                return null;
            }
        }

        //宠物身份证
        public class PetRecord : Record
        {
            public PetRecord(byte[] oRaws)
                : base(oRaws)
            { }

            public override String GetId()
            {
                return GetAID().ToString();
            }

            public ISO11784 GetAID()
            {
                ISO11784 oAID = new ISO11784();
                oAID.AID = BitConverter.ToUInt64(TagData, 0);
                return oAID;
            }

            public String GetUID()
            {
                return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", TagData[11], TagData[10], TagData[9], TagData[8]);
            }

            public int VerifiedYear
            {
                get
                {
                    // Returns 0 when byte 12 is zero. Otherwise it adds the byte divided by 12
                    // (integer division) to 2000, so 30 gives 2002.
                    if (TagData[12] == 0)
                        return 0;
                    return 2000 + (TagData[12] / 12);
                }
            }

            public String CityCode
            {
                get
                {
                    // Payload bytes 16 and 17 are printed in that order as four hex digits.
                    return string.Format("{0:X2}{1:X2}", TagData[16], TagData[17]);
                }
            }
        }

        public static class TTFRecord
        {
            /// <summary>
            /// The type is compared exactly and case-sensitively. ID64, FDXB, HDX and FDXM data are
            /// hex text, while BARCODE data is kept as raw text. Any other type becomes an
            /// UnknownTag rather than null.
            /// </summary>
            public static Tag Parse(String strType, String strData)
            {
                if (strType == "ID64")
                {
                    byte[] rawData = Miscellaneous.Assistant.HexToBytes(strData);
                    return new ID64(rawData, 0);
                }
                else if (strType == "FDXB")
                {
                    byte[] rawData = Miscellaneous.Assistant.HexToBytes(strData);
                    return new FDXB(Miscellaneous.Assistant.ToUInt64(rawData, 0, true));
                }
                else if (strType == "HDX")
                {
                    byte[] rawData = Miscellaneous.Assistant.HexToBytes(strData);
                    return new HDX(Miscellaneous.Assistant.ToUInt64(rawData, 0, true));
                }
                else if (strType == "FDXM")
                {
                    byte[] rawData = Miscellaneous.Assistant.HexToBytes(strData);
                    return FDXM.ParseFDXM(rawData, false);
                }
                else if (strType == "BARCODE")
                {
                    return new Barcode(strData);
                }
                return new UnknownTag(strType, strData);
            }

            public static Tag Parse(String strTTF)
            {
                // Only the type is trimmed and upper-cased, so " fdxb=0123" reads as type "FDXB".
                // Text after a second '=' is dropped, and a line without '=' throws when strs[1]
                // is read.
                String[] strs = strTTF.Split(new Char[] { '=' });
                String strType = strs[0].Trim().ToUpper();
                return Parse(strType, strs[1]);
            }
        }

        /// <summary>
        /// Reads free-running text from a byte port and raises an event for each completed line and
        /// each parsed tag.
        /// </summary>
        public class Monitor : MonitorBase
        {
            #region EVENT
            public delegate void RecordDelegate(MonitorBase oSrc, Tag oTagData);
            public delegate void TextDelegate(MonitorBase oSrc, String strLine);

            /// <summary>
            /// TextNotify gets every completed line before it is parsed, and RecordNotify gets the
            /// parsed tag.
            /// </summary>
            public event TextDelegate TextNotify;
            public event RecordDelegate RecordNotify;

            /// <summary>
            /// When called off the owner's thread, it re-enters itself through m_OwnerUI.Invoke, so
            /// subscribers run on that object's thread.
            /// </summary>
            protected void RecordNotifyRaise(MonitorBase oMonitor, Tag oRecord)
            {
                if (m_OwnerUI != null && m_OwnerUI.InvokeRequired)
                {
                    RecordDelegate func = new RecordDelegate(this.RecordNotifyRaise);
                    m_OwnerUI.Invoke(func, new Object[] { oMonitor, oRecord });
                }
                else if (RecordNotify != null)
                    RecordNotify(oMonitor, oRecord);
            }

            /// <summary>
            /// Uses the same marshalling as RecordNotifyRaise, but for the raw line text.
            /// </summary>
            protected void TextNotifyRaise(MonitorBase oMonitor, String strText)
            {
                if (m_OwnerUI != null && m_OwnerUI.InvokeRequired)
                {
                    TextDelegate func = new TextDelegate(this.TextNotifyRaise);
                    m_OwnerUI.Invoke(func, new Object[] { oMonitor, strText });
                }
                else if (TextNotify != null)
                    TextNotify(oMonitor, strText);
            }
            #endregion

            public Monitor(IBytePort oPort) : base(oPort) { }
            /// <summary>
            /// ':' starts a line, and characters are collected until '\r'. Text before the first
            /// ':' and after a '\r' is ignored. For example, ":FDXB=0123\r" raises "FDXB=0123" and
            /// then its parsed tag.
            /// </summary>
            protected override void MonitorFunction()
            {
                StringBuilder sbLine = new StringBuilder(256);
                int iValue;
                bool bCollect = false;

                // The loop has no exit, so the lock on Port is held for the monitor's whole run.
                // An exception from parsing ends the loop.
                lock (Port)
                {
                    while (true)
                    {
                        iValue = Port.ReadByte();
                        // A negative value means no byte was read, and the loop simply tries
                        // again.
                        if (iValue >= 0)
                        {
                            char c = (char)iValue;
                            if (c == '\r')
                            {
                                // A '\r' with nothing collected is skipped without raising either
                                // event.
                                if (sbLine.Length != 0)
                                {
                                    TextNotifyRaise(this, sbLine.ToString());
                                    Tag oRecord = TTFRecord.Parse(sbLine.ToString());
                                    // The null check skips RecordNotify when parsing yields no
                                    // tag.
                                    if (oRecord != null)
                                        RecordNotifyRaise(this, oRecord);
                                    sbLine.Remove(0, sbLine.Length);
                                    bCollect = false;
                                }
                                continue;
                            }
                            else if (c == ':')
                            {
                                // A new ':' throws away any unfinished line and starts collecting
                                // afresh.
                                sbLine.Remove(0, sbLine.Length);
                                bCollect = true;
                                continue;
                            }
                            else
                            {
                                if (bCollect)
                                {
                                    sbLine.Append((char)iValue);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
