/*
 * Drives one tag type through a reader: each operation fills a Command parameter array and sends
 * it with m_oDevice.ExecuteCmd. The array starts with a six-byte header: COM_OUIID, the tag type
 * ICC_TYPE, an instruction code, a flag byte and two argument bytes. It may be followed by a
 * six-byte UID and a payload. A nonzero device error becomes a false or null return, with the code
 * kept in the inherited m_iErrorCode, while a successful reply that is too short throws
 * DeviceException. Higher operations are built from these calls: Active runs Inventory then
 * Select, WritePwd writes block 0xFE then logs in, and the FDXB routines put 16 identifier bytes
 * into blocks 0 to 3, read them back to verify, then adjust and optionally lock config block 0xFF.
 * Overloads without a UID pass null, which sends a zero flag instead of FLAG_UID.
 */
using System;
using DeviceSDK.Miscellaneous;


namespace DeviceSDK
{
    /// <summary>
    /// 汤朝Hitagu标签类
    /// </summary>
    public class Hitagu : TTFTag
    {
        /// <summary>
        /// 汤朝Hitagu标签的类型
        /// </summary>
        private const Byte ICC_TYPE = 0xE4;
        #region 命令集
        /// <summary>
        /// 天线区内所有标签
        /// </summary>
        private const Byte INS_INVENTORY = 0;
        /// <summary>
        /// 按照FDXB标识天线区内标签
        /// </summary>
        private const Byte INS_INVENTORY_FDXB = 1;
        /// <summary>
        /// 在读取FDXB标识之后,读取天线区内标签
        /// </summary>
        private const Byte INS_INVENTORY_READ = 2;
        /// <summary>
        /// 选择天线区内特定标签
        /// </summary>
        private const Byte INS_SELECT = 3;
        /// <summary>
        /// 登录标签
        /// </summary>
        private const Byte INS_LOGIN = 4;
        /// <summary>
        /// 读取标签的UID
        /// </summary>
        private const Byte INS_READUID = 5;
        /// <summary>
        /// 读取标签中的数据
        /// </summary>
        private const Byte INS_READBLOCKS = 6;
        /// <summary>
        /// 向标签写入数据
        /// </summary>
        private const Byte INS_WRITEBLOCK = 7;
        /// <summary>
        /// 锁定标签中某个区块的数据(1个完整的4字节数据)
        /// </summary>
        private const Byte INS_LOCKBLOCK = 8;
        /// <summary>
        /// 按照当前标识标签
        /// </summary>
        private const Byte INS_WRITEFDXB = 9;
        /// <summary>
        /// 读协议信息块:一般情况下不用协议处理的非14443B标签才调用此命令来得到相关信息,ns700设备能识别此命令(预留)
        /// </summary>
        private const Byte INS_GETSYSTEMINFO = 10;
        /// <summary>
        /// StayQuietCommand命令
        /// </summary>
        private const Byte INS_STAYQUIET = 0x0B;
        #endregion
        #region 标识Flag常量
        /// <summary>
        /// UID
        /// </summary>
        public const Byte FLAG_UID = 0x10;
        /// <summary>
        /// Select[标志:只在select中使用]
        /// </summary>
        public const Byte FLAG_SELECT = 0x08;
        /// <summary>
        /// Slot数[1]
        /// </summary>
        public const Byte FLAG_SLOT1 = 0x10;
        /// <summary>
        /// RESET
        /// </summary>
        public const Byte FLAG_RESET = 0x80;
        /// <summary>
        /// 锁
        /// </summary>
        public const Byte FLAG_LOCK = 0x40;
        #endregion
        #region 配置Config常量
        /// <summary>
        /// 读取语传输的波特率掩码
        /// </summary>
        public const Byte CONFIG_RATEMASK = 0x00;
        /// <summary>
        /// 读取语传输的波特率---2048
        /// </summary>
        public const Byte CONFIG_2K = 0x00;
        /// <summary>
        /// 读取语传输的波特率---4096
        /// </summary>
        public const Byte CONFIG_4K = 0x01;
        /// <summary>
        /// 读取语传输的波特率---8192
        /// </summary>
        public const Byte CONFIG_8K = 0x02;
        /// <summary>
        /// 加密协议的波特率掩码
        /// </summary>
        public const Byte CONFIG_CODEMASK = 0x00;
        /// <summary>
        /// 加密协议的波特率----M控制码
        /// </summary>
        public const Byte CONFIG_MC = 0x00;
        /// <summary>
        /// 加密协议的波特率----B控制码
        /// </summary>
        public const Byte CONFIG_BC = 0x04;
        /// <summary>
        /// 设置配置块中的口令掩码
        /// </summary>
        public const Byte CONFIG_PWDMASK = 0x78;
        /// <summary>
        /// 设置配置块中的口令为 读512 写512
        /// </summary>
        public const Byte CONFIG_PWD_RW512 = 0x40;
        /// <summary>
        /// 设置配置块中的口令为 写512
        /// </summary>
        public const Byte CONFIG_PWD_W512 = 0x20;
        /// <summary>
        /// 设置配置块中的口令为 写128
        /// </summary>
        public const Byte CONFIG_PWD_W128 = 0x10;
        /// <summary>
        /// 设置配置块中的口令为 写000
        /// </summary>
        public const Byte CONFIG_PWD_W000 = 0x08;
        #endregion
        
