/*
 * Drives a tag whose type byte is 0xE5 through the device, mainly to write, check and lock a
 * 16-byte FDX-B record held in blocks 0-3. Every operation builds a Command with class 0x11 and
 * instruction 0x04, puts the tag type in parameter byte 1 and the operation in byte 2, and sends
 * it with ExecuteCmd. A nonzero response error code is stored in m_iErrorCode and reported as
 * false or null, while a reply too short for the expected data throws. The higher-level methods
 * chain ReadBlock, WriteBlock and LockBlock and stop at the first failure, leaving that step's
 * code in m_iErrorCode.
 */
using System.Threading;

namespace DeviceSDK
{
    public class HitagMo : TTFTag
    {
        public HitagMo(Device oReader)
            : base(oReader)
        {
        }

        public static string UIDString(byte[] oUID)
        {
            // Needs at least 6 bytes and prints them from last to first. For example, bytes 01 02
            // 03 04 05 06 give "060504030201".
            return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", oUID[5], oUID[4], oUID[3], oUID[2], oUID[1], oUID[0]);
        }

        private byte _MFC = 0x04;
        public byte MFC
        {
            get { return _MFC; }
            set { _MFC = value; }
        }

        #region HitagMo

        private const byte ICC_TYPE = 0xE5;

        private const byte INS_READUID = 0x01;
        private const byte INS_READBLOCKS = 0x02;
        private const byte INS_WRITEBLOCK = 0x03;
        private const byte INS_LOCKBLOCK = 0x04;
        private const byte INS_WRITEFDXB = 0x05;

        public const byte FLAG_LOCK = 0x40;

        public byte[] ReadUIDInReady()
        {
            Command cmd = new Command(0x11, 0x04, 6);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE;
            cmd.Params[2] = INS_READUID;
            cmd.Params[3] = 0x00;
            cmd.Params[4] = 0x00;
            cmd.Params[5] = 0x00;
            Response resp = m_oDevice.ExecuteCmd(cmd);

            if (resp.ErrorCode != 0)
            {
                m_iErrorCode = resp.ErrorCode;
                return null;
            }
            else
            {
                // The first 6 reply bytes are the UID, and anything shorter is an invalid
                // response.
                if (resp.ParamsLen < 6)
                {
                    throw new DeviceException(DeviceException.DEV_E_INVALIDRESP);
                }
                else
                {
                    byte[] oUID = new byte[6];
                    System.Array.Copy(resp.Params, oUID, 6);
                    return oUID;
                }
            }
        }

