/*
 * Sends card commands through the reader and interprets the replies. Every command opens its
 * Params with 0, ICC_TYPE, an instruction code and a flag byte, and is sent with
 * m_oDevice.ExecuteCmd. When the device reports an error, the code stores it in m_iErrorCode and
 * returns false or null; a reply shorter than expected throws DeviceException instead. The Std and
 * Prt methods read and write 4-byte blocks, and the Prt forms also carry a 4-byte password; the
 * WriteBlock overloads wrap them in read, compare, write and verify steps, some of which also
 * check lock state. The higher helpers work on fixed blocks: 24 to 27 hold the 16-byte HDX data,
 * 28 and 29 are compared with the UID, WritePWD writes block 30, and block 31 holds the
 * configuration bits that SetConfig and ReadConfig change.
 */
using System;
using DeviceSDK.Miscellaneous;

namespace DeviceSDK
{
    // ReSharper disable once InconsistentNaming
    public class S7900X : TTFTag
    {
        /// <summary>
        /// Goes into Params[1] of every command this class builds; the INS_ values below go into
        /// Params[2] and choose the operation.
        /// </summary>
        private const byte ICC_TYPE = 0xE6;
        private const byte INS_READUID = 0x00;
        private const byte INS_SELECT = 0x01;
        private const byte INS_STDREADBLOCKS = 0x02;
        private const byte INS_STDWRITEBLOCK = 0x03;
        private const byte INS_PRTREADBLOCKS = 0x04;
        private const byte INS_PRTWRITEBLOCK = 0x05;
        private const byte INS_READLOCKSTATE = 0x06;
        private const byte INS_ONFLYTURNING = 0x07;
        /// <summary>
        /// Each of these five flags has a single bit set, in bits 23 to 27. SetConfig divides them
        /// by 65536 and 16777216 to reach bytes 2 and 3 of block 31, so WPRFLAG becomes 0x80 in
        /// byte 2, while FDRFLAG, OTPFLAG, PWDFLAG and ROAFLAG become 0x01, 0x02, 0x04 and 0x08 in
        /// byte 3.
        /// </summary>
        public uint WPRFLAG = 0x00800000;
        public uint FDRFLAG = 0x01000000;
        public uint OTPFLAG = 0x02000000;
        public uint PWDFLAG = 0x04000000;
        public uint ROAFLAG = 0x08000000;

        /// <summary>
        /// The reader goes to the base class, which supplies the m_oDevice and m_iErrorCode members
        /// that every method here uses.
        /// </summary>
        public S7900X(Device oReader) : base(oReader)
        {
        }

