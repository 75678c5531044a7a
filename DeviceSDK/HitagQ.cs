/*
 * Drives a tag through the reader by wrapping every operation in one ISO14443A execute command.
 * Params[0] is TIMES_ONE, Params[1] ICC_TYPE and Params[2] the sub-instruction, Params[3] a flag,
 * Params[4] a block number and Params[5] a count or the MFC byte, and data starts at Params[12]. A
 * device error code is copied into m_iErrorCode and becomes false or null, while a reply too short
 * for the expected data throws DeviceException. The FDXB methods chain 4-byte block reads and
 * writes over blocks 0–3 and the configuration block 0xFF, and check each result by reading it
 * back.
 */
using System;
using DeviceSDK.Miscellaneous;

namespace DeviceSDK
{
    public class HitagQ:TTFTag
    {
        /// <summary>
        /// ICC_TYPE goes into Params[1] of every command; the INS_ values below go into Params[2]
        /// to select the operation.
        /// </summary>
        const Byte ICC_TYPE = 0xE5;
        const Byte INS_LOGIN = 0;
        const Byte INS_READUID = 1;
        const Byte INS_READBLOCKS = 2;
        const Byte INS_WRITEBLOCK = 3;
        const Byte INS_LOCKBLOCK = 4;
        const Byte INS_WRITEFDXB = 5;

        /// <summary>
        /// FormatFDXBInReady sets this in Params[3] when bLock is true.
        /// </summary>
        public const Byte FLAG_LOCK = 0x40;

        public const Byte CONFIG_RATEMASK = 0x00;
        public const Byte CONFIG_2K = 0x00;
        public const Byte CONFIG_4K = 0x01;
        public const Byte CONFIG_8K = 0x02;

        public const Byte CONFIG_CODEMASK = 0x00;
        public const Byte CONFIG_MC = 0x00;
        /// <summary>
        /// CONFIG_4K | CONFIG_BC gives 0x05, the value ConfigFDXB forces into the low three bits of
        /// the configuration byte and CheckFDXB tests for.
        /// </summary>
        public const Byte CONFIG_BC = 0x04;

        /// <summary>
        /// The four password flags below are the single bits 0x40, 0x20, 0x10 and 0x08, all inside
        /// this mask.
        /// </summary>
        public const Byte CONFIG_PWDMASK = 0x78;
        public const Byte CONFIG_PWD_RW512 = 0x40;
        public const Byte CONFIG_PWD_W512 = 0x20;
        public const Byte CONFIG_PWD_W128 = 0x10;
        public const Byte CONFIG_PWD_W000 = 0x08;

        /// <summary>
        /// Sent as Params[5] of every Login; it starts at 4 and changes only through MFC.
        /// </summary>
        private Byte _MFC = 4;
        public HitagQ(Device oReader)
            :base(oReader)
        {
        }

        /// <summary>
        /// Prints the first six bytes in reverse order as uppercase hex, so
        /// {0x01,0x02,0x03,0x04,0x05,0x06} gives "060504030201"; an array shorter than six bytes
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static String UIDString(Byte[] oUID)
        {
            return String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                oUID[5], oUID[4], oUID[3], oUID[2], oUID[1], oUID[0]);
        }

        public Byte MFC
        {
            get { return _MFC; }
            set { _MFC = value; }
        }

        /// <summary>
        /// Sends a 6-byte header only and returns the first six reply bytes, in the order UIDString
        /// expects. Returns null, with m_iErrorCode set, when the device reports an error.
        /// </summary>
        public Byte[] ReadUIDInReady()
        {
            Command oCmd = new Command(CLA_ISO14443A, INS_EXECUTE, 0x06);
            oCmd.Params[0] = TIMES_ONE;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_READUID;
            oCmd.Params[3] = 0;
            oCmd.Params[4] = 0;
            oCmd.Params[5] = 0;

            Response oRsp = m_oDevice.ExecuteCmd(oCmd);
            if (oRsp.ErrorCode != ERR_COMMON_NOERROR)
            {
                m_iErrorCode = oRsp.ErrorCode;
                return null;
            }

            // Bytes beyond the sixth are dropped by the copy below.
            if (oRsp.ParamsLen < 6)
            {
                throw new DeviceException(ERR_COMMON_BADPACKET);
            }

            Byte[] pBuff = new Byte[6];
            Array.Copy(oRsp.Params, pBuff, 6);

            return pBuff;
        }

