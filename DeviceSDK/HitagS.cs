/*
 * Operates a tag whose type byte is 0xE1, reading and writing 4-byte pages and 16-byte blocks. On
 * top of these it stores FDX-B, FDX-M and Id64 records and sets the tag configuration. Each
 * primitive sends class 0x11 and instruction 0x04 with the tag type and operation in parameter
 * bytes 1 and 2; it records a nonzero error code in m_iErrorCode and returns false, and throws on
 * a short reply. The configuration byte is byte 1 of page 1 and the fuse bits are byte 2, so
 * WriteConfig and FuseData both rewrite that page. Format methods write the record and then
 * configure, while Fuse methods only check the existing record before configuring.
 */
namespace DeviceSDK
{
    public class HitagS : TTFTag
    {
        public HitagS(Device oReader)
            : base(oReader)
        {
        }

        #region Properties

        /// <summary>
        /// Set only by a successful Active. Active clears it first, so it is null after a failed
        /// Active.
        /// </summary>
        protected byte[] m_uid;

        public byte[] UID
        {
            get { return m_uid; }
        }

        public string UIDString
        {
            get
            {
                if (m_uid == null)
                {
                    return null;
                }

                // Prints the 4 UID bytes from last to first, so 01 02 03 04 gives "04030201".
                return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", m_uid[3], m_uid[2], m_uid[1], m_uid[0]);
            }
        }

        #endregion

        #region HTS

        private const byte ICC_TYPE_HTS = 0xE1;

        private const byte INS_HTS_ACTIVE = 0x00;
        private const byte INS_HTS_READPAGE = 0x02;
        private const byte INS_HTS_WRITEPAGE = 0x03;
        private const byte INS_HTS_DEACTIVE = 0x04;

        private const byte INS_HTS_READBLOCK = 0x05;
        private const byte INS_HTS_WRITEBLOCK = 0x06;

        /// <summary>
        /// Masks the bits that CheckFDXB and CheckFDXM compare: coding 0x40, memory size 0x30 and
        /// TTF mode 0x0C. It leaves out 0x80, the lock bit 0x02 and 0x01.
        /// </summary>
        public const byte HTS_CONFIG_CODEMASK = 0x7C;

        public const byte HTS_CONFIG_PLAIN = 0x00;
        public const byte HTS_CONFIG_AUTH = 0x80;

        public const byte HTS_CONFIG_MC = 0x00;
        public const byte HTS_CONFIG_BC = 0x40;

        public const byte HTS_CONFIG_4K = 0x00;
        public const byte HTS_CONFIG_8K = 0x10;
        public const byte HTS_CONFIG_2K = 0x20;
        public const byte HTS_CONFIG_PIGEON2K = 0x30;

        public const byte HTS_CONFIG_RTF = 0x00;
        public const byte HTS_CONFIG_TTF64 = 0x04;
        public const byte HTS_CONFIG_TTF128 = 0x08;
        public const byte HTS_CONFIG_TTF32 = 0x0C;

        public const byte HTS_CONFIG_LOCK = 0x02;
        public const byte HTS_CONFIG_LKP = 0x01;

        /// <summary>
        /// FuseData ORs these bits into byte 2 of page 1, one bit per page range named by the
        /// constant.
        /// </summary>
        public const byte HTS_FUSE_P4_5 = 0x80;
        public const byte HTS_FUSE_P6_7 = 0x40;
        public const byte HTS_FUSE_P8_11 = 0x20;
        public const byte HTS_FUSE_P12_15 = 0x10;
        public const byte HTS_FUSE_P16_23 = 0x08;
        public const byte HTS_FUSE_P24_31 = 0x04;
        public const byte HTS_FUSE_P32_47 = 0x02;
        public const byte HTS_FUSE_P48_63 = 0x01;

        public bool Active()
        {
            byte[] configs;
            return Active(out configs);
        }