        /// <summary>
        /// Default 0x04; Login sends this byte as argument byte 5, so a new value affects every
        /// later Login, including the one inside WritePwd.
        /// </summary>
        private Byte _MFC = 0x04;

        /// <summary>
        /// Hands the reader to the base class; every command below goes out through the inherited
        /// m_oDevice.
        /// </summary>
        public Hitagu(Device oReader) : base(oReader)
        {
        }
        /// <summary>
        /// 将UID数据转换为字符串
        /// </summary>
        /// <param name="oUID">UID数据</param>
        /// <returns></returns>
        public static String UIDString(Byte[] oUID)
        {
            // Prints the first six bytes in reverse order as two-digit uppercase hex, so
            // {0x01,0x02,0x03,0x04,0x05,0x06} gives "060504030201"; a shorter array throws
            // IndexOutOfRangeException.
            return String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", oUID[5], oUID[4], oUID[3], oUID[2], oUID[1], oUID[0]);
        }
        /// <summary>
        /// 卡验证密钥类型
        /// </summary>
        public Byte MFC
        {
            get { return _MFC; }
            // No range check; any byte is stored and later sent as is.
            set { _MFC = value; }
        }
        #region 读取标签
        /// <summary>
        /// 天线区防冲突
        /// </summary>
        /// <param name="flag">FLAG_SLOT1标识标签个数不支持多张</param>
        /// <param name="oUID">若flag指示使用nUIDBits时有效</param>
        /// <param name="nUIDBits">不支持多张</param>
        /// <returns></returns>
        public Boolean Inventory(Byte flag, Byte[] oUID, Byte nUIDBits)
        {
            // Twelve parameter bytes: the six header bytes filled below, then the six UID bytes at
            // offsets 6 to 11.
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6 + 6);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_INVENTORY;
            // The flag goes into the header unchanged; Active passes FLAG_RESET | FLAG_UID, which
            // is 0x90.
            oCmd.Params[3] = flag;
            oCmd.Params[4] = nUIDBits;
            oCmd.Params[5] = 0x00;
            // oUID is both input and output: its first six bytes are sent here and, on success,
            // replaced by the six bytes the reader returns, so it must hold at least six bytes and
            // cannot be null.
            Array.Copy(oUID, 0, oCmd.Params, 6, 6);
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                // On a device error the method returns false before the copy below, so oUID keeps
                // the bytes the caller passed in.
                m_iErrorCode = oResponse.ErrorCode;
                return false;
            }
            else
            {
                // A successful reply with fewer than six bytes is thrown as CARDTYPE_ERROR rather
                // than returned as false, so callers must handle both outcomes.
                if (oResponse.ParamsLen < 6)
                {
                    throw new DeviceException(DeviceException.CARDTYPE_ERROR);
                }
                Array.Copy(oResponse.Params, 0, oUID, 0, 6);
                return true;
            }
        }
        /// <summary>
        /// 防冲突整理过闪烁中的标签，发射FDXB码
        /// </summary>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean Select(Byte[] oUID)
        {
            // Same twelve-byte layout as Inventory, but the flag and both argument bytes are
            // always zero.
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6 + 6);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_SELECT;
            oCmd.Params[3] = 0x00;
            oCmd.Params[4] = 0x00;
            oCmd.Params[5] = 0x00;
            // With null, nothing is written to offsets 6 to 11; Select() relies on this path.
            if (oUID != null)
            {
                Array.Copy(oUID, 0, oCmd.Params, 6, 6);
            }
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                m_iErrorCode = oResponse.ErrorCode;
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 防冲突整理过闪烁中的标签，发射FDXB码
        /// </summary>
        /// <returns></returns>
        public Boolean Select()
        {
            return Select(null);
        }
        /// <summary>
        /// 静止
        /// </summary>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean StayQuiet(Byte[] oUID)
        {
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6 + 6);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_STAYQUIET;
            // FLAG_UID tells the reader that offsets 6 to 11 carry a target UID; the same null
            // test picks the flag in every UID-taking method below.
            if (oUID == null)
            {
                oCmd.Params[3] = 0x00;
            }
            else
            {
                oCmd.Params[3] = FLAG_UID;
            }
            oCmd.Params[4] = 0x00;
            oCmd.Params[5] = 0x00;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, oCmd.Params, 6, 6);
            }
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                m_iErrorCode = oResponse.ErrorCode;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 静止
        /// </summary>
        /// <returns></returns>
        public Boolean StayQuiet()
        {
            return StayQuiet(null);
        }
        /// <summary>
        /// 在准备阶段得到已登录标签的UID
        /// </summary>
        /// <returns></returns>
        public Byte[] ReadUIDInReady()
        {
            // Only the six-byte header is sent; this command has no UID field.
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_READUID;
            oCmd.Params[3] = 0x00;
            oCmd.Params[4] = 0x00;
            oCmd.Params[5] = 0x00;
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                m_iErrorCode = oResponse.ErrorCode;
                // Null signals a device error, with the code in m_iErrorCode; a short reply throws
                // instead.
                return null;
            }
            else
            {
                if (oResponse.ParamsLen < 6)
                {
                    throw new DeviceException(DeviceException.CARDTYPE_ERROR);
                }
                // Returns a new six-byte array holding the first six reply bytes; any further
                // reply bytes are ignored.
                Byte[] oUID = new Byte[6];
                Array.Copy(oResponse.Params, oUID, 6);
                return oUID;
            }
        }
        /// <summary>
        /// 标签唯一的UID
        /// </summary>
        /// <returns>标签的UID</returns>
        public Byte[] ReadUID()
        {
            return null;
        }
        /// <summary>
        /// 向标签写入块数据
        /// </summary>
        /// <param name="nBlock">块编号</param>
        /// <param name="oDataBuff">数据的buffer</param>
        /// <param name="nIndex">数据buffer的index</param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean WriteBlock(Byte nBlock, Byte[] oDataBuff, Int32 nIndex, Byte[] oUID)
        {
            // Sixteen bytes: the header, six UID bytes at 6 to 11, and the four data bytes at 12
            // to 15.
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6 + 4 + 6);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_WRITEBLOCK;
            if (oUID == null)
            {
                oCmd.Params[3] = 0x00;
            }
            else
            {
                oCmd.Params[3] = FLAG_UID;
            }
            // The block number travels in argument byte 4; WritePwd uses 0xFE and the config
            // methods use 0xFF.
            oCmd.Params[4] = nBlock;
            oCmd.Params[5] = 0x00;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, oCmd.Params, 6, 6);
            }
            else
            {
                // Without a UID the address area is written as six zero bytes.
                oCmd.Params[6] = oCmd.Params[7] = oCmd.Params[8] = oCmd.Params[9] = oCmd.Params[10] = oCmd.Params[11] = 0x00;
            }
            // Exactly four bytes are taken from oDataBuff starting at nIndex, so nIndex 8 sends
            // bytes 8 to 11; if fewer than four remain, Array.Copy throws before anything is sent.
            Array.Copy(oDataBuff, nIndex, oCmd.Params, 12, 4);
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                m_iErrorCode = oResponse.ErrorCode;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 向标签写入块数据
        /// </summary>
        /// <param name="nBlock">块编号</param>
        /// <param name="oDataBuff">数据的buffer</param>
        /// <param name="nIndex">数据buffer的index</param>
        /// <returns></returns>
        public Boolean WriteBlock(Byte nBlock, Byte[] oDataBuff, Int32 nIndex)
        {
            // Sends no UID, so the flag byte is zero and offsets 6 to 11 are zero.
            return WriteBlock(nBlock, oDataBuff, nIndex, null);
        }
        /// <summary>
        /// 锁定标签中的某块数据
        /// </summary>
        /// <param name="nBlock">块编号</param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean LockBlock(Byte nBlock, Byte[] oUID)
        {
            // Header plus optional UID; there is no payload, only the block number.
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6 + 6);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_LOCKBLOCK;
            if (oUID == null)
            {
                oCmd.Params[3] = 0x00;
            }
            else
            {
                oCmd.Params[3] = FLAG_UID;
            }
            // ConfigFDXB uses this with blocks 0 to 3 and with config block 0xFF.
            oCmd.Params[4] = nBlock;
            oCmd.Params[5] = 0x00;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, oCmd.Params, 6, 6);
            }
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                m_iErrorCode = oResponse.ErrorCode;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 锁定标签中的某块数据
        /// </summary>
        /// <param name="nBlock">块编号</param>
        /// <returns></returns>
        public Boolean LockBlock(Byte nBlock)
        {
            // Sends no UID, so the flag byte is zero.
            return LockBlock(nBlock, null);
        }
        /// <summary>
        /// 按照oFDX的值来标识处于ready状态的单张标签
        /// </summary>
        /// <param name="oFDX"></param>
        /// <param name="nIndex"></param>
        /// <param name="bLock"></param>
        /// <returns></returns>
        public Boolean FormatFDXBInReady(Byte[] oFDX, Int32 nIndex, Boolean bLock)
        {
            // Twenty-eight bytes: the header, six zero bytes where a UID would go, and the 16
            // identifier bytes at 12 to 27.
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6 + 6 + 16);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_WRITEFDXB;
            if (bLock)
            {
                // FLAG_LOCK (0x40) is the only flag this command can carry; without bLock the flag
                // byte is zero.
                oCmd.Params[3] = FLAG_LOCK;
            }
            else
            {
                oCmd.Params[3] = 0x00;
            }
            oCmd.Params[4] = 0x00;
            oCmd.Params[5] = 0x00;
            // This form takes no UID, so offsets 6 to 11 are always zero.
            oCmd.Params[6] = 0x00;
            oCmd.Params[7] = 0x00;
            oCmd.Params[8] = 0x00;
            oCmd.Params[9] = 0x00;
            oCmd.Params[10] = 0x00;
            oCmd.Params[11] = 0x00;
            // Copies oFDX[nIndex] through oFDX[nIndex+15]; the array must hold 16 bytes from
            // nIndex on.
            Array.Copy(oFDX, nIndex, oCmd.Params, 12, 16);
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                m_iErrorCode = oResponse.ErrorCode;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 读取协议信息块
        /// </summary>
        /// <param name="oSystemInfo"></param>
        /// <param name="nIndex"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean GetSystemInfo(Byte[] oSystemInfo, Int32 nIndex, Byte[] oUID)
        {
            // Header plus optional UID, with both argument bytes zero.
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6 + 6);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_GETSYSTEMINFO;
            if (oUID == null)
            {
                oCmd.Params[3] = 0x00;
            }
            else
            {
                oCmd.Params[3] = FLAG_UID;
            }
            oCmd.Params[4] = 0x00;
            oCmd.Params[5] = 0x00;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, oCmd.Params, 6, 6);
            }
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                m_iErrorCode = oResponse.ErrorCode;
                return false;
            }
            else
            {
                // The reply must carry at least 13 bytes; a shorter successful reply throws
                // CARDTYPE_ERROR.
                if (oResponse.ParamsLen < 13)
                {
                    throw new DeviceException(DeviceException.CARDTYPE_ERROR);
                }
                // Exactly 13 bytes are copied to oSystemInfo starting at nIndex, so the buffer
                // needs a length of at least nIndex + 13.
                Array.Copy(oResponse.Params, 0, oSystemInfo, nIndex, 13);
                return true;
            }
        }
        /// <summary>
        /// 读取协议信息块
        /// </summary>
        /// <param name="oSystemInfo"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public Boolean GetSystemInfo(Byte[] oSystemInfo, Int32 nIndex)
        {
            // Sends no UID, so the flag byte is zero.
            return GetSystemInfo(oSystemInfo, nIndex, null);
        }
        /// <summary>
        /// 登录标签
        /// </summary>
        /// <param name="oPwd"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean Login(Byte[] oPwd, Byte[] oUID)
        {
            // Sixteen bytes: the header, six UID or zero bytes, and the four password bytes at 12
            // to 15.
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6 + 4 + 6);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_LOGIN;
            if (oUID == null)
            {
                oCmd.Params[3] = 0x00;
            }
            else
            {
                oCmd.Params[3] = FLAG_UID;
            }
            oCmd.Params[4] = 0x00;
            // Argument byte 5 carries the current MFC value, 0x04 unless the property was changed.
            oCmd.Params[5] = MFC;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, oCmd.Params, 6, 6);
            }
            else 
            {
                oCmd.Params[6] = oCmd.Params[7] = oCmd.Params[8] = oCmd.Params[9] = oCmd.Params[10] = oCmd.Params[11] = 0x00;
            }
            // The password is always read from oPwd[0..3]; unlike WriteBlock there is no offset
            // parameter.
            Array.Copy(oPwd, 0, oCmd.Params, 12, 4);
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                m_iErrorCode = oResponse.ErrorCode;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 登录标签
        /// </summary>
        /// <param name="oPwd"></param>
        /// <returns></returns>
        public Boolean Login(Byte[] oPwd)
        {
            // Sends no UID, so the flag byte is zero and offsets 6 to 11 are zero.
            return Login(oPwd, null);
        }
        /// <summary>
        /// 读取标签中的块数据
        /// </summary>
        /// <param name="nBlock">块编号</param>
        /// <param name="nBlockCount">要读取的块数量</param>
        /// <param name="oDataBuff">数据的buffer</param>
        /// <param name="nIndex">数据buffer的index</param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean ReadBlocks(Byte nBlock, Byte nBlockCount, Byte[] oDataBuff, Int32 nIndex, Byte[] oUID)
        {
            // The count is checked before any command is built: 0 or anything above 8 throws
            // PARAMS_ERROR without contacting the reader, so one call returns at most 32 bytes.
            if (nBlockCount == 0 || nBlockCount > 8)
            {
                throw new DeviceException(DeviceException.PARAMS_ERROR);
            }
            Command oCmd = new Command(Command.INS_ICC, TTFTag.PROTOCOL_ID, 6 + 6);
            oCmd.Params[0] = TTFTag.COM_OUIID;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_READBLOCKS;
            if (oUID == null)
            {
                oCmd.Params[3] = 0x00;
            }
            else
            {
                oCmd.Params[3] = FLAG_UID;
            }
            // The start block and the block count travel in argument bytes 4 and 5.
            oCmd.Params[4] = nBlock;
            oCmd.Params[5] = nBlockCount;
            if (oUID != null)
            {
                Array.Copy(oUID, 0, oCmd.Params, 6, 6);
            }
            Response oResponse = m_oDevice.ExecuteCmd(oCmd);
            if (oResponse.ErrorCode != 0)
            {
                m_iErrorCode = oResponse.ErrorCode;
                return false;
            }
            else
            {
                // Each block is four bytes: a count of 3 needs at least 12 reply bytes, which are
                // copied to oDataBuff[nIndex] through oDataBuff[nIndex+11].
                if (oResponse.ParamsLen < nBlockCount * 4)
                {
                    throw new DeviceException(DeviceException.CARDTYPE_ERROR);
                }
                Array.Copy(oResponse.Params, 0, oDataBuff, nIndex, nBlockCount * 4);
                return true;
            }
        }
        /// <summary>
        /// 读取标签中的块数据
        /// </summary>
        /// <param name="nBlock">块编号</param>
        /// <param name="nBlockCount">要读取的块数量</param>
        /// <param name="oDataBuff">数据的buffer</param>
        /// <param name="nIndex">数据buffer的index</param>
        /// <returns></returns>
        public Boolean ReadBlocks(Byte nBlock, Byte nBlockCount, Byte[] oDataBuff, Int32 nIndex)
        {
            // Sends no UID, so the flag byte is zero.
            return ReadBlocks(nBlock, nBlockCount, oDataBuff, nIndex, null);
        }
        /// <summary>
        /// 读取标签中的1块数据
        /// </summary>
        /// <param name="nBlock">块编号</param>
        /// <param name="DataBuff">数据的buffer</param>
        /// <param name="nIndex">数据buffer的index</param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean ReadBlock(Byte nBlock, Byte[] DataBuff, Int32 nIndex, Byte[] oUID)
        {
            // A single-block read is ReadBlocks with count 1, so it writes exactly four bytes at
            // nIndex.
            return ReadBlocks(nBlock, 0x01, DataBuff, nIndex, oUID);
        }
        /// <summary>
        /// 读取标签中的1块数据
        /// </summary>
        /// <param name="nBlock">块编号</param>
        /// <param name="DataBuff">数据的buffer</param>
        /// <param name="nIndex">数据buffer的index</param>
        /// <returns></returns>
        public Boolean ReadBlock(Byte nBlock, Byte[] DataBuff, Int32 nIndex)
        {
            // Sends no UID, so the flag byte is zero.
            return ReadBlock(nBlock, DataBuff, nIndex, null);
        }
        /// <summary>
        /// 激活标签，发射FDXB码
        /// </summary>
        /// <returns></returns>
        public Byte[] Active()
        {
            // New six-byte buffer; its zeros are sent as the UID by Inventory and then replaced by
            // the reply.
            Byte[] oUID = new Byte[6];

            // The && runs Select only after a successful inventory, using the UID just returned;
            // if either call fails, null comes back with that call's code in m_iErrorCode, and a
            // short inventory reply throws instead.
            if (Inventory((Byte)(FLAG_RESET | FLAG_UID), oUID, 0) && Select(oUID))
            {
                return oUID;
            }
            return null;
        }
        /// <summary>
        /// 写标签密码块
        /// </summary>
        /// <param name="arrPwd"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean WritePwd(Byte[] arrPwd, Byte[] oUID)
        {
            //写入密码
            if (!WriteBlock(0xFE, arrPwd, 0, oUID))
                return false;
            //登录
            if (!Login(arrPwd, oUID))
                return false;
            // The password is written to block 0xFE first and Login then sends those same four
            // bytes; if the write fails, no login is tried. arrPwd needs at least four bytes.
            return true;
        }
        /// <summary>
        /// 写标签密码块
        /// </summary>
        /// <param name="arrPwd"></param>
        /// <returns></returns>
        public Boolean WritePwd(Byte[] arrPwd)
        {
            // Sends no UID, so both steps use a zero flag.
            return WritePwd(arrPwd, null);
        }
        /// <summary>
        /// 写配置块数据
        /// </summary>
        /// <param name="bytConfig"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean WriteConfig(Byte bytConfig, Byte[] oUID)
        {
            //写入配置信息 
            Byte[] oBuff = new Byte[] { bytConfig, 0, 0, 0 };
            // The buffer is the config byte followed by three zeros, so the other three bytes of
            // block 0xFF are written as zeros; the same buffer then receives the read-back.
            if (!WriteBlock(0xFF, oBuff, 0, oUID))
            {
                return false;
            }
            //读出配置信息 
            if (!ReadBlock(0xFF, oBuff, 0, oUID))
            {
                return false;
            }
            //检查是否写入成功
            if (oBuff[0] != bytConfig)
            {
                // Only the first byte is compared after the read-back; a mismatch is reported as
                // BACK_CHECKERROR.
                m_iErrorCode = DeviceException.BACK_CHECKERROR; 
                return false;
            }

            return true;
        }
        /// <summary>
        /// 写配置块数据
        /// </summary>
        /// <param name="bytConfig"></param>
        /// <returns></returns>
        public Boolean WriteConfig(Byte bytConfig)
        {
            // Sends no UID, so the flag byte is zero.
            return WriteConfig(bytConfig, null);
        }
        /// <summary>
        /// 改变当前标签的标识
        /// </summary>
        /// <param name="oIsoData"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean ChangeFDXB(ISO11784 oIsoData, Byte[] oUID)
        {
            Byte[] arrFDX;

            // Converts the ISO 11784 data to the 16 bytes that fill blocks 0 to 3, four bytes per
            // block.
            arrFDX = oIsoData.CreateFDXB().ToBytes(0, 16, true);

            // Holds the current blocks 0 to 3 at offsets 0, 4, 8 and 12 and is reused for the read
            // after writing.
            Byte[] arrBuff = new Byte[16];
            //读取数据区
            if (!(ReadBlock(0, arrBuff, 0, oUID) && ReadBlock(1, arrBuff, 4, oUID) && ReadBlock(2, arrBuff, 8, oUID) && ReadBlock(3, arrBuff, 12, oUID)))
                return false;
            //比较并写入数据区

            if (!Assistant.IsEqual(arrBuff, 0, arrFDX, 0, 16))
            {
                //写入数据
                if (!(WriteBlock(0, arrFDX, 0, oUID) && WriteBlock(1, arrFDX, 4, oUID) &&
                    WriteBlock(2, arrFDX, 8, oUID) && WriteBlock(3, arrFDX, 12, oUID)))
                    return false;

                //读取数据
                if (!(ReadBlock(0, arrBuff, 0, oUID) && ReadBlock(1, arrBuff, 4, oUID) &&
                    ReadBlock(2, arrBuff, 8, oUID) && ReadBlock(3, arrBuff, 12, oUID)))
                    return false;
            }
            //比较数据
            if (!Assistant.IsEqual(arrBuff, 0, arrFDX, 0, 16))
            {
                // When the first read already matched, nothing was written and arrBuff is
                // unchanged, so this check can fail only after the write-and-reread branch. With
                // && a failing write stops at that block, and the blocks before it stay changed.
                m_iErrorCode = DeviceException.BACK_CHECKERROR;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 改变当前标签的标识
        /// </summary>
        /// <param name="oIsoData"></param>
        /// <returns></returns>
        public Boolean ChangeFDXB(ISO11784 oIsoData)
        {
            // Sends no UID, so every read and write uses a zero flag.
            return ChangeFDXB(oIsoData, null);
        }
        /// <summary>
        /// 配置FDXB标签
        /// </summary>
        /// <param name="bLockConfig"></param>
        /// <param name="bLockData"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean ConfigFDXB(Boolean bLockConfig, Boolean bLockData, Byte[] oUID)
        {
            
            // Four bytes, the size of config block 0xFF.
            Byte[] arrBuff = new Byte[4];
            if (!ReadBlock(0xFF, arrBuff, 0, oUID))
            {
                return false;
            }
            
            // Keeps only bits 0x38 (the positions of CONFIG_PWD_W000, CONFIG_PWD_W128 and
            // CONFIG_PWD_W512), clears the rest, then sets 0x05: a read of 0x42 gives 0x00 | 0x05
            // = 0x05, while 0x2D gives 0x28 | 0x05 = 0x2D.
            Byte NewConfig = Convert.ToByte((arrBuff[0] & Convert.ToByte(0x08 + 0x10 + 0x20)) | 0x05);

            // The block is written only when the value changes, so 0x2D from the example above
            // causes no write.
            if (NewConfig != arrBuff[0])
            {
                arrBuff[0] = NewConfig;
                // All four bytes are written back as read, with only the first byte replaced.
                if (!WriteBlock(0xFF, arrBuff, 0, oUID)) { return false; }
                
                if (!(ReadBlock(0xFF, arrBuff, 0, oUID)))
                {
                    //发卡器没有做出正确回应
                    return false;
                }
                else if (arrBuff[0] != NewConfig)
                {
                    // A read-back mismatch returns false without setting m_iErrorCode, unlike
                    // WriteConfig.
                    return false;
                }
            }

            //Lock数据区
            if (bLockData)
            {
                // Data blocks are locked in the order 0 to 3; && stops at the first failure, and
                // locks already sent stay in place.
                if (!(LockBlock(0, oUID) && LockBlock(1, oUID) && LockBlock(2, oUID) && LockBlock(3, oUID)))
                    return false;
            }

            //Lock配置区
            if (bLockConfig)
            {
                // The config block is locked last, after any config write above, so this method
                // never writes a block it has already locked.
                if (!(LockBlock(0xFF, oUID)))
                    return false;
            }

            // True when neither lock was requested and the config already matched, even if nothing
            // was sent after the first read.
            return true;
        }
        /// <summary>
        /// 配置FDXB标签
        /// </summary>
        /// <param name="bLockConfig"></param>
        /// <param name="bLockData"></param>
        /// <returns></returns>
        public Boolean ConfigFDXB(Boolean bLockConfig, Boolean bLockData)
        {
            // Sends no UID, so every step uses a zero flag.
            return ConfigFDXB(bLockConfig, bLockData, null);
        }
        /// <summary>
        /// 格式化FDXB标签
        /// </summary>
        /// <param name="oIsoData"></param>
        /// <param name="bLockConfig"></param>
        /// <param name="bLockData"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean FormatFDXB(ISO11784 oIsoData, Boolean bLockConfig, Boolean bLockData, Byte[] oUID)
        {
            // Converts the ISO data to its 16 bytes and delegates with offset 0.
            return FormatFDXB(oIsoData.CreateFDXB().ToBytes(0, 16, true), 0, bLockConfig, bLockData, oUID);
        }
        /// <summary>
        /// 格式化FDXB标签
        /// </summary>
        /// <param name="oIsoData"></param>
        /// <param name="bLockConfig"></param>
        /// <param name="bLockData"></param>
        /// <returns></returns>
        public Boolean FormatFDXB(ISO11784 oIsoData, Boolean bLockConfig, Boolean bLockData)
        {
            // Sends no UID, so every step uses a zero flag.
            return FormatFDXB(oIsoData, bLockConfig, bLockData, null);
        }
        /// <summary>
        /// 格式化FDXB标签
        /// </summary>
        /// <param name="oFDX"></param>
        /// <param name="nIndex"></param>
        /// <param name="bLockConfig"></param>
        /// <param name="bLockData"></param>
        /// <returns></returns>
        public Boolean FormatFDXB(Byte[] oFDX, Int32 nIndex, Boolean bLockConfig, Boolean bLockData)
        {
            // Sends no UID, so every step uses a zero flag.
            return FormatFDXB(oFDX, nIndex, bLockConfig, bLockData, null);
        }
        /// <summary>
        /// 格式化FDXB标签
        /// </summary>
        /// <param name="oFDX"></param>
        /// <param name="nIndex"></param>
        /// <param name="bLockConfig"></param>
        /// <param name="bLockData"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean FormatFDXB(Byte[] oFDX, Int32 nIndex, Boolean bLockConfig, Boolean bLockData, Byte[] oUID)
        {
            // Unlike ChangeFDXB, blocks 0 to 3 are written without first reading them; this buffer
            // only receives the read-back.
            Byte[] arrBuff = new Byte[16];
            //写入数据区
            if (!(WriteBlock(0, oFDX, nIndex, oUID) && WriteBlock(1, oFDX, nIndex + 4, oUID) && WriteBlock(2, oFDX, nIndex + 8, oUID) && WriteBlock(3, oFDX, nIndex + 12, oUID)))
                return false;

            //读取数据
            if (!(ReadBlock(0, arrBuff, 0, oUID) && ReadBlock(1, arrBuff, 4, oUID)
                && ReadBlock(2, arrBuff, 8, oUID) && ReadBlock(3, arrBuff, 12, oUID)))
            {
                return false;
            }
            else if (!Assistant.IsEqual(oFDX, nIndex, arrBuff, 0, 16))
            {
                // The read-back is compared with oFDX from nIndex onward; ConfigFDXB runs only
                // after this comparison passes.
                m_iErrorCode = DeviceException.BACK_CHECKERROR;
                return false;
            }
            //配置FDXB标签
            return ConfigFDXB(bLockConfig, bLockData, oUID);
        }
        /// <summary>
        /// 格式化FDXB标签---ready
        /// </summary>
        /// <param name="oIsoData"></param>
        /// <param name="bLock"></param>
        /// <returns></returns>
        public Boolean FormatFDXBInReady(ISO11784 oIsoData, Boolean bLock)
        {
            // Converts the ISO data to its 16 bytes and sends them in one command, with no UID and
            // no separate verification read.
            return FormatFDXBInReady(oIsoData.CreateFDXB().ToBytes(0, 16, true), 0, bLock);
        }
        /// <summary>
        /// 检查配置为FDXB的标签--简单检查一下数据-再检查配置块
        /// </summary>
        /// <param name="oIsoData"></param>
        /// <param name="bConfig"></param>
        /// <returns></returns>
        public Boolean CheckFDXB(ISO11784 oIsoData, Boolean bConfig)
        {
            // Sends no UID, so every read uses a zero flag.
            return CheckFDXB(oIsoData, bConfig, null);
        }
        /// <summary>
        /// 检查配置为FDXB的标签--简单检查一下数据-再检查配置块
        /// </summary>
        /// <param name="oIsoData"></param>
        /// <param name="bConfig"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean CheckFDXB(ISO11784 oIsoData, Boolean bConfig, Byte[] oUID)
        {
            // The expected 16 bytes are built the same way as in FormatFDXB and ChangeFDXB, so a
            // tag written by those methods compares equal.
            Byte[] arrFDX = oIsoData.CreateFDXB().ToBytes(0, 16, true);
            Byte[] arrBuff = new Byte[16];
            //读取数据
            if (!(ReadBlock(0, arrBuff, 0, oUID) && ReadBlock(1, arrBuff, 4, oUID) &&
                ReadBlock(2, arrBuff, 8, oUID) && ReadBlock(3, arrBuff, 12, oUID)))
                return false;
            //比较数据
            if (!Assistant.IsEqual(arrBuff, 0, arrFDX, 0, 16))
            {
                // Data that differs sets BACK_CHECKERROR; a failed read returns false with the
                // device's code instead.
                m_iErrorCode = DeviceException.BACK_CHECKERROR;
                return false;
            }

            //如果验证标签的时候还检查配置块
            if (bConfig)
            {
                // The read reuses arrBuff and overwrites only its first four bytes with block
                // 0xFF.
                if (!ReadBlock(0xFF, arrBuff, 0, oUID))
                    return false;

                // Only the low three bits are tested against the 0x05 that ConfigFDXB sets: 0x2D &
                // 0x07 = 0x05 passes, 0x2C gives 0x04 and fails, and this false leaves
                // m_iErrorCode unset.
                if ((arrBuff[0] & 0x07) == 0x05)
                    return true;
                else
                    return false;

            }
            // Without bConfig the config block is never read.
            return true;
        }
        /// <summary>
        /// 熔合FDXB标签---如果标签中的数据不为期望将不会锁定和配置  不常用
        /// </summary>
        /// <param name="oIsoData"></param>
        /// <param name="bLockConfig"></param>
        /// <param name="bLockData"></param>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public Boolean FuseFDXB(ISO11784 oIsoData, Boolean bLockConfig, Boolean bLockData, Byte[] oUID)
        {
            // Passes false, so only the data blocks are compared; this method never writes blocks
            // 0 to 3, and a mismatch stops it before any config change or lock.
            if (!CheckFDXB(oIsoData, false, oUID))
                return false;

            //配置FDXB标签
            return ConfigFDXB(bLockConfig, bLockData, oUID);

        }
        /// <summary>
        /// 熔合FDXB标签---如果标签中的数据不为期望将不会锁定和配置  不常用
        /// </summary>
        /// <param name="oIsoData"></param>
        /// <param name="bLockConfig"></param>
        /// <param name="bLockData"></param>
        /// <returns></returns>
        public Boolean FuseFDXB(ISO11784 oIsoData, Boolean bLockConfig, Boolean bLockData)
        {
            // Sends no UID, so every read, write and lock uses a zero flag.
            return FuseFDXB(oIsoData, bLockConfig, bLockData, null);
        }
        #endregion
    }
}