        /// <summary>
        /// The 16 params are the 12-byte header plus the 4 bytes at oDataBuff[nIndex..nIndex+3], so
        /// oDataBuff needs at least nIndex + 4 bytes.
        /// </summary>
        public Boolean WriteBlock(Byte nBlock, Byte[] oDataBuff, int nIndex)
        {
            Command oCmd = new Command(CLA_ISO14443A, INS_EXECUTE, 0x10);
            oCmd.Params[0] = TIMES_ONE;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_WRITEBLOCK;
            oCmd.Params[3] = 0;
            oCmd.Params[4] = nBlock;
            oCmd.Params[5] = 0;
            Array.Copy(oDataBuff, nIndex, oCmd.Params, 12, 4);

            Response oRsp = m_oDevice.ExecuteCmd(oCmd);
            if (oRsp.ErrorCode != ERR_COMMON_NOERROR)
            {
                m_iErrorCode = oRsp.ErrorCode;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends a 12-byte header with the block number in Params[4] and carries no data.
        /// </summary>
        public Boolean LockBlock(Byte nBlock)
        {
            Command oCmd = new Command(CLA_ISO14443A, INS_EXECUTE, 0x0C);
            oCmd.Params[0] = TIMES_ONE;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_LOCKBLOCK;
            oCmd.Params[4] = nBlock;
            oCmd.Params[5] = 0;

            Response oRsp = m_oDevice.ExecuteCmd(oCmd);
            if (oRsp.ErrorCode != ERR_COMMON_NOERROR)
            {
                m_iErrorCode = oRsp.ErrorCode;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends 28 params: the header plus 16 FDXB bytes from oFDX[nIndex]. It is a single
        /// command, and unlike FormatFDXB it neither reads back nor touches the configuration
        /// block.
        /// </summary>
        public Boolean FormatFDXBInReady(Byte[] oFDX, int nIndex, Boolean bLock)
        {
            Command oCmd = new Command(CLA_ISO14443A, INS_EXECUTE, 0x1C);
            oCmd.Params[0] = TIMES_ONE;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_WRITEFDXB;
            if (bLock)
            {
                oCmd.Params[3] = FLAG_LOCK;
            }
            else
            {
                oCmd.Params[3] = 0;
            }

            oCmd.Params[4] = 0;
            oCmd.Params[5] = 0;
            oCmd.Params[6] = 0;
            oCmd.Params[7] = 0;
            oCmd.Params[8] = 0;
            oCmd.Params[9] = 0;
            oCmd.Params[10] = 0;
            oCmd.Params[11] = 0;
            Array.Copy(oFDX, nIndex, oCmd.Params, 12, 16);

            Response oRsp = m_oDevice.ExecuteCmd(oCmd);
            if (oRsp.ErrorCode != ERR_COMMON_NOERROR)
            {
                m_iErrorCode = oRsp.ErrorCode;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only the first three bytes of oPwd are sent, at Params[12..14], even though WritePwd
        /// stores four. MFC goes in Params[5].
        /// </summary>
        public Boolean Login(Byte[] oPwd)
        {
            Command oCmd = new Command(CLA_ISO14443A, INS_EXECUTE, 0x10);
            oCmd.Params[0] = TIMES_ONE;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_LOGIN;
            oCmd.Params[3] = 0;
            oCmd.Params[4] = 0;
            oCmd.Params[5] = MFC;
            oCmd.Params[6] = oCmd.Params[7] = oCmd.Params[8] =
                oCmd.Params[9] = oCmd.Params[10] = oCmd.Params[11] = 0;
            Array.Copy(oPwd, 0, oCmd.Params, 12, 3);

            Response oRsp = m_oDevice.ExecuteCmd(oCmd);
            if (oRsp.ErrorCode != ERR_COMMON_NOERROR)
            {
                m_iErrorCode = oRsp.ErrorCode;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads 1 to 8 consecutive 4-byte blocks starting at nBlock into oDataBuff at nIndex; any
        /// other count throws before anything is sent. Example: nBlockCount 3 needs at least 12
        /// reply bytes and copies 12 bytes, so oDataBuff needs nIndex + 12 bytes.
        /// </summary>
        public Boolean ReadBlocks(Byte nBlock, Byte nBlockCount, Byte[] oDataBuff, int nIndex)
        {
            if (nBlockCount == 0 || nBlockCount > 8)
            {
                throw new DeviceException(ERR_ARGUMENT);
            }

            Command oCmd = new Command(CLA_ISO14443A, INS_EXECUTE, 0x0C);
            oCmd.Params[0] = TIMES_ONE;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_READBLOCKS;
            oCmd.Params[3] = 0;
            oCmd.Params[4] = nBlock;
            oCmd.Params[5] = nBlockCount;

            Response oRsp = m_oDevice.ExecuteCmd(oCmd);
            if (oRsp.ErrorCode != ERR_COMMON_NOERROR)
            {
                m_iErrorCode = oRsp.ErrorCode;
                return false;
            }

            if (oRsp.ParamsLen < nBlockCount * 4)
            {
                throw new DeviceException(ERR_COMMON_BADPACKET);
            }

            Array.Copy(oRsp.Params, 0, oDataBuff, nIndex, nBlockCount * 4);
            return true;
        }

        public Boolean ReadBlock(Byte nBlock, Byte[] DataBuff, int nIndex)
        {
            // Every higher-level read goes through here, one 4-byte block at a time.
            return ReadBlocks(nBlock, 1, DataBuff, nIndex);
        }

        /// <summary>
        /// Stores the first four bytes of arrPwd in block 0xFE, then calls Login with the same
        /// array; &amp;&amp; skips Login when the write fails.
        /// </summary>
        public Boolean WritePwd(Byte[] arrPwd)
        {
            return WriteBlock(0xFE, arrPwd, 0) && Login(arrPwd);
        }

        /// <summary>
        /// Writes bytConfig as byte 0 of block 0xFF, with the other three bytes zero. It then reads
        /// the block back into the same buffer and fails with ERR_IC_CHECKERROR if byte 0 differs.
        /// </summary>
        public Boolean WriteConfig(Byte bytConfig)
        {
            Byte[] pBuff =  new Byte[4] {bytConfig, 0, 0, 0};
            if (!WriteBlock(0xFF, pBuff, 0))
            {
                return false;
            }

            //ReAccess
            if (!ReadBlock(0xFF, pBuff, 0))
            {
                return false;
            }

            if (pBuff[0] != bytConfig)
            {
                m_iErrorCode = ERR_IC_CHECKERROR;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads blocks 0–3 as 16 bytes and writes the wanted FDXB bytes only when they differ,
        /// then reads again. The final comparison serves both paths: when nothing was written, it
        /// compares the first read and passes.
        /// </summary>
        public Boolean ChangeFDXB(ISO11784 oIsoData)
        {
            Byte[] pBuffWanted = Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true);
            Byte[] pBuff = new Byte[16];
            if (!ReadBlock(0, pBuff, 0) ||
                !ReadBlock(1, pBuff, 4) ||
                !ReadBlock(2, pBuff, 8) ||
                !ReadBlock(3, pBuff, 12))
            {
                return false;
            }

            if (!Assistant.IsEqual(pBuff, 0, pBuffWanted, 0, 16))
            {
                // Each chain stops at the first failing block, so a failure can leave earlier
                // blocks already rewritten.
                if (!WriteBlock(0, pBuffWanted, 0) ||
                    !WriteBlock(1, pBuffWanted, 4) ||
                    !WriteBlock(2, pBuffWanted, 8) ||
                    !WriteBlock(3, pBuffWanted, 12))
                {
                    return false;
                }

                if (!ReadBlock(0, pBuff, 0) ||
                    !ReadBlock(1, pBuff, 4) ||
                    !ReadBlock(2, pBuff, 8) ||
                    !ReadBlock(3, pBuff, 12))
                {
                    return false;
                }
            }

            if (!Assistant.IsEqual(pBuff, 0, pBuffWanted, 0, 16))
            {
                m_iErrorCode = ERR_IC_CHECKERROR;
                return false;
            }

            return true;
        }

        public Boolean ConfigFDXB(Boolean bLockConfig, Boolean bLockData)
        {
            Byte[] pBuff = new Byte[4];
            if (!ReadBlock(0xFF, pBuff, 0))
            {
                return false;
            }

            // Keeps bits 0x38 of the current byte and forces the low three bits to 0x05, clearing
            // 0x02, 0x40 and 0x80. For example, 0x4A becomes 0x08 | 0x05 = 0x0D.
            Byte bytConfig = (Byte)((pBuff[0] & 0x38) | 0x05);
            // Block 0xFF is written, and re-read to confirm, only when the byte would change.
            if (bytConfig != pBuff[0])
            {
                pBuff[0] = bytConfig;
                if (!WriteBlock(0xFF, pBuff, 0))
                {
                    return false;
                }

                //Re-Access
                if (!ReadBlock(0xFF, pBuff, 0) ||
                    pBuff[0] != bytConfig)
                {
                    return false;
                }
            }

            // Locking comes after the configuration step. Data blocks 0–3 are locked first and the
            // configuration block last, and each chain stops at the first failure.
            if (bLockData)
            {
                if (!LockBlock(0) || !LockBlock(1) ||
                    !LockBlock(2) || !LockBlock(3))
                {
                    return false;
                }
            }

            if (bLockConfig)
            {
                if (!LockBlock(0xFF))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the 16 FDXB bytes from oIsoData and passes them to the byte-array overload.
        /// </summary>
        public Boolean FormatFDXB(ISO11784 oIsoData, Boolean bLockConfig, Boolean bLockData)
        {
            Byte[] pBuff = Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true);
            return FormatFDXB(pBuff, 0, bLockConfig, bLockData);
        }

        /// <summary>
        /// Always writes blocks 0–3 from oFDX[nIndex..nIndex+15], reads them back and compares.
        /// Only on a match does it go on to ConfigFDXB, so oFDX needs nIndex + 16 bytes.
        /// </summary>
        public Boolean FormatFDXB(Byte[] oFDX, int nIndex, Boolean bLockConfig, Boolean bLockData)
        {
            Byte[] oVerify = new Byte[16];
            if (!WriteBlock(0, oFDX, nIndex) ||
                !WriteBlock(1, oFDX, nIndex + 4) ||
                !WriteBlock(2, oFDX, nIndex + 8) ||
                !WriteBlock(3, oFDX, nIndex + 12))
            {
                return false;
            }

            if (!ReadBlock(0, oVerify, 0) ||
                !ReadBlock(1, oVerify, 4) ||
                !ReadBlock(2, oVerify, 8) ||
                !ReadBlock(3, oVerify, 12))
            {
                return false;
            }

            if (!Assistant.IsEqual(oFDX, nIndex, oVerify, 0, 16))
            {
                m_iErrorCode = ERR_IC_CHECKERROR;
                return false;
            }

            return ConfigFDXB(bLockConfig, bLockData);
        }

        /// <summary>
        /// Builds the 16 FDXB bytes and sends them in the single-command form above.
        /// </summary>
        public Boolean FormatFDXBInReady(ISO11784 oIsoData, Boolean bLock)
        {
            Byte[] oFDXB = Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true);
            return FormatFDXBInReady(oFDXB, 0, bLock);
        }

        /// <summary>
        /// Only reads: it compares blocks 0–3 with the FDXB bytes built from oIsoData. When bConfig
        /// is set, it also requires the low three bits of the configuration byte to be 0x05, as
        /// ConfigFDXB leaves them; 0x0D passes and 0x0E fails.
        /// </summary>
        public Boolean CheckFDXB(ISO11784 oIsoData, Boolean bConfig)
        {
            Byte[] pBuffWanted = Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true);
            Byte[] pBuff = new Byte[16];
            if (!ReadBlock(0, pBuff, 0) || 
                !ReadBlock(1, pBuff, 4) ||
                !ReadBlock(2, pBuff, 8) ||
                !ReadBlock(3, pBuff, 12))
            {
                return false;
            }

            if (!Assistant.IsEqual(pBuff, 0, pBuffWanted, 0, 16))
            {
                m_iErrorCode = ERR_IC_CHECKERROR;
                return false;
            }

            if (bConfig)
            {
                //check the configuration byte.
                Byte[] oConfig = new Byte[4];
                if (!ReadBlock(0xFF, oConfig, 0))
                {
                    return false;
                }

                if ((oConfig[0] & 0x07) == 0x05)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the data blocks without the configuration test, because ConfigFDXB then rewrites
        /// the configuration and applies the requested locks.
        /// </summary>
        public Boolean FuseFDXB(ISO11784 oIsoData, Boolean bLockConfig, Boolean bLockData)
        {
            if (!CheckFDXB(oIsoData, false))
            {
                return false;
            }

            return ConfigFDXB(bLockConfig, bLockData);
        }
    }
}
