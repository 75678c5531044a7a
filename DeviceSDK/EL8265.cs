/*
 * Sends EL8265 tag commands through the reader in m_oDevice, and builds password, configuration
 * and FDX-B data routines on top of them. Each command method fills a Command's parameter bytes in
 * the same order: 0, the ICC_TYPE value 0xE8, an instruction code, a flag, a block or count byte,
 * a sixth byte, and then an optional six-byte UID and four data bytes. The method then calls
 * ExecuteCmd. A nonzero reply error is stored in m_iErrorCode and the method returns false or
 * null. The higher-level routines chain these calls, usually write, five Resets, Select, read back
 * and compare, and set m_iErrorCode to 768 when the read-back differs. FDX-B data lives in blocks
 * 0..3, the password is written to block 254, and configuration is in block 255.
 */
using System;
using System.Security.Cryptography;
using DeviceSDK.Miscellaneous;
namespace DeviceSDK
{
    /// <summary>
    /// 表示EL8265芯片的TTF标签。
    /// </summary>
    public class EL8265 : DeviceSDK.TTFTag
    {
        #region 构造函数
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="oReader">标签连接在该读写器上。</param>
        public EL8265(DeviceSDK.Device oReader) : base(oReader) { }
        #endregion

        #region 转换卡号为字符串
        /// <summary>
        /// 返回UID的字符串表示形式。
        /// </summary>
        /// <param name="oUID">标签的UID。</param>
        /// <returns>UID的字符串表示形式</returns>
        public static string UIDString(byte[] oUID)
        {
            // Formats the first six bytes as two uppercase hex digits each, giving 12 characters;
            // bytes past index 5 are ignored, and a shorter array throws IndexOutOfRangeException.
            // Example: {0x0A,0x1B,0x2C,0x3D,0x4E,0x5F} gives "0A1B2C3D4E5F".
            return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", oUID[0], oUID[1], oUID[2], oUID[3], oUID[4], oUID[5]);
        }

        #endregion

        #region 数据输出方式相关常量
        /// <summary>
        /// 使用数据输出方式-48位(3字节)UID。
        /// </summary>
        public const byte FLAG_UID = 0x10;
        /// <summary>
        /// 使用数据输出方式-15位随机UID。
        /// </summary>
        public const byte FLAG_SELECT = 0x08;
        /// <summary>
        /// 使用数据输出方式-48位(6字节)UID。
        /// </summary>
        public const byte FLAG_SLOT1 = 0x10;
        /// <summary>
        /// 使用数据输出方式-选择标签( 返回数据载体块数比特的值 )。
        /// </summary>
        public const byte FLAG_RESET = 0x80;
        #endregion

        #region 标签参数设定相关常量
        /// <summary>
        /// 标签的类型为非黑匣子标签。
        /// </summary>
        public const byte CONFIG_FLAG_TTF = 128;
        /// <summary>
        /// 数据区块块长度为(BPC=32)-1代表1~32。
        /// </summary>
        public const byte CONFIG_FLAG_BIT64 = 32;
        /// <summary>
        /// Being zero, this sets no bit when OR'd into a configuration byte, so choosing it means
        /// leaving the CONFIG_FLAG_BIT64 bit (32) clear.
        /// </summary>
        public const byte CONFIG_FLAG_BIT128 = 0;
        /// <summary>
        /// 开启数据验证码(用以防止芯片被拷贝)。
        /// </summary>
        public const byte CONFIG_FLAG_BC = 8;
        /// <summary>
        /// Also zero, so choosing it leaves the CONFIG_FLAG_BC bit (8) clear.
        /// </summary>
        public const byte CONFIG_FLAG_MC = 0;

        /// <summary>
        /// Value 1, the lowest bit of the configuration byte; CONFIG_FLAG_8K uses the next bit (2).
        /// </summary>
        public const byte CONFIG_FLAG_4K = 1;
        /// <summary>
        /// Zero, so choosing it leaves the CONFIG_FLAG_4K bit clear.
        /// </summary>
        public const byte CONFIG_FLAG_2K = 0;
        /// <summary>
        /// 预约八个数据块给灌装机使用。
        /// </summary>
        public const byte CONFIG_FLAG_8K = 2;
        #endregion