        public bool WriteBlock(byte nBlock, byte[] oDataBuff, int nIndex)
        {
            // The block number goes in byte 4 and the four data bytes from oDataBuff at nIndex go
            // in bytes 12-15. Bytes 3 and 5-11 stay zero.
            Command cmd = new Command(0x11, 0x04, 16);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE;
            cmd.Params[2] = INS_WRITEBLOCK;
            cmd.Params[3] = 0x00;
            cmd.Params[4] = nBlock;
            cmd.Params[5] = 0x00;
            System.Array.Copy(oDataBuff, nIndex, cmd.Params, 12, 4);
            Response resp = m_oDevice.ExecuteCmd(cmd);

            if (resp.ErrorCode != 0)
            {
                m_iErrorCode = resp.ErrorCode;
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool LockBlock(byte nBlock)
        {
            // Bytes 3 and 6-11 are not set, so they keep the zero the new array starts with.
            Command cmd = new Command(0x11, 0x04, 12);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE;
            cmd.Params[2] = INS_LOCKBLOCK;
            cmd.Params[4] = nBlock;
            cmd.Params[5] = 0x00;
            Response resp = m_oDevice.ExecuteCmd(cmd);

            if (resp.ErrorCode != 0)
            {
                m_iErrorCode = resp.ErrorCode;
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool FormatFDXBInReady(byte[] oFDX, int nIndex, bool bLock)
        {
            Command cmd = new Command(0x11, 0x04, 28);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE;
            cmd.Params[2] = INS_WRITEFDXB;
            // FLAG_LOCK (0x40) in byte 3 goes with the write, and the 16 FDX bytes from oFDX at
            // nIndex go in bytes 12-27.
            if (bLock)
            {
                cmd.Params[3] = FLAG_LOCK;
            }
            else
            {
                cmd.Params[3] = 0x00;
            }
            cmd.Params[4] = 0x00;
            cmd.Params[5] = 0x00;
            cmd.Params[6] = 0x00;
            cmd.Params[7] = 0x00;
            cmd.Params[8] = 0x00;
            cmd.Params[9] = 0x00;
            cmd.Params[10] = 0x00;
            cmd.Params[11] = 0x00;
            System.Array.Copy(oFDX, nIndex, cmd.Params, 12, 16);
            Response resp = m_oDevice.ExecuteCmd(cmd);

            if (resp.ErrorCode != 0)
            {
                m_iErrorCode = resp.ErrorCode;
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool ReadBlocks(byte nBlock, byte nBlockCount, byte[] oDataBuff, int nIndex)
        {
            // Allows at most 8 blocks of 4 bytes (32 data bytes) per call. A count of 0 or more
            // than 8 throws before anything is sent.
            if ((nBlockCount == 0) || (nBlockCount > 8))
            {
                throw new DeviceException(DeviceException.DEV_E_UNSUPPORTED);
            }

            Command cmd = new Command(0x11, 0x04, 12);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE;
            cmd.Params[2] = INS_READBLOCKS;
            cmd.Params[3] = 0x00;
            cmd.Params[4] = nBlock;
            cmd.Params[5] = nBlockCount;
            Response resp = m_oDevice.ExecuteCmd(cmd);

            if (resp.ErrorCode != 0)
            {
                m_iErrorCode = resp.ErrorCode;
                return false;
            }
            else
            {
                // Each block is 4 bytes, so 3 blocks need at least 12 reply bytes, which are
                // copied to oDataBuff from nIndex. The buffer must have room for them.
                if (resp.ParamsLen < nBlockCount * 4)
                {
                    throw new DeviceException(DeviceException.DEV_E_INVALIDRESP);
                }
                else
                {
                    System.Array.Copy(resp.Params, 0, oDataBuff, nIndex, nBlockCount * 4);
                    return true;
                }
            }
        }

        public bool ReadBlock(byte nBlock, byte[] DataBuff, int nIndex)
        {
            return ReadBlocks(nBlock, 1, DataBuff, nIndex);
        }

        public bool ChangeFDXB(ISO11784 oIsoData)
        {
            byte[] fdx = DeviceSDK.Miscellaneous.Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true);
            byte[] data = new byte[16];
            // Reads blocks 0-3 one at a time into consecutive 4-byte slots to rebuild the 16-byte
            // record. The || chain stops at the first failed read.
            if (!ReadBlock(0x00, data, 0x00) || !ReadBlock(0x01, data, 0x04) || !ReadBlock(0x02, data, 0x08) || !ReadBlock(0x03, data, 0x0C))
            {
                return false;
            }

            // Writes only when the tag differs, then reads back so the final comparison checks
            // what the tag now holds.
            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 16))
            {
                if (!WriteBlock(0, fdx, 0) || !WriteBlock(1, fdx, 4) || !WriteBlock(2, fdx, 8) || !WriteBlock(3, fdx, 12))
                {
                    return false;
                }

                if (!ReadBlock(0x00, data, 0x00) || !ReadBlock(0x01, data, 0x04) || !ReadBlock(0x02, data, 0x08) || !ReadBlock(0x03, data, 0x0C))
                {
                    return false;
                }
            }

            // A write that reported success but left different data behind is reported as
            // DEV_E_LOCKED.
            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 16))
            {
                m_iErrorCode = DeviceException.DEV_E_LOCKED;
                return false;
            }

            return true;
        }

        public bool ConfigFDXB(bool bLockConfig, bool bLockData)
        {
            byte[] cfg = new byte[4];
            if (!ReadBlock(0xFF, cfg, 0))
            {
                return false;
            }

            // Keeps only bits 0x38 of the first config byte and sets 0x05, clearing the rest, so
            // 0xFF becomes 0x3D. The block is written only when this changes it, and the change is
            // then read back and checked.
            byte cfg2 = (byte)((cfg[0] & 0x38) | 0x05);
            if (cfg2 != cfg[0])
            {
                cfg[0] = cfg2;
                if (!WriteBlock(0xFF, cfg, 0))
                {
                    return false;
                }

                if (!ReadBlock(0xFF, cfg, 0) || cfg[0] != cfg2)
                {
                    return false;
                }
            }

            // Each lock gets a second try only when the first one fails. Data blocks are locked
            // before the config block.
            if (bLockData && !LockData() && !LockData())
            {
                return false;
            }

            if (bLockConfig && !LockBlock(255) && !LockBlock(255))
            {
                return false;
            }

            return true;
        }

        public bool FormatFDXB(ISO11784 oIsoData, bool bLockConfig, bool bLockData)
        {
            return FormatFDXB(DeviceSDK.Miscellaneous.Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true), 0, bLockConfig, bLockData);
        }