        /// <summary>
        ///     将8个字节的UID转换成字符串
        /// </summary>
        /// <param name="oUID"></param>
        /// <returns></returns>
        public static string UIDString(byte[] oUID)
        {
            // Each byte is printed as two upper-case hex digits, last byte first, so
            // {0x01,0x02,...,0x08} gives "0807060504030201". An array shorter than eight bytes
            // throws IndexOutOfRangeException.
            return (string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}",
                oUID[7], oUID[6], oUID[5], oUID[4], oUID[3], oUID[2], oUID[1], oUID[0]));
        }

        /// <summary>
        ///     读卡片UID
        /// </summary>
        /// <returns>返回8字节UID</returns>
        public byte[] ReadUID()
        {
            // Four parameter bytes, just the common header, with the flag byte at 0.
            var oCmd = new Command(17, 4, 4);

            oCmd.Params[0] = 0;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_READUID;
            oCmd.Params[3] = 0;

            var oResp = m_oDevice.ExecuteCmd(oCmd);

            // A nonzero device error is kept in m_iErrorCode and reported as null. ConfirmReadUid
            // tests for that null.
            if (oResp.ErrorCode != 0)
            {
                m_iErrorCode = oResp.ErrorCode;
                return null;
            }
            // A reply with fewer than eight bytes throws instead of returning null, so callers
            // must handle both outcomes.
            if (oResp.ParamsLen < 8)
            {
                // ICC Protocol Error [529]
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }

            // Only the first eight reply bytes are used, kept in the reply's order; UIDString
            // reverses that order for display.
            var oUID = new byte[8];
            Array.Copy(oResp.Params, oUID, 8);

            return oUID;
        }

        /// <summary>
        ///     验证密码
        /// </summary>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nIndex">密码索引</param>
        /// <returns>返回卡片ISO11784/85 TAG ID</returns>
        public object Select(byte[] oPwdBuff, int nIndex)
        {
            // Twelve parameter bytes: the header, four bytes this method does not set, then the
            // 4-byte password at offsets 8 to 11.
            var oCmd = new Command(17, 4, 12);

            oCmd.Params[0] = 0;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_SELECT;
            oCmd.Params[3] = 0;
            // Exactly four bytes are taken from oPwdBuff starting at nIndex. A buffer with fewer
            // than nIndex + 4 bytes makes Array.Copy throw ArgumentException.
            Array.Copy(oPwdBuff, nIndex, oCmd.Params, 8, 4);

            var oResp = m_oDevice.ExecuteCmd(oCmd);

            if (oResp.ErrorCode != 0)
            {
                m_iErrorCode = oResp.ErrorCode;
                return null;
            }

            // AID is the first eight reply bytes read as a UInt64 in the platform's byte order,
            // and reply bytes 8 to 10 fill the trailer. The nested initializer writes into the
            // Trailer that the new ISO11784 already holds; it does not create one.
            var oISO = new ISO11784
            {
                AID = BitConverter.ToUInt64(oResp.Params, 0),
                Trailer =
                {
                    [0] = oResp.Params[8],
                    [1] = oResp.Params[9],
                    [2] = oResp.Params[10]
                }
            };

            return oISO;
        }

        /// <summary>
        ///     写标准方式块
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="oDataBuff">块数据</param>
        /// <param name="nIndex">数据起始索引</param>
        /// <param name="bLock">写入后是否锁定</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool StdWriteBlock(byte nBlock, byte[] oDataBuff, int nIndex, bool bLock)
        {
            // Twelve parameter bytes: the header, the block number at 4, zeros at 5 to 7, and the
            // data at 8 to 11.
            var oCmd = new Command(17, 4, 12);

            oCmd.Params[0] = 0;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_STDWRITEBLOCK;
            // The lock request reaches the card as 1 or 0 in the flag byte.
            if (bLock) oCmd.Params[3] = 1;
            else oCmd.Params[3] = 0;
            oCmd.Params[4] = nBlock;
            // Zeroing offsets 5 to 11 means a source with fewer than four bytes left is padded
            // with zeros.
            Array.Clear(oCmd.Params, 5, 7);
            // At most four bytes are copied. With a 6-byte buffer and nIndex 4, only two bytes go
            // to offsets 8 and 9, and offsets 10 and 11 stay zero. An nIndex past the buffer
            // length makes the count negative, and Array.Copy throws.
            Array.Copy(oDataBuff, nIndex, oCmd.Params, 8, oDataBuff.Length - nIndex > 4 ? 4 : oDataBuff.Length - nIndex);

            var oResp = m_oDevice.ExecuteCmd(oCmd);

            // Only the device error code decides the result. The block is not read back here; the
            // WriteBlock overloads do that.
            if (oResp.ErrorCode != 0)
            {
                m_iErrorCode = oResp.ErrorCode;
                return false;
            }
            return true;
        }

        /// <summary>
        ///     写密码方式块
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="oDataBuff">写入块数据</param>
        /// <param name="nDataIndex">数据起始索引</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <param name="bLock">是否锁定该块</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool PrtWriteBlock(byte nBlock, byte[] oDataBuff, int nDataIndex, byte[] oPwdBuff, int nPwdIndex,
            bool bLock)
        {
            // Sixteen parameter bytes: the header, the block number at 4, zeros at 5 to 7, the
            // data at 8 to 11 and the password at 12 to 15.
            var oCmd = new Command(17, 4, 16);

            oCmd.Params[0] = 0;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_PRTWRITEBLOCK;
            if (bLock) oCmd.Params[3] = 1;
            else oCmd.Params[3] = 0;
            oCmd.Params[4] = nBlock;
            // Offsets 5 to 15 are zeroed first, so a data or password source with fewer than four
            // bytes left is padded with zeros.
            Array.Clear(oCmd.Params, 5, 11);
            Array.Copy(oDataBuff, nDataIndex, oCmd.Params, 8,
                oDataBuff.Length - nDataIndex > 4 ? 4 : oDataBuff.Length - nDataIndex);
            // The password count is capped at four by the same rule as the data.
            Array.Copy(oPwdBuff, nPwdIndex, oCmd.Params, 12,
                oPwdBuff.Length - nPwdIndex > 4 ? 4 : oPwdBuff.Length - nPwdIndex);

            var oResp = m_oDevice.ExecuteCmd(oCmd);

            if (oResp.ErrorCode != 0)
            {
                m_iErrorCode = oResp.ErrorCode;
                return false;
            }
            return true;
        }

        /// <summary>
        ///     读标准方式块
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="nBlockCount">块个数</param>
        /// <param name="oDataBuff">数据</param>
        /// <param name="nIndex">数据起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool StdReadBlocks(byte nBlock, byte nBlockCount, byte[] oDataBuff, int nIndex)
        {
            // One to four blocks per request, which is 4 to 16 bytes. A count of zero or above
            // four throws before any command is sent.
            if (nBlockCount == 0 || nBlockCount > 4)
            {
                // Parameter Error [544]
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);
            }

            // Eight parameter bytes: the header, the start block at 4 and the count at 5. Offsets
            // 6 and 7 are not set here.
            var oCmd = new Command(17, 4, 8);

            oCmd.Params[0] = 0;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_STDREADBLOCKS;
            oCmd.Params[3] = 0;
            oCmd.Params[4] = nBlock;
            oCmd.Params[5] = nBlockCount;

            var oResp = m_oDevice.ExecuteCmd(oCmd);

            if (oResp.ErrorCode != 0)
            {
                m_iErrorCode = oResp.ErrorCode;
                return false;
            }

            // The reply must hold four bytes per block, for example 16 for a count of 4; any
            // further bytes are ignored.
            if (oResp.ParamsLen < nBlockCount*4)
            {
                // ICC Protocol Error [529]
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }

            // oDataBuff needs room for nBlockCount * 4 bytes from nIndex, or Array.Copy throws.
            Array.Copy(oResp.Params, 0, oDataBuff, nIndex, nBlockCount*4);

            return true;
        }

        /// <summary>
        ///     读密码方式块
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="nBlockCount">块个数</param>
        /// <param name="oDataBuff">数据</param>
        /// <param name="nDataIndex">数据起始索引</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool PrtReadBlocks(byte nBlock, byte nBlockCount, byte[] oDataBuff, int nDataIndex, byte[] oPwdBuff,
            int nPwdIndex)
        {
            // Same one-to-four block limit as StdReadBlocks, checked before anything is sent.
            if (nBlockCount == 0 || nBlockCount > 4)
            {
                // Parameter Error [544]
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);
            }

            // Twelve parameter bytes: the header, the start block, the count, two zero bytes, then
            // the password at 8 to 11.
            var oCmd = new Command(17, 4, 12);

            oCmd.Params[0] = 0;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_PRTREADBLOCKS;
            oCmd.Params[3] = 0;
            oCmd.Params[4] = nBlock;
            oCmd.Params[5] = nBlockCount;
            oCmd.Params[6] = 0;
            oCmd.Params[7] = 0;
            // The password slot is zeroed before the copy, so a source with fewer than four bytes
            // left is padded with zeros.
            Array.Clear(oCmd.Params, 8, 4);
            Array.Copy(oPwdBuff, nPwdIndex, oCmd.Params, 8,
                oPwdBuff.Length - nPwdIndex > 4 ? 4 : oPwdBuff.Length - nPwdIndex);

            var oResp = m_oDevice.ExecuteCmd(oCmd);

            if (oResp.ErrorCode != 0)
            {
                m_iErrorCode = oResp.ErrorCode;
                return false;
            }

            // Same length rule as the standard read: four reply bytes per block requested.
            if (oResp.ParamsLen < nBlockCount*4)
            {
                // ICC Protocol Error [529]
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }

            Array.Copy(oResp.Params, 0, oDataBuff, nDataIndex, nBlockCount*4);

            return true;
        }

        /// <summary>
        ///     读块锁定状态
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="oStateBuff">状态结果</param>
        /// <param name="nIndex">数据起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool ReadLockState(byte nBlock, byte[] oStateBuff, int nIndex)
        {
            // Asks for the state of one block only; offsets 5 to 7 are sent as zero.
            var oCmd = new Command(17, 4, 8);

            oCmd.Params[0] = 0;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_READLOCKSTATE;
            oCmd.Params[3] = 0;
            oCmd.Params[4] = nBlock;
            oCmd.Params[5] = 0;
            oCmd.Params[6] = 0;
            oCmd.Params[7] = 0;

            var oResp = m_oDevice.ExecuteCmd(oCmd);

            if (oResp.ErrorCode != 0)
            {
                m_iErrorCode = oResp.ErrorCode;
                return false;
            }

            // The reply must carry four state bytes. The WriteBlock overloads compare them with
            // four 0xFF bytes to decide whether a lock request has taken effect.
            if (oResp.ParamsLen < 4)
            {
                // ICC Protocol Error [529]
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }

            // oStateBuff needs four free elements from nIndex.
            Array.Copy(oResp.Params, 0, oStateBuff, nIndex, 4);

            return true;
        }

        /// <summary>
        ///     流水翻转
        /// </summary>
        /// <param name="CT">流水计数器</param>
        /// <param name="mode">0，增加流水； 1，减少流水</param>
        /// <param name="use">是否启用</param>
        /// <param name="val">16字节长度的返回值</param>
        /// <returns></returns>
        public bool OnFlyTurning(byte CT, byte mode, bool use, byte[] val)
        {
            // Only seven parameter bytes: the header, counter CT at 4, mode at 5 and the use flag
            // as 1 or 0 at 6.
            var oCmd = new Command(17, 4, 7);

            oCmd.Params[0] = 0;
            oCmd.Params[1] = ICC_TYPE;
            oCmd.Params[2] = INS_ONFLYTURNING;
            oCmd.Params[3] = 0;
            oCmd.Params[4] = CT;
            oCmd.Params[5] = mode;
            if (use)
                oCmd.Params[6] = 1;
            else
                oCmd.Params[6] = 0;

            var oResp = m_oDevice.ExecuteCmd(oCmd);

            if (oResp.ErrorCode != 0)
            {
                m_iErrorCode = oResp.ErrorCode;
                return false;
            }

            // The reply must carry at least 16 bytes, which are copied to the start of val, so val
            // needs at least 16 elements. nothing is offset by an index here.
            if (oResp.ParamsLen < 16)
            {
                // ICC Protocol Error [529]
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }

            Array.Copy(oResp.Params, 0, val, 0, 16);

            return true;
        }


        /// <summary>
        ///     读取指定的块(默认采用标准方式)
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="nBlockCount">块个数</param>
        /// <param name="oDataBuff">数据</param>
        /// <param name="nIndex">数据起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool ReadBlocks(byte nBlock, byte nBlockCount, byte[] oDataBuff, int nIndex)
        {
            // Same limits and exceptions as StdReadBlocks: one to four blocks, four bytes each.
            return (StdReadBlocks(nBlock, nBlockCount, oDataBuff, nIndex));
        }

        /// <summary>
        ///     读取指定的块(采用密码方式)。
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="nBlockCount">块个数</param>
        /// <param name="oDataBuff">用于存储块数据的缓冲区</param>
        /// <param name="nDataIndex">数据起始索引</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool ReadBlocks(byte nBlock, byte nBlockCount, byte[] oDataBuff, int nDataIndex, byte[] oPwdBuff,
            int nPwdIndex)
        {
            // Same limits and exceptions as PrtReadBlocks, with the password taken from oPwdBuff
            // at nPwdIndex.
            return (PrtReadBlocks(nBlock, nBlockCount, oDataBuff, nDataIndex, oPwdBuff, nPwdIndex));
        }

        /// <summary>
        ///     写块（采用密码）。
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="oDataBuff">块数据</param>
        /// <param name="nDataIndex">数据起始索引</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <param name="bLock">是否锁定</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WriteBlock(byte nBlock, byte[] oDataBuff, int nDataIndex, byte[] oPwdBuff, int nPwdIndex, bool bLock)
        {
            // oWriteBuff holds the first four bytes from nDataIndex, zero-padded, so they can be
            // compared with what the card returns.
            var oReadBuff = new byte[4];
            var oWriteBuff = new byte[4];
            var oStateBuff = new byte[4];

            // 判断是否真的需要写入块
            if (!ReadLockState(nBlock, oStateBuff, 0)) return false;
            // Both reads must succeed before any decision is made; a failed read returns false and
            // leaves the block untouched.
            if (!PrtReadBlocks(nBlock, 1, oReadBuff, 0, oPwdBuff, nPwdIndex)) return false;

            // 不真正写块，而只是为了锁定块
            Array.Clear(oWriteBuff, 0, 4);
            Array.Copy(oDataBuff, nDataIndex, oWriteBuff, 0, oDataBuff.Length - nDataIndex > 4 ? 4 : oDataBuff.Length - nDataIndex);
            // When the block already holds the data and its state is four 0xFF bytes, the method
            // returns true only if a lock was asked for. Otherwise a request without a lock
            // returns true with nothing written, while a lock request falls through so the write
            // below can set the lock. Example: the block holds 11 22 33 44, its state is not all
            // 0xFF, and the same data arrive with bLock true; the write is sent only to lock the
            // block.
            if (Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 4))
            {
                if (oStateBuff[0] == 0xFF && oStateBuff[1] == 0xFF && oStateBuff[2] == 0xFF && oStateBuff[3] == 0xFF)
                {
                    if (bLock) return true;
                    return false;
                }
                if (!bLock) return true;
            }

            // The full write is sent only when the data differ or a lock is still needed.
            if (!PrtWriteBlock(nBlock, oDataBuff, nDataIndex, oPwdBuff, nPwdIndex, bLock)) return false;

            // The data and the lock state are read again after the write, to verify it.
            if (!PrtReadBlocks(nBlock, 1, oReadBuff, 0, oPwdBuff, nPwdIndex)) return false;
            if (!ReadLockState(nBlock, oStateBuff, 0)) return false;
            // After the write, the result must match the request exactly: the data must be equal,
            // and the state must be all 0xFF when bLock is true and not otherwise. A lock that did
            // not take, a lock that was not asked for, or different data all return false.
            if (Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 4))
            {
                if (oStateBuff[0] == 0xFF && oStateBuff[1] == 0xFF && oStateBuff[2] == 0xFF && oStateBuff[3] == 0xFF)
                {
                    if (bLock) return true;
                    return false;
                }
                if (bLock) return false;

                return true;
            }
            return false;
        }

        /// <summary>
        ///     写块，不锁定(采用密码)
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="oDataBuff">块数据</param>
        /// <param name="nDataIndex">数据起始索引</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <returns>成功返回true, 失败返回false</returns>
        public bool WriteBlock(byte nBlock, byte[] oDataBuff, int nDataIndex, byte[] oPwdBuff, int nPwdIndex)
        {
            // Unlike the locking overload, this one reads no lock state. Data that already match
            // return true at once; otherwise success means the read-back equals the zero-padded
            // four bytes.
            var oReadBuff = new byte[4];
            var oWriteBuff = new byte[4];

            if (!PrtReadBlocks(nBlock, 1, oReadBuff, 0, oPwdBuff, nPwdIndex)) return false;

            Array.Clear(oWriteBuff, 0, 4);
            Array.Copy(oDataBuff, nDataIndex, oWriteBuff, 0, oDataBuff.Length - nDataIndex > 4 ? 4 : oDataBuff.Length - nDataIndex);
            if (Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 4)) return true;

            // The lock flag is always sent as false here.
            if (!PrtWriteBlock(nBlock, oDataBuff, nDataIndex, oPwdBuff, nPwdIndex, false)) return false;

            if (!PrtReadBlocks(nBlock, 1, oReadBuff, 0, oPwdBuff, nPwdIndex)) return false;
            if (Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 4)) return true;

            return false;
        }

        /// <summary>
        ///     写块(采用标准方式)。
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="oDataBuff">块数据</param>
        /// <param name="nDataIndex">数据起始索引</param>
        /// <param name="bLock">是否锁定</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WriteBlock(byte nBlock, byte[] oDataBuff, int nDataIndex, bool bLock)
        {
            var oReadBuff = new byte[4];
            var oWriteBuff = new byte[4];
            var oStateBuff = new byte[4];
            // Holds the block read from block 30, used as the password when block 31 must be read
            // back through PrtReadBlocks. Only its first four elements are filled.
            var oPwdBuf = new byte[8];

            // 判断是否真的需要写入块
            if (!ReadLockState(nBlock, oStateBuff, 0)) return false;
            if (!StdReadBlocks(nBlock, 1, oReadBuff, 0)) return false;

            // 不真正写块，而只是为了锁定块
            Array.Clear(oWriteBuff, 0, 4);
            Array.Copy(oDataBuff, nDataIndex, oWriteBuff, 0, oDataBuff.Length - nDataIndex > 4 ? 4 : oDataBuff.Length - nDataIndex);
            // Same decision on lock state and matching data as in the password overload above.
            if (Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 4))
            {
                if (oStateBuff[0] == 0xFF && oStateBuff[1] == 0xFF && oStateBuff[2] == 0xFF && oStateBuff[3] == 0xFF)
                {
                    if (bLock) return true;
                    return false;
                }
                if (!bLock) return true;
            }


            // 写保护位置位时，验证密码
            if (((nBlock == 31) && ((oDataBuff[3] & 0x4) == 0x4) && (!StdReadBlocks(30, 1, oPwdBuf, 0))))
            {
                // Reached when block 31 is written with bit 0x04 of oDataBuff[3] set and block 30
                // cannot be read. That bit is PWDFLAG's position in byte 3, since 0x04000000 /
                // 16777216 = 4. Because of short-circuit &&, block 30 is read only in this case.
                // oDataBuff[3] is counted from the start of the array, not from nDataIndex.
                return false;
            }

            // The lock flag goes out with the write itself, and the state is read back straight
            // after.
            if (!StdWriteBlock(nBlock, oDataBuff, nDataIndex, bLock)) return false;
            // 确认锁定成功
            if (!ReadLockState(nBlock, oStateBuff, 0)) return false;

            // 写保护位置位时，验证密码,也返回失败
            if ((nBlock != 31) || ((oDataBuff[3] & 0x04) != 0x4))
            {
                // Block 31 with the PWDFLAG bit in the new data is read back with the password
                // taken from block 30. Every other block is read back in the standard way.
                if (!StdReadBlocks(nBlock, 1, oReadBuff, 0)) return false;
            }
            else if (!PrtReadBlocks(nBlock, 1, oReadBuff, 0, oPwdBuf, 0)) return false;

            // Same outcome rules as the password overload: the data must match, and the state must
            // be all 0xFF exactly when bLock is true.
            if (Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 4))
            {
                if (oStateBuff[0] == 0xFF && oStateBuff[1] == 0xFF && oStateBuff[2] == 0xFF && oStateBuff[3] == 0xFF)
                {
                    if (bLock) return true;
                    return false;
                }
                if (bLock) return false;

                return true;
            }
            return false;
        }

        /// <summary>
        ///     写块，不锁定(使用标准方式)。
        /// </summary>
        /// <param name="nBlock">块号</param>
        /// <param name="oDataBuff">块数据</param>
        /// <param name="nDataIndex">数据起始索引</param>
        /// <returns>成功返回true, 失败返回false。</returns>
        public bool WriteBlock(byte nBlock, byte[] oDataBuff, int nDataIndex)
        {
            var oReadBuff = new byte[4];
            var oWriteBuff = new byte[4];
            // Filled, first four elements only, from block 30 when block 31 is written with the
            // PWDFLAG bit set.
            var oPwdBuf = new byte[8];

            if (!StdReadBlocks(nBlock, 1, oReadBuff, 0)) return false;

            Array.Clear(oWriteBuff, 0, 4);
            Array.Copy(oDataBuff, nDataIndex, oWriteBuff, 0, oDataBuff.Length - nDataIndex > 4 ? 4 : oDataBuff.Length - nDataIndex);
            // Matching data return true without any write being sent.
            if (Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 4)) return true;

            //写保护位置位时，验证密码
            if (((nBlock == 31) && ((oDataBuff[3] & 0x4) == 0x4) && (!StdReadBlocks(30, 1, oPwdBuf, 0))))
            {
                // Same block-30 read as in the locking overload; if it fails, the method stops
                // before anything is written.
                return false;
            }

            // Written with the lock flag false, so this overload never locks a block.
            if (!StdWriteBlock(nBlock, oDataBuff, nDataIndex, false)) return false;
            // 写保护位置位时，验证密码,也返回失败
            if ((nBlock != 31) || ((oDataBuff[3] & 0x04) != 0x4))
            {
                // Block 31 with the PWDFLAG bit in the new data is read back with the block-30
                // password; other blocks use the standard read.
                if (!StdReadBlocks(nBlock, 1, oReadBuff, 0)) return false;
            }
            else if (!PrtReadBlocks(nBlock, 1, oReadBuff, 0, oPwdBuf, 0)) return false;

            if (Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 4)) return true;

            return false;
        }

        /// <summary>
        ///     确认os芯片的UID地址拷贝到uid寄存器
        /// </summary>
        /// <param name="oUID">8字节缓冲区</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool ConfirmReadUid(byte[] oUID)
        {
            // ReadUID returns null on a device error, which gives false here, and throws on a
            // short reply.
            var oCardUid = ReadUID();

            if (oCardUid == null) return false;
            // The UID is copied to the caller before the block check, so oUID is filled even when
            // the method then returns false. A non-null oUID needs at least eight elements.
            if (oUID != null) Array.Copy(oCardUid, oUID, 8);

            var oBlockBuff = new byte[8];

            // Blocks 28 and 29 (eight bytes) must equal the UID returned by ReadUID. The UID is
            // copied into the caller's array.
            if (!ReadBlocks(28, 2, oBlockBuff, 0)) return false;

            // The bytes are compared in the order ReadUID returns them, not the reversed order
            // UIDString prints.
            if (Assistant.IsEqual(oBlockBuff, 0, oCardUid, 0, 8)) return true;

            return false;
        }

        /// <summary>
        ///     确认os芯片的UID地址拷贝到uid寄存器(采用密码)。
        /// </summary>
        /// <param name="oUID">8字节缓冲区</param>
        /// <param name="oPwdBuf">密码数据</param>
        /// <param name="nIndex">密码起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool ConfirmReadUid(byte[] oUID, byte[] oPwdBuf, int nIndex)
        {
            // Same steps as the standard ConfirmReadUid, except that blocks 28 and 29 are read
            // with the password.
            var oCardUid = ReadUID();

            if (oCardUid == null) return false;
            if (oUID != null) Array.Copy(oCardUid, oUID, 8);

            var oBlockBuff = new byte[8];

            // Two blocks give the eight bytes compared with the UID.
            if (!ReadBlocks(28, 2, oBlockBuff, 0, oPwdBuf, nIndex)) return false;

            if (Assistant.IsEqual(oBlockBuff, 0, oCardUid, 0, 8)) return true;

            return false;
        }

        /// <summary>
        ///     写ISO11784/85 TAG ID数据区（采用标准方式）
        /// </summary>
        /// <param name="oIsoData">卡标签数据</param>
        /// <param name="bLock">是否锁定</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WriteHDX(ISO11784 oIsoData, bool bLock)
        {
            // The HDX data become a 16-byte buffer whose four 4-byte slices, at offsets 0, 4, 8
            // and 12, go to blocks 24 to 27.
            var oWriteBuff = Assistant.ToBytes(oIsoData.CreateHDX(), 0, 16, true);

            // Blocks are written in order, and the method stops at the first failure. Earlier
            // blocks stay written, and locked if bLock was true; a failure at block 26, for
            // example, leaves blocks 24 and 25 changed.
            if (!WriteBlock(24, oWriteBuff, 0, bLock))
            {
                return false;
            }
            if (!WriteBlock(25, oWriteBuff, 4, bLock))
            {
                return false;
            }
            if (!WriteBlock(26, oWriteBuff, 8, bLock))
            {
                return false;
            }
            if (!WriteBlock(27, oWriteBuff, 12, bLock))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     写ISO11784/85 TAG ID数据区（采用密码方式）。
        /// </summary>
        /// <param name="oIsoData">卡标签数据</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <param name="bLock">是否锁定</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WriteHDX(ISO11784 oIsoData, byte[] oPwdBuff, int nPwdIndex, bool bLock)
        {
            // Same 16-byte layout over blocks 24 to 27, written with the password and with the
            // same stop-at-first-failure behaviour.
            var oWriteBuff = Assistant.ToBytes(oIsoData.CreateHDX(), 0, 16, true);

            if (!WriteBlock(24, oWriteBuff, 0, oPwdBuff, nPwdIndex, bLock))
            {
                return false;
            }
            if (!WriteBlock(25, oWriteBuff, 4, oPwdBuff, nPwdIndex, bLock))
            {
                return false;
            }
            if (!WriteBlock(26, oWriteBuff, 8, oPwdBuff, nPwdIndex, bLock))
            {
                return false;
            }
            if (!WriteBlock(27, oWriteBuff, 12, oPwdBuff, nPwdIndex, bLock))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     写ISO11784/85 TAG ID数据区（采用标准方式）。
        /// </summary>
        /// <param name="oIsoData">卡标签数据</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WriteHDX(ISO11784 oIsoData)
        {
            // Same 16-byte layout as the locking overloads.
            var oWriteBuff = Assistant.ToBytes(oIsoData.CreateHDX(), 0, 16, true);
            var oReadBuff = new byte[16];

            // All four blocks are read first in one 16-byte request; if they already match,
            // nothing is written.
            if (!ReadBlocks(24, 4, oReadBuff, 0)) return false;

            if (!Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 16))
            {
                // Each WriteBlock also skips its own block when its 4-byte slice already matches,
                // so only the blocks that differ are sent.
                if (!WriteBlock(24, oWriteBuff, 0))
                {
                    return false;
                }
                if (!WriteBlock(25, oWriteBuff, 4))
                {
                    return false;
                }
                if (!WriteBlock(26, oWriteBuff, 8))
                {
                    return false;
                }
                if (!WriteBlock(27, oWriteBuff, 12))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        ///     写ISO11784/85 TAG ID数据区（采用密码方式）。
        /// </summary>
        /// <param name="oIsoData">卡标签数据</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WriteHDX(ISO11784 oIsoData, byte[] oPwdBuff, int nPwdIndex)
        {
            // Same as the standard non-locking WriteHDX, but every read and write carries the
            // password.
            var oWriteBuff = Assistant.ToBytes(oIsoData.CreateHDX(), 0, 16, true);
            var oReadBuff = new byte[16];

            // A failed password read returns false before anything is written.
            if (!ReadBlocks(24, 4, oReadBuff, 0, oPwdBuff, nPwdIndex)) return false;

            if (!Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 16))
            {
                if (!WriteBlock(24, oWriteBuff, 0, oPwdBuff, nPwdIndex))
                {
                    return false;
                }
                if (!WriteBlock(25, oWriteBuff, 4, oPwdBuff, nPwdIndex))
                {
                    return false;
                }
                if (!WriteBlock(26, oWriteBuff, 8, oPwdBuff, nPwdIndex))
                {
                    return false;
                }
                if (!WriteBlock(27, oWriteBuff, 12, oPwdBuff, nPwdIndex))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        ///     比较ISO11784/85 TAG ID数据区中数据是否与卡中数据相等（采用密码方式）。
        /// </summary>
        /// <param name="oIsoData">卡标签数据</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool CheckHDX(ISO11784 oIsoData, byte[] oPwdBuff, int nPwdIndex)
        {
            // Returns true only when the 16 bytes read from blocks 24 to 27 equal the bytes built
            // from oIsoData. A read error also gives false, so false alone does not show whether
            // the data differ.
            var oWriteBuff = Assistant.ToBytes(oIsoData.CreateHDX(), 0, 16, true);
            var oReadBuff = new byte[16];

            if (!ReadBlocks(24, 4, oReadBuff, 0, oPwdBuff, nPwdIndex)) return false;

            if (!Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 16))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///     比较ISO11784/85 TAG ID数据区中数据是否与卡中数据相等（采用标准方式）。
        /// </summary>
        /// <param name="oIsoData">卡标签数据</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool CheckHDX(ISO11784 oIsoData)
        {
            // Same comparison with a standard read; a device error and a mismatch both give false.
            var oWriteBuff = Assistant.ToBytes(oIsoData.CreateHDX(), 0, 16, true);
            var oReadBuff = new byte[16];

            if (!ReadBlocks(24, 4, oReadBuff, 0)) return false;

            if (!Assistant.IsEqual(oReadBuff, 0, oWriteBuff, 0, 16))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///     写密码(32位), 密码必须锁定[采用标准方式]
        /// </summary>
        /// <param name="oPwdNeedWrite">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <param name="bLock">是否锁定</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WritePWD(byte[] oPwdNeedWrite, int nPwdIndex, bool bLock)
        {
            // Block 0x1E is block 30, the same block the standard WriteBlock reads as the password
            // when block 31 gets the PWDFLAG bit.
            return WriteBlock(0x1E, oPwdNeedWrite, nPwdIndex, bLock);
        }

        /// <summary>
        ///     写密码(32位), 密码必须锁定[采用密码方式]
        /// </summary>
        /// <param name="oPwdNeedWrite">密码数据</param>
        /// <param name="nDataIndex">密码数据起始索引</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <param name="bLock">是否锁定</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WritePWD(byte[] oPwdNeedWrite, int nDataIndex, byte[] oPwdBuff, int nPwdIndex, bool bLock)
        {
            // 同样需要先出示密码
            return WriteBlock(0x1E, oPwdNeedWrite, nDataIndex, oPwdBuff, nPwdIndex, bLock);
        }

        /// <summary>
        ///     写密码(32位), 密码不锁定[采用标准方式]
        /// </summary>
        /// <param name="oPwdNeedWrite">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WritePWD(byte[] oPwdNeedWrite, int nPwdIndex)
        {
            // Uses the non-locking standard overload, so a password that is already on the card is
            // not written again.
            return WriteBlock(0x1E, oPwdNeedWrite, nPwdIndex);
        }

        /// <summary>
        ///     写密码(32位), 密码不锁定[采用密码方式]
        /// </summary>
        /// <param name="oPwdNeedWrite">密码数据</param>
        /// <param name="nDataIndex">密码数据起始索引</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <returns>成功返回true,失败返回false。</returns>
        public bool WritePWD(byte[] oPwdNeedWrite, int nDataIndex, byte[] oPwdBuff, int nPwdIndex)
        {
            // 同样需要先出示密码
            return WriteBlock(0x1E, oPwdNeedWrite, nDataIndex, oPwdBuff, nPwdIndex);
        }

        /// <summary>
        ///     设置配置寄存器,可以选择WPR,FDR,ROA,OTP,PWD等位进行设置[采用标准方式]
        /// </summary>
        /// <param name="nFlag">配置寄存器标志位，可以为 WPRFLAG,ROAFLAG等标志，使用 | 可同时设置多个位。</param>
        /// <param name="bSet">True表示置位，False表示复位。</param>
        /// <param name="bLock">True表示锁定配置位，False不锁定。</param>
        /// <returns>成功返回true, 失败返回false。</returns>
        public bool SetConfig(uint nFlag, bool bSet, bool bLock)
        {
            // Read-modify-write of block 31: only bytes 2 and 3 change, and bytes 0 and 1 are
            // written back as read.
            var oReadBuff = new byte[4];

            if (!ReadBlocks(31, 1, oReadBuff, 0)) return false;

            if (bSet)
            {
                // nFlag / 65536 moves bits 16 to 31 down, and the byte cast keeps bits 16 to 23;
                // nFlag / 16777216 keeps bits 24 to 31. Example: WPRFLAG | PWDFLAG = 0x04800000
                // ORs 0x80 into byte 2 and 0x04 into byte 3.
                oReadBuff[2] |= (byte) (nFlag/65536);
                oReadBuff[3] |= (byte) (nFlag/16777216);
            }
            else
            {
                // The shifted value is complemented before the cast. For WPRFLAG, ~0x80 casts to
                // 0x7F and clears only that bit; for FDRFLAG, byte 2 gets ~0x100, which casts to
                // 0xFF and leaves the byte unchanged.
                oReadBuff[2] &= (byte) ~(nFlag/65536);
                oReadBuff[3] &= (byte) ~(nFlag/16777216);
            }
            // Goes through the locking standard WriteBlock. When the new byte 3 has bit 0x04 set,
            // that overload reads block 30 and verifies block 31 with it.
            return WriteBlock(31, oReadBuff, 0, bLock);
        }

        /// <summary>
        ///     设置配置寄存器,可以选择WPR,FDR,ROA,OTP,PWD等位进行设置[采用密码方式]
        /// </summary>
        /// <param name="nFlag">配置寄存器标志位
        ///     可以为 WPRFLAG,ROAFLAG等标志，使用 | 可
        ///     同时设置多个位。
        /// </param>
        /// <param name="bSet">True表示置位，False表示复位。</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <param name="bLock">True表示锁定配置位，False不锁定。</param>
        /// <returns>成功返回true, 失败返回false。</returns>
        public bool SetConfig(uint nFlag, bool bSet, byte[] oPwdBuff, int nPwdIndex, bool bLock)
        {
            var oReadBuff = new byte[4];

            // Same bit arithmetic as the standard SetConfig, but block 31 is read and written with
            // the password.
            if (!ReadBlocks(31, 1, oReadBuff, 0, oPwdBuff, nPwdIndex)) return false;

            if (bSet)
            {
                oReadBuff[2] |= (byte) (nFlag/65536);
                oReadBuff[3] |= (byte) (nFlag/16777216);
            }
            else
            {
                oReadBuff[2] &= (byte) ~(nFlag/65536);
                oReadBuff[3] &= (byte) ~(nFlag/16777216);
            }
            return WriteBlock(31, oReadBuff, 0, oPwdBuff, nPwdIndex, bLock);
        }

        /// <summary>
        ///     设置配置寄存器,可以选择WPR,FDR,ROA,OTP,PWD等位进行设置[采用标准方式]。
        /// </summary>
        /// <param name="nFlag">配置寄存器标志位，可以为 WPRFLAG,ROAFLAG等标志，使用 | 可同时设置多个位。</param>
        /// <param name="bSet">True表示置位，False表示复位。</param>
        /// <returns>成功返回true, 失败返回false。</returns>
        public bool SetConfig(uint nFlag, bool bSet)
        {
            var oReadBuff = new byte[4];

            // Same bit arithmetic as above, written through the non-locking standard WriteBlock,
            // which also takes the block-30 path when byte 3 gets bit 0x04.
            if (!ReadBlocks(31, 1, oReadBuff, 0)) return false;

            if (bSet)
            {
                oReadBuff[2] |= (byte)(nFlag / 65536);
                oReadBuff[3] |= (byte)(nFlag / 16777216);
            }
            else
            {
                oReadBuff[2] &= (byte)~(nFlag / 65536);
                oReadBuff[3] &= (byte)~(nFlag / 16777216);
            }
            return WriteBlock(31, oReadBuff, 0);
        }

        /// <summary>
        ///     设置配置寄存器,可以选择WPR,FDR,ROA,OTP,PWD等位进行设置[采用密码方式]
        /// </summary>
        /// <param name="nFlag">
        ///     配置寄存器标志位，可以为
        ///     WPRFLAG,ROAFLAG等标志，使用 | 可同时设置多个位。
        /// </param>
        /// <param name="bSet">True表示置位，False表示复位。</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <returns>成功返回true, 失败返回false。</returns>
        public bool SetConfig(uint nFlag, bool bSet, byte[] oPwdBuff, int nPwdIndex)
        {
            var oReadBuff = new byte[4];

            // Password read of block 31. The change below is written back with the non-locking
            // password overload.
            if (!ReadBlocks(31, 1, oReadBuff, 0, oPwdBuff, nPwdIndex)) return false;

            if (bSet)
            {
                oReadBuff[2] |= (byte) (nFlag/65536);
                oReadBuff[3] |= (byte) (nFlag/16777216);
            }
            else
            {
                oReadBuff[2] &= (byte) ~(nFlag/65536);
                oReadBuff[3] &= (byte) ~(nFlag/16777216);
            }

            return WriteBlock(31, oReadBuff, 0, oPwdBuff, nPwdIndex);
        }

        /// <summary>
        ///     读IC卡的配置寄存器
        /// </summary>
        /// <param name="nFlag">返回的配置信息</param>
        /// <param name="oPwdBuff">密码数据</param>
        /// <param name="nPwdIndex">密码起始索引</param>
        /// <returns>成功返回true, 失败返回false。</returns>
        public bool ReadConfig(out uint nFlag, byte[] oPwdBuff, int nPwdIndex)
        {
            var oReadBuff = new byte[4];

            if (!ReadBlocks(31, 1, oReadBuff, 0, oPwdBuff, nPwdIndex))
            {
                // An out parameter needs a value on every path, so a failed read gives 0; only the
                // return value tells that apart from an all-clear register.
                nFlag = 0;
                return false;
            }
            // Assembles the four bytes little-endian: 00 00 80 04 gives 0x04800000, which is
            // WPRFLAG | PWDFLAG. When byte 3 is 0x80 or more, the int sum wraps negative, and in
            // the default unchecked context the uint cast restores the same bit pattern.
            nFlag = (uint) (oReadBuff[0] + oReadBuff[1]*256 + oReadBuff[2]*65536 + oReadBuff[3]*16777216);

            return true;
        }

        /// <summary>
        ///     读IC卡的配置寄存器
        /// </summary>
        /// <param name="nFlag">返回的配置信息</param>
        /// <returns>成功返回true, 失败返回false</returns>
        public bool ReadConfig(out uint nFlag)
        {
            var oReadBuff = new byte[4];

            if (!ReadBlocks(31, 1, oReadBuff, 0))
            {
                nFlag = 0;
                return false;
            }
            // Same little-endian assembly as the password overload, from a standard read of block
            // 31.
            nFlag = (uint) (oReadBuff[0] + oReadBuff[1]*256 + oReadBuff[2]*65536 + oReadBuff[3]*16777216);

            return true;
        }
    }
}
