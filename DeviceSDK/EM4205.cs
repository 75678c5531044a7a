/*
 * Drives an EM4205 tag through a reader Device. Each operation builds one reader Command whose
 * first bytes hold the card type, an instruction and the current _encoder value, then runs it with
 * m_oDevice.ExecuteCmd. On a reader error, the command stores the code in m_iErrorCode, pauses 50
 * ms and returns false. ReadPage, WritePage and Protect are the building blocks: Active,
 * ChangeFDXB, CheckFDXB, ChangePigeon and CheckId64 use them to read, compare and rewrite data
 * pages 5 to 8, while WriteConfig reads, merges, writes and re-reads the configuration word in
 * page 4 before passing to FusePigeon or FuseFDXB for the protect command. The _encoder field is
 * shared state that every command sends, and Active tries one value and then the other, so later
 * page calls use whichever value Active left. The Format methods change data first and
 * configuration second, while the FuseFDXB overload taking ISO11784 only checks the data before
 * configuring.
 */
namespace DeviceSDK
{
    using DeviceSDK.Miscellaneous;
    using System;
    /// <summary>
    /// EM4205读写类
    /// </summary>
    public class EM4205 : CardBase
    {
        /// <summary>
        /// Every command below puts this card type in Params[1], one of the INS_ values in
        /// Params[2] and _encoder in Params[3]. The EM4205_CONFIG_ values below are bit fields of
        /// the 32-bit page 4 word, added together because their bits do not overlap: LWR8
        /// (8&lt;&lt;14 = 0x20000) + BC (0x80) + 4K (0x0F) = 0x2008F.
        /// </summary>
        private const byte ICC_TYPE_EM4205 = 0xE3;

        /// <summary>
        ///EM4205登陆
        /// </summary>
        private const byte  INS_EM4205_LOGIN = 0;
        /// <summary>
        ///EM4205读数据
        /// </summary>
        private const byte  INS_EM4205_READ = 1;
        /// <summary>
        ///EM4205写数据
        /// </summary>
        private const byte  INS_EM4205_WRITE = 2;
        /// <summary>
        ///EM4205增加了一条写保护指令
        /// </summary>
        private const byte  INS_EM4205_PROTECT = 3;

        /// <summary>
        /// 标签报错
        /// </summary>
        public const byte IFD_CODER_ERROR = 0x00;
        /// <summary>
        /// 编码方式1--标签调制
        /// </summary>
        public const byte IFD_CODER_MC = 0x10;
        /// <summary>
        /// 编码方式2--标签调制
        /// </summary>
        public const byte IFD_CODER_BC = 0x20;
        /// <summary>
        /// 编码方式1--阅读器调制
        /// </summary>
        public const byte IFD_CODER_4K = 0x02;
        /// <summary>
        /// 编码方式2--阅读器调制
        /// </summary>
        public const byte IFD_CODER_2K = 0x01;
        /// <summary>
        /// 放大倍数32
        /// </summary>
        public const uint EM4205_CONFIG_2K = (uint)31;
        /// <summary>
        /// 放大倍数64
        /// </summary>
        public const uint EM4205_CONFIG_4K = (uint)15;
        /// <summary>
        /// 放大倍数128
        /// </summary>
        public const uint EM4205_CONFIG_8K = (uint)7;
        /// <summary>
        /// 放大倍数256
        /// </summary>
        public const uint EM4205_CONFIG_16K = (uint)3;
        /// <summary>
        /// 编码方式1
        /// </summary>
        public const uint EM4205_CONFIG_MC = (uint)64;
        /// <summary>
        /// 编码方式2
        /// </summary>
        public const uint EM4205_CONFIG_BC = (uint)128;
        /// <summary>
        /// 频率倍数8
        /// </summary>
        public const uint EM4205_CONFIG_LWR5 = (uint)5 << 14;
        /// <summary>
        /// 频率倍数10
        /// </summary>
        public const uint EM4205_CONFIG_LWR6 = (uint)6 << 14;
        /// <summary>
        /// 频率倍数12
        /// </summary>
        public const uint EM4205_CONFIG_LWR7 = (uint)7 << 14;
        /// <summary>
        /// 频率倍数16
        /// </summary>
        public const uint EM4205_CONFIG_LWR8 = (uint)8 << 14;
        /// <summary>
        /// 频率倍数18
        /// </summary>
        public const uint EM4205_CONFIG_LWR9 = (uint)9 << 14;
        /// <summary>
        /// 频率倍数20
        /// </summary>
        public const uint EM4205_CONFIG_LWR10 = (uint)10 << 14;
        /// <summary>
        /// 频率倍数22
        /// </summary>
        public const uint EM4205_CONFIG_LWR11 = (uint)11 << 14;
        /// <summary>
        /// 频率倍数24
        /// </summary>
        public const uint EM4205_CONFIG_LWR12 = (uint)12 << 14;
        /// <summary>
        /// 频率倍数26
        /// </summary>
        public const uint EM4205_CONFIG_LWR13 = (uint)13 << 14;
        /// <summary>
        /// 鸽子标签，8:1 编码 64k
        /// </summary>
        public const uint EM4205_CONFIG_PIGEON = (uint)1 << 26;
        /// <summary>
        /// 读加密表示
        /// </summary>
        public const uint EM4205_CONFIG_READLOGIN = (uint)4 << 16;
        /// <summary>
        /// 写加密表示
        /// </summary>
        public const uint EM4205_CONFIG_WRITELOGIN = (uint)1 << 20;
        /// <summary>
        /// RF/64
        /// </summary>
        public const uint EM4205_CONFIG_RTF = (uint)1 << 24;