        public bool FormatFDXB(byte[] oFDX, int nIndex, bool bLockConfig, bool bLockData)
        {
            // Unlike ChangeFDXB, this writes all four blocks without reading first, verifies them,
            // and only then applies the configuration.
            byte[] check = new byte[16];
            if (!WriteBlock(0x00, oFDX, nIndex + 0x00) || !WriteBlock(0x01, oFDX, nIndex + 0x04) || !WriteBlock(0x02, oFDX, nIndex + 0x08) || !WriteBlock(0x03, oFDX, nIndex + 0x0C))
            {
                return false;
            }

            if (!ReadBlock(0, check, 0) || !ReadBlock(1, check, 4) || !ReadBlock(2, check, 8) || !ReadBlock(3, check, 12))
            {
                return false;
            }

            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(oFDX, nIndex, check, 0, 16))
            {
                m_iErrorCode = DeviceException.DEV_E_LOCKED;
                return false;
            }

            return ConfigFDXB(bLockConfig, bLockData);
        }

        public bool FormatFDXBInReady(ISO11784 oIsoData, bool bLock)
        {
            return FormatFDXBInReady(DeviceSDK.Miscellaneous.Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true), 0, bLock);
        }

        public bool CheckFDXB(ISO11784 oIsoData)
        {
            // Makes a read-only comparison; a mismatch is reported as DEV_E_LOCKED and nothing is
            // written.
            byte[] fdx = DeviceSDK.Miscellaneous.Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true);
            byte[] data = new byte[16];
            if (!ReadBlock(0x00, data, 0x00) || !ReadBlock(0x01, data, 0x04) || !ReadBlock(0x02, data, 0x08) || !ReadBlock(0x03, data, 0x0C))
            {
                return false;
            }

            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 16))
            {
                m_iErrorCode = DeviceException.DEV_E_LOCKED;
                return false;
            }

            return true;
        }

        public bool FuseFDXB(ISO11784 oIsoData, bool bLockData)
        {
            // Locks only after the existing content matches, and never writes the record itself.
            if (!CheckFDXB(oIsoData))
            {
                return false;
            }

            if (bLockData)
            {
                return LockData();
            }
            else
            {
                return true;
            }
        }

        public bool LockData()
        {
            // Attempts all four blocks even if an earlier one fails, pausing 10 ms after each. The
            // result is true only if every lock succeeded, and m_iErrorCode keeps the code of the
            // last failure.
            bool[] locks = new bool[4];
            locks[0] = LockBlock(0x00);
            Thread.Sleep(10);
            locks[1] = LockBlock(0x01);
            Thread.Sleep(10);
            locks[2] = LockBlock(0x02);
            Thread.Sleep(10);
            locks[3] = LockBlock(0x03);
            Thread.Sleep(10);

            if (!locks[0] || !locks[1] || !locks[2] || !locks[3])
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