        #region 读写EL8265芯片专用指令的代码
        /// <summary>
        /// ICC类型。
        /// </summary>
        private const byte ICC_TYPE = 0xE8;
        /// <summary>
        /// 询卡指令。
        /// </summary>
        private const byte INS_INVENTORY = 0x00;
        /// <summary>
        /// 选择指令。
        /// </summary>
        private const byte INS_SELECT = 0x03;
        /// <summary>
        /// 登陆指令。
        /// </summary>
        private const byte INS_LOGIN = 0x04;
        /// <summary>
        /// 读UID指令。
        /// </summary>
        private const byte INS_READUID = 0x05;
        /// <summary>
        /// 多块读指令。
        /// </summary>
        private const byte INS_READBLOCKS = 0x06;
        /// <summary>
        /// 写一个数据块指令。
        /// </summary>
        private const byte INS_WRITEBLOCK = 0x07;
        /// <summary>
        /// 锁定块指令。
        /// </summary>
        private const byte INS_LOCKBLOCK = 0x08;
        /// <summary>
        /// 安静指令。
        /// </summary>
        private const byte INS_STAYQUIET = 0x0B;
        /// <summary>
        /// 复位指令。
        /// </summary>
        private const byte INS_RESET = 0x09;
        #endregion

        #region DEVICE SDK指令
        /// <summary>
        /// EL8265卡片询卡。
        /// </summary>
        /// <param name="flag">数据输出方式：FLAG_UID -48位(3字节)UID; FLAG_SELECT -15位随机UID; FLAG_SLOT1 -48位(6字节)UID; FLAG_RESET -选择标签( 返回数据载体块数比特的值 )</param>
        /// <param name="oUID">输出UID的6字节字符串，请提供6字节的字节数组</param>
        /// <param name="nUIDBits">读UID的前nUIDBits比特</param>
        /// <returns>成功True,失败False。</returns>
        public bool Inventory(byte flag, byte[] oUID, byte nUIDBits)
        {
            // Byte 2 is 0, the INS_INVENTORY value. Byte 3 carries the caller's flag unchanged and
            // byte 4 the bit count. Bytes 6..11 take the first six bytes of oUID, so oUID must be
            // non-null with at least six bytes or Array.Copy throws.
            Command cmd = new Command(17, 4, 12);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 0;
            cmd.Params[3] = flag;
            cmd.Params[4] = nUIDBits;
            cmd.Params[5] = 0;
            Array.Copy(oUID, 0, cmd.Params, 6, 6);
            Response rsp = m_oDevice.ExecuteCmd(cmd);
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return false; }
            // A reply shorter than six bytes throws DeviceException instead of returning false, so
            // callers must handle both outcomes.
            if (rsp.ParamsLen < 6) throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            // Overwrites the caller's oUID in place with the six returned bytes, so the same array
            // is both input and output.
            Array.Copy(rsp.Params, 0, oUID, 0, 6);
            return true;
        }
        /// <summary>
        ///  EL8265卡片选择 。
        /// </summary>
        /// <param name="oUID">使用的oUID请用6bytes</param>
        /// <returns>成功True,失败False。</returns>
        public bool Select(byte[] oUID)
        {
            // Sends instruction 3 (INS_SELECT) with flag byte 0 even when a UID is supplied; the
            // UID only fills bytes 6..11.
            Command cmd = new Command(17, 4, 12);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 3;
            cmd.Params[3] = 0;
            cmd.Params[4] = 0;
            cmd.Params[5] = 0;
            // With a null UID, bytes 6..11 are not written here and keep whatever the Command
            // constructor left in them.
            if (oUID != null)
            {
                Array.Copy(oUID, 0, cmd.Params, 6, 6);
            }
            Response rsp = m_oDevice.ExecuteCmd(cmd);
            // The reply body is not examined; only the error code decides the result, and it stays
            // in m_iErrorCode after a false return.
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return false; }
            return true;
        }
        /// <summary>
        /// EL8265卡片选择。
        /// </summary>
        /// <returns>成功True,失败False。</returns>
        public bool Select() { return Select(null); }
        /// <summary>
        /// EL8265卡片安静。
        /// </summary>
        /// <param name="oUID">使用的oUID请用6bytes</param>
        /// <returns>成功True,失败False。</returns>
        public bool StayQuiet(byte[] oUID)
        {
            // Instruction 0x0B is the INS_STAYQUIET value.
            Command cmd = new Command(17, 4, 12);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 0x0B;
            // A supplied UID sets FLAG_UID in byte 3 and is copied into bytes 6..11. A null UID
            // sends flag 0 and leaves those bytes unwritten.
            if (oUID == null) cmd.Params[3] = 0; else cmd.Params[3] = FLAG_UID;
            cmd.Params[4] = 0;
            cmd.Params[5] = 0;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, cmd.Params, 6, 6);
            }
            Response rsp = m_oDevice.ExecuteCmd(cmd);
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return false; }
            return true;
        }
        /// <summary>
        /// EL8265卡片安静。
        /// </summary>
        /// <returns>成功True,失败False。</returns>
        public bool StayQuiet() { return StayQuiet(null); }
        /// <summary>
        /// EL8265卡片准备卡片读 6字节UID。
        /// </summary>
        /// <returns>UID不为空成功,UID为空失败。</returns>
        public byte[] ReadUIDInReady()
        {
            // Builds six parameter bytes (12 - 6) with bytes 3..5 zero, while ReadUID sends only
            // four; both use instruction 0x05, the INS_READUID value.
            Command cmd = new Command(17, 4, 12 - 6);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 0x05;
            cmd.Params[3] = 0;
            cmd.Params[4] = 0;
            cmd.Params[5] = 0;

            Response rsp = m_oDevice.ExecuteCmd(cmd);
            // A device error returns null rather than false; a reply shorter than six bytes
            // throws.
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return null; }
            if (rsp.ParamsLen < 6) throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            byte[] uid = new byte[6];
            // Copies only the first six reply bytes into a new array, so no caller buffer is
            // touched.
            Array.Copy(rsp.Params, uid, 6);
            return uid;
        }
        /// <summary>
        /// EL8265卡片读 6字节UID。
        /// </summary>
        /// <returns>UID不为空成功,UID为空失败。</returns>
        public byte[] ReadUID()
        {
            // Four parameter bytes with flag 0 and no UID; Active uses this result to pick the tag
            // it then selects.
            Command cmd = new Command(17, 4, 4);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 0x05;
            cmd.Params[3] = 0;

            Response rsp = m_oDevice.ExecuteCmd(cmd);
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return null; }
            if (rsp.ParamsLen < 6) throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            byte[] uid = new byte[6];
            Array.Copy(rsp.Params, uid, 6);
            return uid;
        }
        /// <summary>
        /// EL8265卡片写一个数据块。
        /// </summary>
        /// <param name="nBlock">写入数据的块地址</param>
        /// <param name="oDataBuff">存储数据的内存区域，已4Byte为大小，4Byte为单位</param>
        /// <param name="nIndex">指定数据的起始位置。</param>
        /// <param name="oUID">使用的oUID请用6bytes</param>
        /// <returns>成功True,失败False。</returns>
        public bool WriteBlock(byte nBlock, byte[] oDataBuff, int nIndex, byte[] oUID)
        {
            // Sixteen parameter bytes: header in 0..5, block address in byte 4, UID in 6..11 and
            // the block data in 12..15.
            Command cmd = new Command(17, 4, 16);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 0x07;
            if (oUID == null)
            {
                cmd.Params[3] = 0;
            }
            else
            {
                cmd.Params[3] = FLAG_UID;
            }

            cmd.Params[4] = nBlock;
            cmd.Params[5] = 0;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, cmd.Params, 6, 6);
            }
            else
            {
                //UID为0x00000000 0000 
                cmd.Params[6] = cmd.Params[7] = cmd.Params[8] = cmd.Params[9] = cmd.Params[10] = cmd.Params[11] = 0x00;
            }
            // Copies exactly four bytes from oDataBuff starting at nIndex, so the buffer must hold
            // nIndex + 4 bytes or Array.Copy throws. Example: nIndex 8 sends oDataBuff[8..11].
            Array.Copy(oDataBuff, nIndex, cmd.Params, 12, 4);
            Response rsp = m_oDevice.ExecuteCmd(cmd);
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return false; }
            return true;
        }
        /// <summary>
        /// EL8265卡片写一个数据块。
        /// </summary>
        /// <param name="nBlock">写入数据的块地址</param>
        /// <param name="oDataBuff">存储数据的内存区域，已4Byte为大小，4Byte为单位</param>
        /// <param name="nIndex">指定数据的起始位置。</param>
        /// <returns>成功True,失败False。</returns>
        public bool WriteBlock(byte nBlock, byte[] oDataBuff, int nIndex) { return WriteBlock(nBlock, oDataBuff, nIndex, null); }

        /// <summary>
        /// EL8265卡片锁定块指令。
        /// </summary>
        /// <param name="nBlock">写入数据的块地址</param>
        /// <param name="oUID">使用的oUID请用6bytes</param>
        /// <returns>成功True,失败False。</returns>
        public bool LockBlock(byte nBlock, byte[] oUID)
        {
            // Instruction 0x08 with the block address in byte 4. Unlike WriteBlock and Login, a
            // null UID leaves bytes 6..11 unwritten.
            Command cmd = new Command(17, 4, 12);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 0x08;
            if (oUID == null) cmd.Params[3] = 0; else cmd.Params[3] = FLAG_UID;
            cmd.Params[4] = nBlock;
            cmd.Params[5] = 0;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, cmd.Params, 6, 6);
            }
            Response rsp = m_oDevice.ExecuteCmd(cmd);
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return false; }
            return true;
        }
        /// <summary>
        /// EL8265卡片锁定块指令。
        /// </summary>
        /// <param name="nBlock">写入数据的块地址</param>
        /// <returns>成功True,失败False。</returns>
        public bool LockBlock(byte nBlock) { return LockBlock(nBlock, null); }

        /// <summary>
        /// EL8265卡片登陆指令。
        /// </summary>
        /// <param name="oPwd">登陆使用的密码</param>
        /// <param name="oUID">使用的oUID请用6bytes</param>
        /// <returns>成功True,失败False。</returns>
        public bool Login(byte[] oPwd, byte[] oUID)
        {
            // Sixteen parameter bytes: byte 5 carries MFC and bytes 12..15 carry the password.
            Command cmd = new Command(17, 4, 16);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 0x04;
            if (oUID == null) cmd.Params[3] = 0; else cmd.Params[3] = FLAG_UID;
            cmd.Params[4] = 0;
            cmd.Params[5] = MFC;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, cmd.Params, 6, 6);
            }
            else
            {
                //UID为0x00000000 0000 
                cmd.Params[6] = cmd.Params[7] = cmd.Params[8] = cmd.Params[9] = cmd.Params[10] = cmd.Params[11] = 0x00;
            }
            // oPwd must hold at least four bytes; only the first four are sent.
            Array.Copy(oPwd, 0, cmd.Params, 12, 4);
            Response rsp = m_oDevice.ExecuteCmd(cmd);
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return false; }
            return true;
        }
        /// <summary>
        /// Defaults to 4. Login reads it each time it builds a command, so setting MFC changes byte
        /// 5 of every later Login, including those inside WritePwd, ConfigFDXB and FormatFDXB.
        /// </summary>
        private byte _MFC = 4;
        public byte MFC { get { return _MFC; } set { _MFC = value; } }
        /// <summary>
        /// EL8265卡片登陆指令。
        /// </summary>
        /// <param name="oPwd">登陆使用的密码</param>
        /// <returns>成功True,失败False。</returns>
        public bool Login(byte[] oPwd) { return Login(oPwd, null); }

        /// <summary>
        /// EL8265卡片多块读指令。
        /// </summary>
        /// <param name="nBlock">读块号</param>
        /// <param name="nBlockCount">读块个数</param>
        /// <param name="oDataBuff">存放数据的内存区域，已4Byte为大小，4Byte为单位</param>
        /// <param name="nIndex">指定数据的起始位置。</param>
        /// <returns>成功True,失败False。</returns>
        /// <param name="oUID">使用的oUID请用6bytes</param>
        public bool ReadBlocks(byte nBlock, byte nBlockCount, byte[] oDataBuff, int nIndex, byte[] oUID)
        {
            // Accepts 1 to 8 blocks; 0, or 9 and above, throws DeviceException with
            // ERRCODE_FUNCTION_PARAM before anything is sent.
            if (nBlockCount == 0 || nBlockCount > 8)
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);
            Command cmd = new Command(17, 4, 12);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 0x06;
            if (oUID == null) cmd.Params[3] = 0; else cmd.Params[3] = FLAG_UID;
            cmd.Params[4] = nBlock;
            // Byte 4 is the first block and byte 5 the count.
            cmd.Params[5] = nBlockCount;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, cmd.Params, 6, 6);
            }

            Response rsp = m_oDevice.ExecuteCmd(cmd);
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return false; }
            // Each block is four bytes. For nBlockCount 3, the reply must hold at least 12 bytes,
            // which land in oDataBuff[nIndex..nIndex+11]; oDataBuff must be large enough or
            // Array.Copy throws.
            if (rsp.ParamsLen < nBlockCount * 4) throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            Array.Copy(rsp.Params, 0, oDataBuff, nIndex, nBlockCount * 4);
            return true;
        }
        /// <summary>
        /// EL8265卡片多块读指令。
        /// </summary>
        /// <param name="nBlock">读块号</param>
        /// <param name="nBlockCount">读块个数</param>
        /// <param name="oDataBuff">存放数据的内存区域，已4Byte为大小，4Byte为单位</param>
        /// <param name="nIndex">指定数据的起始位置。</param>
        /// <returns>成功True,失败False。</returns>
        public bool ReadBlocks(byte nBlock, byte nBlockCount, byte[] oDataBuff, int nIndex) { return ReadBlocks(nBlock, nBlockCount, oDataBuff, nIndex, null); }

        /// <summary>
        /// 1个块的读操作，仿TTFTag中的使用手册。
        /// </summary>
        /// <param name="nBlock">表示块的地址。</param>
        /// <param name="DataBuff">存放读出的块数据的内存区域，请提供4bytes的内存区域</param>
        /// <param name="nIndex">指偏移量</param>
        /// <param name="oUID">芯片的UID，由FLAG指定。</param>
        /// <returns>成功返回True，失败返回Flase，可用调用DeviceException.Message获得失败的原因。</returns>
        public bool ReadBlock(byte nBlock, byte[] DataBuff, int nIndex, byte[] oUID)
        {
            // A read with a count of one, so it fills four bytes at nIndex and shares ReadBlocks'
            // exceptions.
            return ReadBlocks(nBlock, 1, DataBuff, nIndex, oUID);
        }
        public bool ReadBlock(byte nBlock, byte[] DataBuff, int nIndex)
        {
            // Passes no UID, so the read goes out with flag 0.
            return ReadBlock(nBlock, DataBuff, nIndex, null);
        }
        #endregion

        #region EL8265 专用方法
        /// <summary>
        /// Calls ReadUID and then Select with that UID. The &amp;&amp; means Select runs only when
        /// a UID came back. Returns the UID, or null with m_iErrorCode holding the failing step's
        /// device error.
        /// </summary>
        public byte[] Active()
        {
            byte[] uid = this.ReadUID();
            if (uid != null && this.Select(uid))
                return uid;
            else
                return null;
        }

        /// <summary>
        /// Writes the first four bytes of arrPwd into block 254 and restarts the tag with five
        /// Resets. It then selects the tag and logs in with the new password. The chain stops at
        /// the first failing step, so true means Login accepted the new password.
        /// </summary>
        public bool WritePwd(byte[] arrPwd, byte[] oUID)
        {
            return WriteBlock(254, arrPwd, 0, oUID) && Reset()
                && Reset() && Reset() && Reset() && Reset()
                && Select(oUID) && Login(arrPwd, oUID);
        }

        public bool WritePwd(byte[] arrPwd)
        {
            return WritePwd(arrPwd, null);
        }


        public bool WriteConfig(byte bytConfig, byte[] oUID)
        {
            // Only byte 0 carries bytConfig; bytes 1..3 are written as zero. Example:
            // CONFIG_FLAG_TTF | CONFIG_FLAG_4K is 129, written as {129,0,0,0}.
            byte[] cfg = new byte[4] { bytConfig, 0, 0, 0 };
            if (!WriteBlock(255, cfg, 0, oUID))
                return false; //写配置信息

            // Reuses cfg as the read buffer, so after this call cfg holds the tag's block 255 and
            // no longer the written value.
            if (!ReadBlock(255, cfg, 0, oUID))
                return false; //读配置信息

            // Only byte 0 is compared. A mismatch sets m_iErrorCode to 768, the code every
            // read-back comparison in this class uses.
            if (cfg[0] != bytConfig)
            {
                m_iErrorCode = 768;
                return false;
            }
            return true;
        }

        public bool WriteConfig(byte bytConfig)
        {
            return WriteConfig(bytConfig, null);
        }

        public bool ChangeFDXB(ISO11784 oIsoData, byte[] oUID)
        {
            // Converts the ISO11784 data into the 16 bytes expected in blocks 0..3.
            byte[] arrFDX = Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true);
            byte[] oFDX = new byte[16];

            // Reads the current blocks into oFDX at offsets 0, 4, 8 and 12 through the overloads
            // without a UID, so these commands carry flag 0.
            if (!ReadBlock(0, oFDX, 0) || !ReadBlock(1, oFDX, 4)
                || !ReadBlock(2, oFDX, 8) || !ReadBlock(3, oFDX, 12))
                return false;
            // Writes only when the contents differ, so a tag that already holds the data gets no
            // write.
            if (!Assistant.IsEqual(oFDX, 0, arrFDX, 0, 16))
            {
                if (!WriteBlock(0, arrFDX, 0) || !WriteBlock(1, arrFDX, 4)
                || !WriteBlock(2, arrFDX, 8) || !WriteBlock(3, arrFDX, 12))
                    return false;

                if (!ReadBlock(0, oFDX, 0) || !ReadBlock(1, oFDX, 4)
                    || !ReadBlock(2, oFDX, 8) || !ReadBlock(3, oFDX, 12))
                    return false;
            }
            // This comparison covers both paths: the unchanged tag, or the re-read after writing.
            if (!Assistant.IsEqual(oFDX, 0, arrFDX, 0, 16))
            {
                m_iErrorCode = 768;
                return false;
            }
            return true;
        }
        public bool ChangeFDXB(ISO11784 oIsoData)
        {
            return ChangeFDXB(oIsoData, null);
        }
        public bool ConfigFDXB(bool bLockConfig, bool bLockData, byte[] oPassWord, byte[] oUID)
        {
            bool bSuccess;
            // One buffer serves as both the read target and the block written back to 255.
            byte[] arrCFG = new byte[4];

            if (!ReadBlock(255, arrCFG, 0, oUID))//读配置块
                return false;
            byte cfg = 137;
            // The config block is rewritten unless byte 0 is already 137 and byte 1 is 0. After
            // the rewrite, the read-back below expects byte 1 to be 0.
            if (cfg != arrCFG[0] || arrCFG[1] != 0x00)
            {
                // Bytes 1..3 are cleared together with setting byte 0, so the whole block is
                // replaced.
                arrCFG[0] = cfg;
                arrCFG[1] = 0x00;
                arrCFG[2] = 0x00;
                arrCFG[3] = 0x00;
                // The write to block 255 follows Select and Login with oPassWord; any failing step
                // returns false with its device error in m_iErrorCode.
                if (!Select(oUID))//选择到这个标签
                    return false;
                if (!Login(oPassWord, oUID))//登录决定权限
                    return false;
                if (!WriteBlock(255, arrCFG, 0, oUID))
                    return false;
                if (!Reset() || !Reset() || !Reset() || !Reset() || !Reset())//重起标签至Ready状态
                    return false;
                if (!Select(oUID))
                    return false;
                // A mismatch here returns false without setting m_iErrorCode to 768, unlike the
                // data comparisons.
                if (!ReadBlock(255, arrCFG, 0, oUID)
                    || arrCFG[0] != cfg || arrCFG[1] != 0x00)
                    return false;
            }

            // Data blocks 0..3 are locked before block 255, using LockBlock without a UID. The
            // first failure stops the rest, so earlier blocks may already be locked when false is
            // returned.
            if (bLockData)
            {
                bSuccess = LockBlock(0) && LockBlock(1) && LockBlock(2) && LockBlock(3);
                if (!bSuccess) return false;
            }
            if (bLockConfig)
            {
                bSuccess = LockBlock(255);
                if (!bSuccess) return false;
            }
            return true;
        }

        public bool FormatFDXB(ISO11784 oIsoData, bool bLockConfig, bool bLockData, byte[] oPassWord, byte[] oUID)
        {
            // Converts the ISO11784 data to 16 bytes and delegates with nIndex 0.
            return FormatFDXB(Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true), 0, bLockConfig, bLockData, oPassWord, oUID);
        }

        public bool FormatFDXB(byte[] oFDX, bool bLockConfig, bool bLockData, byte[] oPassWord, byte[] oUID)
        {
            return FormatFDXB(oFDX, 0, bLockConfig, bLockData, oPassWord, oUID);
        }

        public bool FormatFDXB(byte[] oFDX, int nIndex, bool bLockConfig, bool bLockData, byte[] oPassWord, byte[] oUID)
        {
            byte[] arrFDX = new byte[16];

            // oFDX is read from offsets nIndex, nIndex + 4, nIndex + 8 and nIndex + 12, so it must hold at least nIndex + 16 bytes.
            if (!WriteBlock(0, oFDX, nIndex) || 
                !WriteBlock(1, oFDX, nIndex + 4) ||
                !WriteBlock(2, oFDX, nIndex + 8) || 
                !WriteBlock(3, oFDX, nIndex + 12))
                return false;
            // The tag is restarted with five Resets and then selected before the read-back.
            if (!Reset() || !Reset() || !Reset() || !Reset() || !Reset())
                return false;
            if (!Select(oUID))
                return false;
            // Reads into a separate buffer so the caller's oFDX stays intact for the comparison.
            if (!ReadBlock(0, arrFDX, 0) || 
                !ReadBlock(1, arrFDX, 4) ||
                !ReadBlock(2, arrFDX, 8) || 
                !ReadBlock(3, arrFDX, 12))
                return false;
            // Compares oFDX[nIndex..nIndex+15] with the 16 bytes read from blocks 0..3.
            if (!Assistant.IsEqual(oFDX, nIndex, arrFDX, 0, 16))
            {
                m_iErrorCode = 768;
                return false;
            }

            // ConfigFDXB runs only after the data verifies, and it may rewrite block 255 and lock
            // blocks.
            return ConfigFDXB(bLockConfig, bLockData, oPassWord, oUID);
        }

        public bool FormatFDXB(byte[] arrPwd, byte[] oFDX, byte[] oUID)
        {
            byte[] arrFDX = new byte[16];
            byte[] arrCFG = new byte[4];

            if (!Select(oUID))//选择到这个标签
                return false;
            // Login is tried first with a new four-byte array. If it succeeds, arrPwd goes to
            // block 254 and the tag is restarted. Otherwise the tag is selected again and logged
            // into with arrPwd, and a failure there ends the method.
            if (Login(new byte[4], oUID))
            {
                if (!WriteBlock(254, arrPwd, 0)) //仅当芯片出厂设置时才能够成功
                    return false;
                if (!Reset() || !Reset() || !Reset() || !Reset() || !Reset())//重起标签至Ready状态
                    return false;
            }
            else if (!Select(oUID) || !Login(arrPwd, oUID))//选择到这个标签
                return false;
            byte cfg = 137;
            // arrCFG is freshly allocated, so the configuration block is written as {137,0,0,0}.
            arrCFG[0] = cfg;
            // oFDX must hold at least 16 bytes. The data blocks are written first and block 255
            // last, and the first failure stops the sequence.
            if (!WriteBlock(0, oFDX, 0) || !WriteBlock(1, oFDX, 4) || 
                !WriteBlock(2, oFDX, 8) || !WriteBlock(3, oFDX, 12) ||
                !WriteBlock(255, arrCFG, 0))
                return false;

            if (!Reset() || !Reset() || !Reset() || !Reset() || !Reset())
                return false;

            if (!Select(oUID))
                return false;
            System.Threading.Thread.Sleep(10);

            // Reads back through the overloads without a UID into arrFDX, leaving oFDX untouched.
            if (!ReadBlock(0, arrFDX, 0) || !ReadBlock(1, arrFDX, 4) || 
                !ReadBlock(2, arrFDX, 8) || !ReadBlock(3, arrFDX, 12))
                return false;
            if (!Assistant.IsEqual(oFDX, 0, arrFDX, 0, 16))
            {
                m_iErrorCode = 768;
                return false;
            }
            // Block 255 is read with oUID; byte 0 must be 137 and byte 1 zero, and a mismatch
            // returns false without setting 768.
            if (!ReadBlock(255, arrCFG, 0, oUID) || 
                arrCFG[0] != cfg || arrCFG[1] != 0x00)
                return false;

            return true;
        }

        /// <summary>
        /// Selects the tag, reads blocks 0..3 and compares them with the first 16 bytes of oFDX. A
        /// false result comes either from a device error, with its code in m_iErrorCode, or from a
        /// mismatch, with code 768.
        /// </summary>
        public bool IsEqualFDX(byte[] oFDX, byte[] oUID)
        {
            byte[] arrFDX = new byte[16];

            if (!Select(oUID))//选择到这个标签
                return false;

            if (!ReadBlock(0, arrFDX, 0) || !ReadBlock(1, arrFDX, 4) || 
                !ReadBlock(2, arrFDX, 8) || !ReadBlock(3, arrFDX, 12))
                return false;

            if (!Assistant.IsEqual(oFDX, 0, arrFDX, 0, 16))
            {
                m_iErrorCode = 768;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the 16-byte MD5 digest of the given bytes, computed with a new provider on each
        /// call.
        /// </summary>
        private byte[] GetMD5(byte[] uid)
        {
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            return MD5.ComputeHash(uid);
        }

        /// <summary>
        /// Passes a null UID, so every read carries flag 0.
        /// </summary>
        public bool CheckFDXB(ISO11784 oIsoData, bool bConfig) { return CheckFDXB(oIsoData, bConfig, null); }
        /// <summary>
        /// 校验芯片数据的正确性。
        /// </summary>
        /// <param name="oIsoData">目标数据。</param>
        /// <param name="bConfig">检查芯片是否已经锁定配置区域。</param>
        /// <param name="oUID">芯片的UID，由FLAG指定。</param>
        /// <returns>成功返回True，失败返回Flase，可用调用DeviceException.Message获得失败的原因。</returns>
        public bool CheckFDXB(ISO11784 oIsoData, bool bConfig, byte[] oUID)
        {
            byte[] arrFDX = Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true);
            byte[] oFDX = new byte[16];

            // Unlike ChangeFDXB, each read here passes oUID.
            if (!ReadBlock(0, oFDX, 0, oUID) || !ReadBlock(1, oFDX, 4, oUID)
                || !ReadBlock(2, oFDX, 8, oUID) || !ReadBlock(3, oFDX, 12, oUID))
                return false;

            if (!Assistant.IsEqual(oFDX, 0, arrFDX, 0, 16))
            {
                m_iErrorCode = 768;
                return false;
            }

            if (bConfig)
            {
                byte[] arrCFG = new byte[4];
                if (!ReadBlock(255, arrCFG, 0, oUID))
                    return false;
                // Only byte 0 is compared with 137, the value ConfigFDXB and FormatFDXB write. A
                // mismatch returns false without setting m_iErrorCode.
                if (arrCFG[0] != 137)
                    return false;
            }
            return true;
        }

        public bool FuseFDXB(ISO11784 oIsoData, bool bLockConfig, bool bLockData, byte[] oPassWord, byte[] oUID)
        {
            // Checks the data with bConfig false and writes nothing to blocks 0..3, so only a tag
            // whose data already matches reaches ConfigFDXB.
            if (!CheckFDXB(oIsoData, false, oUID))
                return false;
            return ConfigFDXB(bLockConfig, bLockData, oPassWord, oUID);
        }

        #endregion

        public bool Reset()
        {
            // Instruction 0x09 (INS_RESET) with four parameter bytes and no UID. Callers issue it
            // five times in a row before selecting again, and each chain stops at the first Reset
            // that fails.
            Command cmd = new Command(17, 4, 4);
            cmd.Params[0] = 0;
            cmd.Params[1] = 0xE8;
            cmd.Params[2] = 0x09;
            cmd.Params[3] = 0;
            Response rsp = m_oDevice.ExecuteCmd(cmd);
            if (rsp.ErrorCode != 0) { m_iErrorCode = rsp.ErrorCode; return false; }
            return true;
        }
    }
}