        public bool Active(out byte[] nConfigs)
        {
            m_uid = null;
            Command cmd = new Command(0x11, 0x04, 3);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE_HTS;
            cmd.Params[2] = INS_HTS_ACTIVE;
            Response resp = m_oDevice.ExecuteCmd(cmd);

            if (resp.ErrorCode != 0)
            {
                m_iErrorCode = resp.ErrorCode;
                nConfigs = null;
                return false;
            }
            else
            {
                // The reply needs 8 bytes; the first 4 become UID and the next 4 are returned as
                // nConfigs.
                if (resp.ParamsLen < 8)
                {
                    throw new DeviceException(DeviceException.DEV_E_INVALIDRESP);
                }
                else
                {
                    m_uid = new byte[4];
                    System.Array.Copy(resp.Params, 0, m_uid, 0, 4);
                    nConfigs = new byte[4];
                    System.Array.Copy(resp.Params, 4, nConfigs, 0, 4);
                    return true;
                }

            }
        }

        public bool ReadPage(byte nPage, byte[] DataBuff, int nIndex)
        {
            Command cmd = new Command(0x11, 0x04, 4);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE_HTS;
            cmd.Params[2] = INS_HTS_READPAGE;
            cmd.Params[3] = nPage;
            Response resp = m_oDevice.ExecuteCmd(cmd);

            if (resp.ErrorCode != 0)
            {
                m_iErrorCode = resp.ErrorCode;
                return false;
            }
            else
            {
                if (resp.ParamsLen < 4)
                {
                    throw new DeviceException(DeviceException.DEV_E_INVALIDRESP);
                }
                else
                {
                    System.Array.Copy(resp.Params, 0, DataBuff, nIndex, 4);
                    return true;
                }
            }
        }

        public bool WritePage(byte nPage, byte[] DataBuff, int nIndex)
        {
            // The page number goes in byte 3 and the 4 data bytes from DataBuff at nIndex go in
            // bytes 4-7.
            Command cmd = new Command(0x11, 0x04, 8);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE_HTS;
            cmd.Params[2] = INS_HTS_WRITEPAGE;
            cmd.Params[3] = nPage;
            System.Array.Copy(DataBuff, nIndex, cmd.Params, 4, 4);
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

        public bool ReadBlock(byte nBlock, byte[] DataBuff, int nIndex)
        {
            Command cmd = new Command(0x11, 0x04, 4);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE_HTS;
            cmd.Params[2] = INS_HTS_READBLOCK;
            cmd.Params[3] = nBlock;
            Response resp = m_oDevice.ExecuteCmd(cmd);

            if (resp.ErrorCode != 0)
            {
                m_iErrorCode = resp.ErrorCode;
                return false;
            }
            else
            {
                // A block read returns 16 bytes, which are copied to DataBuff at nIndex.
                if (resp.ParamsLen < 16)
                {
                    throw new DeviceException(DeviceException.DEV_E_INVALIDRESP);
                }
                else
                {
                    System.Array.Copy(resp.Params, 0, DataBuff, nIndex, 16);
                    return true;
                }
            }
        }

        public bool WriteBlock(byte nBlock, byte[] DataBuff, int nIndex)
        {
            // 0x14 is 20 parameter bytes: the 4-byte prefix plus 16 data bytes.
            Command cmd = new Command(0x11, 0x04, 0x14);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE_HTS;
            cmd.Params[2] = INS_HTS_WRITEBLOCK;
            cmd.Params[3] = nBlock;
            System.Array.Copy(DataBuff, nIndex, cmd.Params, 4, 16);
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

        public bool Deactive()
        {
            Command cmd = new Command(0x11, 0x04, 3);
            cmd.Params[0] = 0x00;
            cmd.Params[1] = ICC_TYPE_HTS;
            cmd.Params[2] = INS_HTS_DEACTIVE;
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
        public bool FuseData(byte bMask)
        {
            byte[] conf = new byte[4];
            if (!ReadPage(0x1, conf, 0))
            {
                return false;
            }

            // ORs the mask into the fuse byte, so bits already set stay set. The page is written
            // back without a read-back check.
            conf[2] = (byte)(conf[2] | bMask);
            return WritePage(0x1, conf, 0);
        }

        public bool WriteConfig(byte bytConfig)
        {
            byte[] conf = new byte[4];
            if (!ReadPage(0x1, conf, 0))
            {
                return false;
            }

            // Returns here without writing when the tag is already in the requested state, with or
            // without the lock bit. For example, a current 0x4A with a request of 0x48 (BC,
            // TTF128) returns true.
            if (conf[1] == bytConfig)
            {
                return true;
            }

            if (conf[1] == (bytConfig | HitagS.HTS_CONFIG_LOCK))
            {
                return true;
            }

            // Any other value with the lock bit set is reported as DEV_E_LOCKED and left as it is,
            // for example a current 0x42 against a request of 0x48.
            if ((conf[1] & HitagS.HTS_CONFIG_LOCK) != 0)
            {
                m_iErrorCode = DeviceException.DEV_E_LOCKED;
                return false;
            }

            // Only byte 1 is replaced, and the rest of page 1 is written back as read, fuse byte
            // included. The read-back must then show exactly the new byte.
            conf[1] = bytConfig;
            if (!WritePage(0x1, conf, 0))
            {
                return false;
            }

            if (!ReadPage(0x1, conf, 0))
            {
                return false;
            }

            if (conf[1] != bytConfig)
            {
                m_iErrorCode = DeviceException.DEV_E_LOCKED;
                return false;
            }

            return true;
        }

        public bool ChangeFDXB(ISO11784 oIsoData)
        {
            // The record is one 16-byte block, block 1. It is written only if different and then
            // re-read for the final comparison.
            byte[] fdx = DeviceSDK.Miscellaneous.Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, false);
            byte[] data = new byte[16];
            if (!ReadBlock(0x1, data, 0))
            {
                return false;
            }

            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 16))
            {
                if (!WriteBlock(0x1, fdx, 0))
                {
                    return false;
                }

                if (!ReadBlock(0x1, data, 0))
                {
                    return false;
                }
            }

            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 16))
            {
                m_iErrorCode = DeviceException.DEV_E_LOCKED;
                return false;
            }