        /// <summary>
        /// EM4205默认编码
        /// </summary>
        protected byte _encoder = 0x22;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oReader">阅读器</param>
        public EM4205(Device oReader) : base(oReader)
        {
        }

        /// <summary>
        /// 计算UID的字符串表示
        /// </summary>
        /// <param name="oUID">UID</param>
        /// <returns>UID的字符串表示</returns>
        public static string UIDString(byte[] oUID)
        {
            // Prints the bytes in reverse order, two hex digits each, so oUID {0x01, 0x02, 0x03,
            // 0x04} gives "04030201"; only the first four bytes are used, and a shorter array
            // throws IndexOutOfRangeException.
            return String.Format("{0:X2}{1:X2}{2:X2}{3:X2}",
                                 oUID[3], oUID[2], oUID[1], oUID[0]);
        }

        /// <summary>
        /// 获取/设置EM4205编码
        /// </summary>
        public byte Encoder
        {
            get
            {
                return _encoder;
            }
            set
            {
                // No check here; a value other than 0x22 or 0x11 is sent unchanged by the page
                // methods but makes the parameterless Active throw.
                _encoder = value;
            }
        }

        /// <summary>
        /// 激活EM4205
        /// </summary>
        /// <returns>EM4205激活成功</returns>
        [System.Obsolete]
        public new byte[] Active()
        {
            // Hides the base Active and passes the stored _encoder, so it throws when Encoder was
            // set to anything but 0x22 or 0x11.
            return Active(_encoder);
        }

        /// <summary>
        /// 激活EM4205
        /// </summary>
        /// <param name="encode">编码方式</param>
        /// <returns>EM4205激活成功</returns>
        public byte[] Active(byte encode)
        {
            // Receives page 1 on success; the method returns either this buffer or null.
            byte[] tmpBuff = new byte[4];
            // Only two encodings are accepted; from the constants above, 0x22 is IFD_CODER_BC |
            // IFD_CODER_4K and 0x11 is IFD_CODER_MC | IFD_CODER_2K, matching the config words
            // written below.
            if (encode != 0x22 && encode != 0x11)
            {
                throw new Exception("输入参数异常!");
            }
            // Set before the read because ReadPage sends the _encoder field, not a parameter.
            _encoder = encode;
            System.Threading.Thread.Sleep(50);   //wait for a while                
            // First attempt: if the tag answers page 1 with the requested encoding, nothing is
            // written and the page data is returned.
            if (ReadPage(1, tmpBuff, 0) == true)
            {
                return tmpBuff;
            }

            // Otherwise retry with the other encoding; if that read also fails, _encoder is left
            // at the other value and null is returned.
            if (encode == 0x22)
            {
                _encoder = 0x11;
            }
            else
            {
                _encoder = 0x22;
            }

            if (ReadPage(1, tmpBuff, 0) == true)
            {
                uint val;
                if (encode == 0x22)
                {
                    // For 0x22: LWR8 + BC + 4K = 0x20000 + 0x80 + 0x0F = 0x2008F, the same word
                    // ConfigFDXB uses.
                    val = EM4205_CONFIG_LWR8 + EM4205_CONFIG_BC + EM4205_CONFIG_4K;
                }
                else
                {
                    // For 0x11: PIGEON + MC + 2K = 0x4000000 + 0x40 + 0x1F = 0x400005F, the same
                    // word ConfigPigeon uses; unlike WriteConfig, this path does not keep login
                    // bits already in page 4.
                    val = EM4205_CONFIG_PIGEON + EM4205_CONFIG_MC + EM4205_CONFIG_2K;
                }

                // The write goes out with the requested encoding restored, not the one that just
                // answered; if WritePage fails, _encoder stays at the requested value and null is
                // returned.
                _encoder = encode;
                if (WritePage(4, val)  == true)
                {
                    return tmpBuff;
                }
            }

            return null;

        }
        /// <summary>
        /// EM4205登陆
        /// </summary>
        /// 参数实例：输入参数：[00,06,03,11,4E,1E,03,FF]
        /// 输入参数1：该字符串固定长度为4个字节，用于说明指令域
        /// 输入参数2：卡片序列号4字节
        /// 输出参数：无
        /// 输出参数：无
        /// <param name="PassWord">4Byte卡片序列号</param>
        /// <returns>登陆成功</returns>
        public bool Login(byte[] PassWord)
        {
            // Params layout shared by all commands here: byte 0 is zero, byte 1 card type, byte 2
            // instruction, byte 3 current _encoder, and the rest depends on the instruction; Login
            // puts four password bytes in 4-7, so PassWord needs at least four bytes.
            Command oCmd = new Command(0x11, Convert.ToByte(4),Convert.ToByte(8));
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4205;
            oCmd.Params[2] = INS_EM4205_LOGIN;
            oCmd.Params[3] = _encoder;
            Array.Copy(PassWord, 0, oCmd.Params, 4, 4);
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            // Any nonzero ErrorCode is kept in m_iErrorCode for the caller, and the 50 ms pause
            // happens before false is returned; the page methods below do the same.
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                System.Threading.Thread.Sleep(50);   //wait for a while
                return false;
            }