            return true;
        }

        public bool ChangeFDXM(FDXM oFDXMData)
        {
            // Follows the same read, conditional write and read-back sequence as ChangeFDXB, using
            // the FDX-M record.
            byte[] fdx = DeviceSDK.Miscellaneous.Assistant.ToBytes(oFDXMData.CreateFDXM(), 0, 16, false);
            byte[] data = new byte[16];
            if (!ReadBlock(0x1, data, 0))
            {
                return false;
            }

            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 16))
            {
                if (!WriteBlock(0x1, fdx, 0))
                {
                    return false;
                }

                if (!ReadBlock(0x1, data, 0))
                {
                    return false;
                }
            }

            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 16))
            {
                m_iErrorCode = DeviceException.DEV_E_LOCKED;
                return false;
            }

            return true;
        }

        public bool CheckFDXB(ISO11784 oIsoData, bool bConfig)
        {
            byte[] fdx = DeviceSDK.Miscellaneous.Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, false);
            byte[] data = new byte[16];
            if (!ReadBlock(0x1, data, 0))
            {
                return false;
            }

            // A mismatch is reported as DEV_E_LOCKED. With bConfig, the masked config must also
            // equal BC|TTF128 (0x48); a failure there returns false without setting m_iErrorCode.
            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 16))
            {
                m_iErrorCode = DeviceException.DEV_E_LOCKED;
                return false;
            }

            if (bConfig)
            {
                byte[] conf = new byte[4];
                if (!ReadPage(0x1, conf, 0))
                {
                    return false;
                }

                if ((conf[1] & HitagS.HTS_CONFIG_CODEMASK) == (HitagS.HTS_CONFIG_BC | HitagS.HTS_CONFIG_TTF128))
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        public bool CheckFDXM(FDXM oFDXMData, bool bConfig)
        {
            byte[] fdx = DeviceSDK.Miscellaneous.Assistant.ToBytes(oFDXMData.CreateFDXM(), 0, 16, false);
            byte[] data = new byte[16];
            if (!ReadBlock(0x1, data, 0))
            {
                return false;
            }

            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 16))
            {
                m_iErrorCode = DeviceException.DEV_E_LOCKED;
                return false;
            }

            if (bConfig)
            {
                byte[] conf = new byte[4];
                if (!ReadPage(0x1, conf, 0))
                {
                    return false;
                }

                // FDX-M expects MC|TTF128, which is 0x08 after masking.
                if ((conf[1] & HitagS.HTS_CONFIG_CODEMASK) == (HitagS.HTS_CONFIG_MC | HitagS.HTS_CONFIG_TTF128))
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        public bool ConfigFDXM(bool bLockConfig, bool bLockData)
        {
            byte bytConfig;
            // Uses config 0x08, or 0x0A with the lock bit. Data locking fuses pages 4-7 with mask
            // 0xC0.
            if (bLockConfig)
            {
                bytConfig = HitagS.HTS_CONFIG_MC | HitagS.HTS_CONFIG_TTF128 | HitagS.HTS_CONFIG_LOCK;
            }
            else
            {
                bytConfig = HitagS.HTS_CONFIG_MC | HitagS.HTS_CONFIG_TTF128;
            }

            if (!WriteConfig(bytConfig))
            {
                return false;
            }

            if (bLockData)
            {
                return FuseData(HitagS.HTS_FUSE_P4_5 | HitagS.HTS_FUSE_P6_7);
            }
            else
            {
                return true;
            }
        }

        public bool ConfigFDXB(bool bLockConfig, bool bLockData)
        {
            byte bytConfig;
            if (bLockConfig)
            {
                // Works like ConfigFDXM but with BC coding: 0x48, or 0x4A when locked.
                bytConfig = HitagS.HTS_CONFIG_BC | HitagS.HTS_CONFIG_TTF128 | HitagS.HTS_CONFIG_LOCK;
            }
            else
            {
                bytConfig = HitagS.HTS_CONFIG_BC | HitagS.HTS_CONFIG_TTF128;
            }

            if (!WriteConfig(bytConfig))
            {
                return false;
            }

            if (bLockData)
            {
                return FuseData(HitagS.HTS_FUSE_P4_5 | HitagS.HTS_FUSE_P6_7);
            }
            else
            {
                return true;
            }
        }

        public bool FuseFDXB(ISO11784 oIsoData, bool bLockConfig, bool bLockData)
        {
            // Checks content only, without the config check, before configuring. Nothing is
            // written to the data block.
            if (!CheckFDXB(oIsoData, false))
            {
                return false;
            }

            return ConfigFDXB(bLockConfig, bLockData);
        }

        public bool FuseFDXM(FDXM oFDXMData, bool bLockConfig, bool bLockData)
        {
            if (!CheckFDXM(oFDXMData, false))
            {
                return false;
            }

            return ConfigFDXM(bLockConfig, bLockData);
        }

        public bool FormatFDXB(ISO11784 oIsoData, bool bLockConfig, bool bLockData)
        {
            // Writes the record if needed, then applies the configuration and optional locks, in
            // that order.
            if (!ChangeFDXB(oIsoData))
            {
                return false;
            }

            return ConfigFDXB(bLockConfig, bLockData);
        }

        public bool FormatFDXM(FDXM oFDXMData, bool bLockConfig, bool bLockData)
        {
            if (!ChangeFDXM(oFDXMData))
            {
                return false;
            }

            return ConfigFDXM(bLockConfig, bLockData);
        }
        #endregion

        #region Id64

        public bool ChangeId64(ID64 oId64)
        {
            // The 8-byte record spans pages 4 and 5, read into data[0-3] and data[4-7].
            byte[] fdx = DeviceSDK.Miscellaneous.Assistant.ToBytes(oId64.CreateFDX(), 0, 8, true);
            byte[] data = new byte[8];
            if (!ReadPage(0x04, data, 0) || !ReadPage(0x05, data, 4))
            {
                return false;
            }

            // Reset Page 4
            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 4))
            {
                if (!WritePage((byte)0x04, fdx, 0))
                {
                    return false;
                }

                if (!ReadPage(0x04, data, 0))
                {
                    return false;
                }

                // Each page is verified right after its own write, so a page 4 that will not take
                // the value stops the method before page 5 is touched.
                if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 4))
                {
                    m_iErrorCode = DeviceException.DEV_E_LOCKED;
                    return false;
                }
            }

            // Reset Page 5
            if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 4, fdx, 4, 4))
            {
                if (!WritePage((byte)0x05, fdx, 4))
                {
                    return false;
                }

                if (!ReadPage(0x05, data, 4))
                {
                    return false;
                }

                if (!DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 4, fdx, 4, 4))
                {
                    m_iErrorCode = DeviceException.DEV_E_LOCKED;
                    return false;
                }
            }

            return true;
        }

        public bool CheckId64(ID64 oId64)
        {
            byte[] fdx = DeviceSDK.Miscellaneous.Assistant.ToBytes(oId64.CreateFDX(), 0, 8, true);
            byte[] data = new byte[8];
            if (!ReadPage(0x04, data, 0) || !ReadPage(0x05, data, 4))
            {
                return false;
            }

            // A mismatch returns false without setting m_iErrorCode, unlike the FDX checks.
            return DeviceSDK.Miscellaneous.Assistant.IsEqual(data, 0, fdx, 0, 8);
        }

        public bool ConfigId64(bool bLockConfig, bool bLockData)
        {
            byte bytConfig;
            if (bLockConfig)
            {
                // Uses 2K memory with TTF64: 0x24, or 0x26 with the lock bit.
                bytConfig = HitagS.HTS_CONFIG_2K | HitagS.HTS_CONFIG_TTF64 | HitagS.HTS_CONFIG_LOCK;
            }
            else
            {
                bytConfig = HitagS.HTS_CONFIG_2K | HitagS.HTS_CONFIG_TTF64;
            }

            // Set Config
            if (!WriteConfig(bytConfig))
            {
                return false;
            }

            // Lock
            if (bLockData)
            {
                // Only pages 4 and 5 hold the record, so only fuse bit 0x80 is set.
                return FuseData(HitagS.HTS_FUSE_P4_5);
            }
            else
            {
                return true;
            }
        }

        public bool FuseId64(ID64 oCode, bool bLockConfig, bool bLockData)
        {
            if (!CheckId64(oCode))
            {
                return false;
            }

            return ConfigId64(bLockConfig, bLockData);
        }

        public bool FormatId64(ID64 oCode, bool bLockConfig, bool bLockData)
        {
            if (!ChangeId64(oCode))
            {
                return false;
            }

            return ConfigId64(bLockConfig, bLockData);
        }
        #endregion

        #region Pigeon2K
        public bool ConfigPigeon(bool bLockConfig, bool bLockData)
        {
            byte bytConfig;
            if (bLockConfig)
            {
                // Uses 0x34, or 0x36 with the lock bit, with the same page 4-5 fuse as ConfigId64.
                bytConfig = HitagS.HTS_CONFIG_PIGEON2K | HitagS.HTS_CONFIG_TTF64 | HitagS.HTS_CONFIG_LOCK;
            }
            else
            {
                bytConfig = HitagS.HTS_CONFIG_PIGEON2K | HitagS.HTS_CONFIG_TTF64;
            }

            // Set Config
            if (!WriteConfig(bytConfig))
            {
                return false;
            }

            // Lock
            if (bLockData)
            {
                return FuseData(HitagS.HTS_FUSE_P4_5);
            }
            else
            {
                return true;
            }
        }

        public bool FusePigeon(ID64 oCode, bool bLockConfig, bool bLockData)
        {
            // Reuses the Id64 check and write, since this path stores the same 8-byte record in
            // pages 4 and 5.
            if (!CheckId64(oCode))
            {
                return false;
            }

            return ConfigPigeon(bLockConfig, bLockData);
        }

        public bool FormatPigeon(ID64 oCode, bool bLockConfig, bool bLockData)
        {
            if (!ChangeId64(oCode))
            {
                return false;
            }

            return ConfigPigeon(bLockConfig, bLockData);
        }

        #endregion
    }
}