            return true;
        }
        /// <summary>
        /// 读EM4205
        /// </summary>
        /// <example>
        /// 参数实例：输入参数：[00,02,01,07,03,00,00,00]
        /// 输入参数1：该字符串固定长度为4个字节，用于说明指令域
        /// 输入参数2：模块号-1byte
        /// 输出参数：[01,03,4E,1E,77]
        /// 输出参数1：全是1表示没有例测到标签，虽然报错，但是可认为是成功
        /// </example>
        /// <param name="nPage">EM4205的页地址</param>
        /// <param name="DataBuff">读取的四Byte数据</param>
        /// <param name="nIndex">读取的四Byte数据放到数据中的位置</param>
        /// <returns>读取成功</returns>
        public bool ReadPage(byte nPage, byte[] DataBuff, int nIndex)
        {
            Command oCmd = new Command(0x11, Convert.ToByte(4),Convert.ToByte(8));
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4205;
            oCmd.Params[2] = INS_EM4205_READ;
            oCmd.Params[3] = _encoder;
            // Page number goes in byte 4; bytes 5-7 stay zero.
            oCmd.Params[4] = nPage;
            oCmd.Params[5] = 0x00;
            oCmd.Params[6] = 0x00;
            oCmd.Params[7] = 0x00;
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                System.Threading.Thread.Sleep(50);   //wait for a while
                return false;
            }
            // An error-free response shorter than four bytes is thrown as a protocol fault rather
            // than returned as false.
            if (oRes.ParamsLen < 4)
            {
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }
            // Only the first four response bytes are copied, so DataBuff needs room at nIndex
            // through nIndex + 3.
            Array.Copy(oRes.Params, 0, DataBuff, nIndex, 4);
            return true;
        }

        /// <summary>
        /// Same read command as the array overload, but the four response bytes are joined
        /// little-endian into one word, the form WriteConfig and CheckFDXB use for page 4.
        /// </summary>
        public bool ReadPage(byte nPage, out uint val)
        {
            Command oCmd = new Command(0x11, Convert.ToByte(4), Convert.ToByte(8));
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4205;
            oCmd.Params[2] = INS_EM4205_READ;
            oCmd.Params[3] = _encoder;
            oCmd.Params[4] = nPage;
            oCmd.Params[5] = 0x00;
            oCmd.Params[6] = 0x00;
            oCmd.Params[7] = 0x00;
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                // val is zero whenever false is returned for a reader error.
                val = 0;
                System.Threading.Thread.Sleep(50);   //wait for a while
                return false;
            }
            if (oRes.ParamsLen < 4)
            {
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }
            // Params[0] is the lowest byte: response {0x8F, 0x00, 0x02, 0x00} gives 0x0002008F.
            val = oRes.Params[0] + oRes.Params[1] * 0x100u + oRes.Params[2] * 0x10000u + oRes.Params[3] * 0x1000000u;

            return true;
        }
        /// <summary>
        /// 写EM4205
        /// </summary>
        /// <example>
        /// 参数实例：输入参数：[00,01,02,11,02,00,00,00,34,34,34,34]
        /// 输入参数1：该字符串固定长度为4个字节，用于说明指令域
        /// 输入参数2：模块号-1byte
        /// 输出参数：[01,03,4E,1E,77]
        /// 输出参数1：全是1表示没有例测到标签，虽然报错，但是可认为是成功
        /// </example>
        /// <param name="nPage">标签的页地址</param>
        /// <param name="DataBuff">要写入的数据</param>
        /// <param name="nIndex">写入数据的开始偏移</param>
        /// <returns>写入成功</returns>
        public bool WritePage(byte nPage, byte[] DataBuff, int nIndex)
        {
            // The write command is 12 bytes: the header and page bytes as in ReadPage, then four
            // data bytes at 8-11 taken from DataBuff starting at nIndex.
            Command oCmd = new Command(0x11, Convert.ToByte(4), Convert.ToByte(12));
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4205;
            oCmd.Params[2] = INS_EM4205_WRITE;
            oCmd.Params[3] = _encoder;
            oCmd.Params[4] = nPage;
            oCmd.Params[5] = 0x00;
            oCmd.Params[6] = 0x00;
            oCmd.Params[7] = 0x00;
            Array.Copy(DataBuff, nIndex, oCmd.Params, 8, 4);
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                System.Threading.Thread.Sleep(50);   //wait for a while
                return false;
            }
            // True only means the reader reported no error; the callers here confirm by reading
            // the page back.
            return true;
        }

        /// <summary>
        /// Splits val little-endian, the inverse of ReadPage(byte, out uint): 0x0002008F is sent as
        /// 8F 00 02 00.
        /// </summary>
        public bool WritePage(byte nPage, uint val)
        {
            Command oCmd = new Command(0x11, Convert.ToByte(4), Convert.ToByte(12));
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4205;
            oCmd.Params[2] = INS_EM4205_WRITE;
            oCmd.Params[3] = _encoder;
            oCmd.Params[4] = nPage;
            oCmd.Params[5] = 0x00;
            oCmd.Params[6] = 0x00;
            oCmd.Params[7] = 0x00;
            unchecked
            {
                oCmd.Params[8] = (byte)(val);
                oCmd.Params[9] = (byte)(val >> 8);
                oCmd.Params[10] = (byte)(val >> 16);
                oCmd.Params[11] = (byte)(val >> 24);
            }
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                System.Threading.Thread.Sleep(50);   //wait for a while
                return false;
            }
            return true;
        }
        /// <summary>
        /// 设置卡片保护或加密
        /// </summary>
        /// <example>
        /// 参数实例：输入参数：[00,06,03,11,4E,1E,03,FF]
        /// 输入参数1：该字符串固定长度为4个字节，用于说明指令域
        /// 输入参数2：标签的UID-4byte
        /// 输出参数：[01,03,4E,1E,77]
        /// 输出参数1：全是1表示没有例测到标签，虽然报错，但是可认为是成功
        /// </example>
        /// <param name="DataBuff">要写入的数据</param>
        /// <param name="nIndex">写入数据的开始偏移</param>
        /// <returns>设置成功</returns>
        public bool Protect(byte[] DataBuff, int nIndex)
        {
            // Same eight-byte layout as Login, with four bytes from DataBuff at nIndex in 4-7;
            // FusePigeon and FuseFDXB build those bytes from flag bits.
            Command oCmd = new Command(0x11, Convert.ToByte(4), Convert.ToByte(8));
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4205;
            oCmd.Params[2] = INS_EM4205_PROTECT;
            oCmd.Params[3] = _encoder;
            Array.Copy(DataBuff, nIndex, oCmd.Params, 4, 4);
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                System.Threading.Thread.Sleep(50);   //wait for a while
                return false;
            }
            return true;
        }

        /// <summary>
        /// 使用EM4205为FDX-B码改变UID及检查是否匹配
        /// </summary>
        /// <param name="oIsoData">用于创建FDX-B码的数据</param>
        /// <returns>修改成功或者UID码匹配</returns>
        public bool ChangeFDXB(ISO11784 oIsoData)
        {
            // The 16-byte FDX-B code maps onto pages 5 to 8, four bytes per page in order.
            byte[] arrCode = oIsoData.CreateFDXB().ToBytes(0, 16, true);
            // Each || chain below stops at the first failing page, leaving that call's error code
            // in m_iErrorCode.
            byte[] arrRead = new byte[16];
            //读页5-8
            if (!ReadPage(5, arrRead, 0) || 
                !ReadPage(6, arrRead, 4) ||
                !ReadPage(7, arrRead, 8) ||
                !ReadPage(8, arrRead, 12))
            {
                return false;
            }
            // Pages are written only when they differ, so a tag already holding the code is not
            // rewritten.
            if (!Assistant.IsEqual(arrRead, 0, arrCode, 0, 16))
            { //写页5-8
                if (!WritePage(5, arrCode, 0) ||
                    !WritePage(6, arrCode, 4) ||
                    !WritePage(7, arrCode, 8) ||
                    !WritePage(8, arrCode, 12))
                {
                    return false;
                }
                // Read back after writing, so the final comparison checks what the tag stored
                // rather than what was sent.
                if (!ReadPage(5, arrRead, 0) ||
                    !ReadPage(6, arrRead, 4) ||
                    !ReadPage(7, arrRead, 8) ||
                    !ReadPage(8, arrRead, 12))
                {
                    return false;
                }
            }
            // Equal data with nothing written passes straight through; a difference here means the
            // read-back did not match the write, reported as 768, while failed reads or writes
            // keep the reader's own code.
            if (!Assistant.IsEqual(arrRead, 0, arrCode, 0, 16))
            { 
                m_iErrorCode = 768;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 格式并且保护、锁定FDX-B卡
        /// </summary>
        /// <example>
        /// 参数实例：输入参数：[00,06,03,11,4E,1E,03,FF]
        /// 输入参数1：该字符串固定长度为4个字节，用于说明指令域
        /// 输入参数2：标签的UID-4byte
        /// 输出参数：[01,03,4E,1E,77]
        /// 输出参数1：全是1表示没有例测到标签，虽然报错，但是可认为是成功
        /// </example>
        /// <param name="oIsoData">用于创建FDX-B码的数据</param>
        /// <param name="bLockConfig">是否禁止修改配置</param>
        /// <param name="bLockData">是否保护数据</param>
        /// <returns>成功返回true,失败返回false</returns>
        public bool FuseFDXB(ISO11784 oIsoData,bool bLockConfig, bool bLockData)
        {
            // Compares pages 5 to 8 with the code and never writes them, so a tag holding other
            // data fails here with 768 before page 4 is touched.
            if (!CheckFDXB(oIsoData, false))
            {
                return false;
            }                
            return ConfigFDXB(bLockConfig,bLockData);
        }

        /// <summary>
        /// Unlike the FuseFDXB overload taking ISO11784, this writes the code when it differs, then
        /// configures.
        /// </summary>
        public bool FormatFDXB(ISO11784 oIsoData, bool bLockConfig, bool bLockData)
        {
            if (!ChangeFDXB(oIsoData))
            {
                return false;
            }
            return ConfigFDXB(bLockConfig, bLockData);
        }

        /// <summary>
        /// 设置FDX-B所需的EM4205，不改变UID
        /// </summary>
        /// <param name="bLockConfig">不锁定EM4205的配置，可以重复格式为FDX-B</param>
        /// <param name="bLockData">保护数据，可以防止被重复格式为FDX-B，且不知道密码的情况下不能读取UID</param>
        /// <returns>执行成功，返回true，否则返回false</returns>
        public bool ConfigFDXB(bool bLockConfig, bool bLockData)
        {
            // The word is 0x2008F; it has no PIGEON bit, so WriteConfig ends with FuseFDXB.
            return WriteConfig(EM4205.EM4205_CONFIG_LWR8 +
                               EM4205.EM4205_CONFIG_BC +
                               EM4205.EM4205_CONFIG_4K, bLockConfig, bLockData);
        }

        /// <summary>
        /// fdxConfig is the wanted page 4 word; true only if page 4 ends up equal to it after
        /// merging and the following fuse step succeeds.
        /// </summary>
        protected bool WriteConfig(uint fdxConfig, bool bLockConfig, bool bLockData)
        {
            uint oldConfig;
            if (!ReadPage(4, out oldConfig))
            {
                return false;
            }
            // + binds tighter than &, so the mask is 0x40000 + 0x100000 = 0x140000 and any login
            // bits already set are kept: old 0x4001F with wanted 0x2008F gives 0x6008F.
            fdxConfig |= (oldConfig & EM4205.EM4205_CONFIG_READLOGIN + EM4205.EM4205_CONFIG_WRITELOGIN);
            // Page 4 is written only when it would change, then read back and compared; a mismatch
            // returns false without setting m_iErrorCode.
            if (fdxConfig != oldConfig)
            {
                if (!WritePage(4, fdxConfig))
                {
                    return false;
                }
                if (!ReadPage(4, out oldConfig))
                {
                    return false;
                }
                if (oldConfig != fdxConfig)
                {
                    return false;
                }
            }
            // The fuse step runs even when page 4 needed no write, and the choice depends only on
            // the PIGEON bit of the wanted word.
            if ((fdxConfig & EM4205.EM4205_CONFIG_PIGEON) != 0)
            {
                return FusePigeon(bLockConfig, bLockData);
            }
            return FuseFDXB(bLockConfig, bLockData);
        }

        /// <summary>
        /// 设置鸽子标签EM4205的保护或锁定
        /// </summary>
        /// <param name="bLockConfig">是否锁定EM4205的配置</param>
        /// <param name="bLockData">是否保护数据</param>
        /// <returns>执行成功，返回true，否则返回false</returns>
        public bool FusePigeon(bool bLockConfig, bool bLockData)
        {
            // The four Protect bytes are iCmd little-endian: base 0x3, lock config adds 0x10, lock
            // data adds 0x20 | 0x40, so both flags give 0x73, sent as 73 00 00 00.
            byte[] arrCmd = new byte[4];
            uint iCmd = 0x3;
            if (bLockConfig)
            {
                iCmd |= 0x10;
            }
            if (bLockData)
            {
                iCmd |= 0x20 | EM4205.EM4205_CONFIG_MC;
            }
            arrCmd[0] = (byte)iCmd;
            arrCmd[1] = (byte)(iCmd >> 8);
            arrCmd[2] = (byte)(iCmd >> 0x10);
            arrCmd[3] = (byte)(iCmd >> 0x18);
            // With both flags false, no command is sent and the result is true.
            if (bLockConfig || bLockData)
            {
                return Protect(arrCmd, 0);
            }
            return true;
        }

        /// <summary>
        /// 设置FDX-B所需EM4205的保护或锁定
        /// </summary>
        /// <param name="bLockConfig">是否锁定EM4205的配置</param>
        /// <param name="bLockData">保护数据，可以防止被重复格式为FDX-B，且不知道密码的情况下不能读取UID</param>
        /// <returns>执行成功，返回true，否则返回false</returns>
        public bool FuseFDXB(bool bLockConfig, bool bLockData)
        {
            // Same scheme as FusePigeon, but lock data adds 0x20 | 0x40 | 0x80 | 0x100 (the shift
            // binds before |), so both flags give 0x1F3, sent as F3 01 00 00.
            byte[] arrCmd = new byte[4];
            uint iCmd = 0x3;
            if (bLockConfig)
            {
                iCmd |= 0x10;
            }
            if (bLockData)
            {
                iCmd |= 0x20 | EM4205.EM4205_CONFIG_MC | EM4205.EM4205_CONFIG_BC |
                        0x1 << 8;
            }
            arrCmd[0] = (byte)iCmd;
            arrCmd[1] = (byte)(iCmd >> 8);
            arrCmd[2] = (byte)(iCmd >> 0x10);
            arrCmd[3] = (byte)(iCmd >> 0x18);
            if (bLockConfig || bLockData)
            {
                return Protect(arrCmd, 0);
            }
            return true;
        }

        /// <summary>
        /// 检查FDX-B的配置是否正确程序已EM4205的数据是否吻合
        /// </summary>
        /// <param name="oIsoData">用于创建FDX-B码的数据</param>
        /// <param name="bConfig">是否检查EM4205的配置</param>
        /// <returns>执行成功返回true,失败返回false</returns>
        public bool CheckFDXB(ISO11784 oIsoData,bool bConfig)
        {
            // Same 16-byte code and page 5-8 read as ChangeFDXB, but nothing is written.
            byte[] arrCode = oIsoData.CreateFDXB().ToBytes(0, 16, true);
            byte[] arrRead = new byte[16];
            //读页5-8
            if (!ReadPage(5, arrRead, 0) ||
                !ReadPage(6, arrRead, 4) ||
                !ReadPage(7, arrRead, 8) ||
                !ReadPage(8, arrRead, 12))
            {
                return false;
            }
            if (!Assistant.IsEqual(arrRead, 0, arrCode, 0, 16))
            {
                // A data mismatch is flagged with 768; a configuration mismatch below returns
                // false without setting any code.
                m_iErrorCode = 768;
                return false;
            }
            if (bConfig)
            {
                unchecked
                {
                    // The expected word is 0x2008F plus whatever login bits page 4 already has, so
                    // the check passes with or without login set and fails on any other
                    // difference, including a pigeon configuration.
                    uint iCmd = EM4205.EM4205_CONFIG_LWR8 +
                                EM4205.EM4205_CONFIG_BC +
                                EM4205.EM4205_CONFIG_4K;
                    uint iCur = 0;
                    if (!ReadPage(4, out iCur))
                    {
                        return false;
                    }
                    iCmd |= iCur & (EM4205.EM4205_CONFIG_READLOGIN + EM4205.EM4205_CONFIG_WRITELOGIN);
                    if (iCmd != iCur)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the first four bytes of arrPwd to page 2 with the current encoding, so arrPwd
        /// needs at least four bytes.
        /// </summary>
        public bool WritePwd(byte[] arrPwd)
        {
            return WritePage(2, arrPwd, 0);
        }

        public bool ChangePigeon(ID64 oId64)
        {
            // The 8-byte code fills all of page 5 with bytes 0-3, the first two bytes of page 6
            // with bytes 4-5 and the first two bytes of page 7 with bytes 6-7.
            byte[] arrCode = oId64.CreateFDX().ToBytes(0, 8, false);
            byte[] arrRead = new byte[4];
            byte[] arrRead1 = new byte[4];
            byte[] arrRead2 = new byte[4];
            //读页5-7
            if (!ReadPage(5, arrRead, 0) ||
                !ReadPage(6, arrRead1, 0) ||
                !ReadPage(7, arrRead2, 0))
            {
                return false;
            }
            // Each page is written and read back only when its compared bytes differ; a read-back
            // mismatch sets 768.
            if (!Assistant.IsEqual(arrRead, 0, arrCode, 0, 4))
            { //写页5
                if (!WritePage(5, arrCode, 0))
                {
                    return false;
                }
                if (!ReadPage(5, arrRead, 0))
                {
                    return false;
                }
                if (!Assistant.IsEqual(arrRead, 0, arrCode, 0, 4))
                {
                    m_iErrorCode = 768;
                    return false;
                }
            }
            if (!Assistant.IsEqual(arrRead1, 0, arrCode, 4, 2))
            { //写页6
                // Only the first two bytes are replaced, so the last two bytes of page 6 are
                // written back as the tag already held them.
                Array.Copy(arrCode, 4, arrRead1, 0, 2);
                if (!WritePage(6, arrRead1, 0))
                {
                    return false;
                }
                if (!ReadPage(6, arrRead1, 0))
                {
                    return false;
                }
                if (!Assistant.IsEqual(arrRead1, 0, arrCode, 4, 2))
                {
                    m_iErrorCode = 768;
                    return false;
                }
            }

            if (!Assistant.IsEqual(arrRead2, 0, arrCode, 6, 2))
            { //写页7
                // As for page 6, the last two bytes of page 7 keep the values just read.
                Array.Copy(arrCode, 6, arrRead2, 0, 2);
                if (!WritePage(7, arrRead2, 0))
                {
                    return false;
                }
                if (!ReadPage(7, arrRead2, 0))
                {
                    return false;
                }
                if (!Assistant.IsEqual(arrRead2, 0, arrCode, 6, 2))
                {
                    m_iErrorCode = 768;
                    return false;
                }
            }
            return true;
        }

        public bool CheckId64(ID64 oId64)
        {
            // Rebuilds the 8-byte layout ChangePigeon writes from pages 5, 6 and 7 and compares
            // it; a mismatch leaves m_iErrorCode unchanged, and page 4 is not examined.
            byte[] arrCode = oId64.CreateFDX().ToBytes(0, 8, false);
            byte[] arrRead = new byte[4];
            byte[] arrRead1 = new byte[4];
            byte[] arrRead2 = new byte[4];
            byte[] arrTemp = new byte[8];
            //读页5-7
            if (!ReadPage(5, arrRead, 0) ||
                !ReadPage(6, arrRead1, 0) ||
                !ReadPage(7, arrRead2, 0))
            {
                return false;
            }
            Array.Copy(arrRead, arrTemp, 4);
            Array.Copy(arrRead1, 0, arrTemp, 4, 2);
            Array.Copy(arrRead2, 0, arrTemp, 6, 2);
            if (!Assistant.IsEqual(arrTemp, 0, arrCode, 0, 8))
            {
                return false;
            }
            return true;
        }

        public bool ConfigPigeon(bool bLockConfig, bool bLockData)
        {
            // The word is 0x4000000 + 0x40 + 0x1F = 0x400005F; its PIGEON bit makes WriteConfig
            // end with FusePigeon.
            return WriteConfig(EM4205.EM4205_CONFIG_PIGEON + EM4205.EM4205_CONFIG_MC + EM4205.EM4205_CONFIG_2K, bLockConfig, bLockData);
        }

        public bool FormatPigeon(ID64 oCode, bool bLockConfig, bool bLockData)
        {
            // Data first, then the page 4 configuration and optional fuse; a failed data change
            // stops before the configuration is touched.
            if (!ChangePigeon(oCode))
            {
                return false;
            }
            return ConfigPigeon(bLockConfig, bLockData);
        }
    }
}
