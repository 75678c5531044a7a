/*
 * Wraps the device's common command class (CLA 0x00) as typed calls: each public method fills a
 * Command with an instruction byte and its parameter bytes, runs it through the inherited
 * ExecuteCmd, and turns a nonzero reply ErrorCode into a DeviceException. The attribute reads
 * share one INS_GETATTR instruction and differ only in the one selector byte they send. Their
 * reply bytes are then length-checked and formatted as a string, an integer or a DateTime.
 * Multi-byte integers travel low byte first in both directions, except the device number, which is
 * printed last byte first. A port must be attached and opened through DeviceBase before any call.
 */
using System;

namespace DeviceSDK
{
    /// <summary>
    /// 设备主类
    /// </summary>
    public class Device : DeviceBase
    {
        #region 指令定义

        //定义255/0/0指令
        protected const byte CLA_COMMON = 0x00;
        /// <summary>
        /// Shared by all five attribute getters; the single parameter byte, one of the ATTR_
        /// values, picks which attribute the reply carries.
        /// </summary>
        protected const byte INS_GETATTR = 0x00;
        //子参数
        protected const byte ATTR_STATE = 0x00;
        protected const byte ATTR_DEVICENO = 0x01;
        protected const byte ATTR_DEVICEADDR = 0x02;
        protected const byte ATTR_DEVICEVER = 0x03; //软件版本
        protected const byte ATTR_DEVICETYPE = 0x04;

        //定义255/0/1指令
        protected const byte INS_SETATTR = 0x01;
        //定义255/0/2指令
        protected const byte INS_DEVICERESET = 0x02;
        //定义255/0/3指令
        protected const byte INS_BEEP = 0x03;
        //定义255/0/4指令
        protected const byte INS_DEVICEREAD = 0x04;
        //定义255/0/5指令
        protected const byte INS_DEVICEWRITE = 0x05;
        //定义255/0/6指令
        protected const byte INS_IOREAD = 0x06;
        //定义255/0/7指令
        protected const byte INS_IOWRITE = 0x07;
        //定义255/0/8指令
        protected const byte INS_GETTIME = 0x08;
        //定义255/0/9指令
        protected const byte INS_SETTIME = 0x09;

        //0x11
        protected const byte ATTR_DEBUGMEMORY = 0x11;
        #endregion

        #region 构造函数和析构函数
        /// <summary>
        /// Leaves the port unset, so Attach must be called before Open or any command.
        /// </summary>
        public Device() { }

        public Device(IPacketPort oPort) : base(oPort) { }

        /// <summary>
        /// DeviceBase chooses the port class from the name prefix: USB or HID gives an HIDPort, COM
        /// or \\.\COM a SerialPort, and the parameter string goes to that port's constructor.
        /// </summary>
        public Device(string strPortName, string strParams): base(strPortName, strParams) { }

        #endregion

        #region 基本的设备操作
        /// <summary>
        /// 获得模块IP
        /// </summary>
        /// <returns>模块IP字符串（4个8位二进制数，以空格隔开）</returns>
        public virtual string GetDeviceAddr()
        {
            // Command with a one-byte parameter area; slot 0 carries the attribute selector.
            Command oCmd = new Command(CLA_COMMON, INS_GETATTR, 0x01);
            oCmd.Params[0] = ATTR_DEVICEADDR;
            Response rsp = ExecuteCmd(oCmd);
            // Device-side failures surface as a DeviceException carrying the device's own error
            // code; the same check follows every ExecuteCmd call in this class.
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
            // A reply with fewer than four parameter bytes is treated as a malformed packet rather
            // than read past its end.
            if (rsp.ParamsLen < 4)
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_PACKET);

            // Only the first four bytes are formatted; any extra reply bytes are ignored.
            return Miscellaneous.Assistant.ToHexString(rsp.Params, 0, 4);
        }

        /// <summary>
        /// 获得设备秘钥
        /// </summary>
        public virtual string GetDeviceNo()
        {
            Command oCmd = new Command(CLA_COMMON, INS_GETATTR, 0x01);
            oCmd.Params[0] = ATTR_DEVICENO;
            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
            if (rsp.ParamsLen < 4)
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_PACKET);

            // Bytes are printed in reverse order, two uppercase hex digits each, so reply bytes 78
            // 56 34 12 give "12345678".
            return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}",
                                    rsp.Params[3],rsp.Params[2],rsp.Params[1],rsp.Params[0]);

        }
        /// <summary>
        /// 获得设备状态
        /// <para/>1：未知错误
        /// <para/>2：数据存储错误
        /// </summary>
        public virtual int GetDeviceState()
        {
            Command oCmd = new Command(CLA_COMMON, INS_GETATTR, 0x01);
            oCmd.Params[0] = ATTR_STATE;
            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
            // State needs four bytes because it is decoded as a 32-bit integer from offset 0.
            if (rsp.ParamsLen < 4)
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_PACKET);

            return Miscellaneous.Assistant.ToInt32(rsp.Params, 0, true);
        }

        /// <summary>
        /// 获得设备型号
        /// <para>0x0100：U10/U10-232</para>
        /// <para>0x0400：U10-Mag</para>
        /// <para>0x0200：U10-ICR</para>
        /// <para>0x0800：U10-OCR</para>
        /// <para>0x1000：U10-A1356(1bit)</para>
        /// <para>0x1008：U10-A1356(8bit)</para>
        /// <para/>
        /// <para>0x0180：U11/U11-232</para>
        /// <para/>
        /// <para>0x0020：U20/U20-232</para>
        /// <para>0x0220：U20-QR</para>
        /// <para>0x0a20：U20-QR-OCRA</para>
        /// <para>0x0820：U20-OCRA</para>
        /// <para>0x0620：U20-ICRA (V11:2012.11.12)</para>
        /// <para>0x2420：U20-ICR (IC卡)</para>
        /// <para>0x4420：U20-ICR (NFC)</para>
        /// <para>0x6420：U20-ICR (IC+NFC)</para>
        /// <para>0x0a20：U20-MICROA</para>
        /// <para>0x0820：U20-OCRA</para>
        /// <para/>
        /// <para>0x0040：U30/U30-232</para>
        /// <para>0x0240：U30-QR</para>
        /// <para>0x0a40：U30-QR-OCRA</para>
        /// <para>0x0840：U30-OCRA</para>
        /// <para>0x0640：U30-ICRA (V11:2012.11.12)</para>
        /// <para>0x2440：U30-ICR (IC卡)</para>
        /// <para>0x6440：U30-ICR (IC,IM卡)</para>
        /// <para/>
        /// <para>0x0080：U40/U40-232</para>
        /// <para>0x0280：U40-QR</para>
        /// <para>0x0A80：U40-QR-OCRA</para>
        /// <para>0x0880：U40-OCRA</para>
        /// <para>0x0680：U40-ICRA (V11:2012.11.12)</para>
        /// <para>0x2480：U40-ICR (IC卡)</para>
        /// <para>0x4480：U40-ICR (NFC)</para>
        /// <para>0x6480：U40-ICR (IC+NFC)</para>
        /// <para>0x2480：U40-A1356</para>
        /// <para>0x0a80：U40-A9626</para>
        /// <para>0x0880：U40-A9912</para>
        /// <para>0x0A80：U40-MICROA</para>
        /// <para>0x0880：U40-OCRA</para>
        /// <para>=========================</para>
        /// <para>0x0040：U50</para>
        /// <para>0x0240：U50-QR</para>
        /// <para>0x0840：U50-OCRA</para>
        /// <para>0x0a40：U50-QR-OCRA</para>
        /// <para>0x0640：U50-ICRA</para>
        /// <para>0x2440：U50-ICR (IC卡)</para>
        /// <para>0x6440：U50-ICR (二代证)</para>
        /// <para>0x0a40：U50-MICROA</para>
        /// <para>0x0840：U50-OCRA</para>
        /// <para/>
        /// <para>0x0058：U51266/U51266-232</para>
        /// <para>0x2458：U51266-ICR (接触式)</para>
        /// <para>0x4458：U51266-ICR (非接触式)</para>
        /// <para>0x6458：U51266-ICR (接触+非接触)</para>
        /// <para/>
        /// <para>0x0059：U51269/U51269-232</para>
        /// <para>0x2459：U51269-ICR (接触式)</para>
        /// <para>0x4459：U51269-ICR (非接触式)</para>
        /// <para>0x6459：U51269-ICR (接触+非接触)</para>
        /// <para/>
        /// <para>0x0065：U51356/U51356-232</para>
        /// <para>0x2465：U51356-ICR (接触式)</para>
        /// <para>0x4465：U51356-ICR (非接触式)</para>
        /// <para>0x6465：U51356-ICR (接触+非接触)</para>
        /// <para/>
        /// <para>0x0067：U51266/U51266-232</para>
        /// <para>0x2465：U51266-ICR (接触式)</para>
        /// <para>0x4465：U51266-ICR (非接触式)</para>
        /// <para>0x6465：U51266-ICR (接触+非接触)</para>
        /// </summary>
        public virtual string GetDeviceType()
        {
            // Same attribute-read pattern as the other getters, selecting the type code.
            Command oCmd = new Command(CLA_COMMON, INS_GETATTR, 0x01);
            oCmd.Params[0] = ATTR_DEVICETYPE;
            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
            // The type code is two bytes, so only two are required here, unlike the four-byte
            // attributes.
            if (rsp.ParamsLen < 2)
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_PACKET);

            // The two bytes are rendered in reply order through ToHexString.
            return Miscellaneous.Assistant.ToHexString(rsp.Params, 0, 2);
        }
        /// <summary>
        /// 获得设备软件版本
        /// </summary>
        public virtual string GetDeviceVersion()
        {
            Command oCmd = new Command(CLA_COMMON, INS_GETATTR, 0x01);
            oCmd.Params[0] = ATTR_DEVICEVER;
            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
            if (rsp.ParamsLen < 2)
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_PACKET);

            // Major and minor bytes are both printed as two hex digits, so reply bytes 01 0A give
            // "01.0A", not "1.10".
            return string.Format("{0:X2}.{1:X2}", rsp.Params[0], rsp.Params[1]);
        }

        /// <summary>
        /// 蜂鸣器鸣响。该命令可以立即终止前一条蜂鸣命令（包括无限的蜂鸣命令）
        /// </summary>
        /// <param name="Freq">蜂鸣器发声频率（单位Hz），设置为0时使用系统默认设置</param>
        /// <param name="iCount">蜂鸣器的鸣响次数。设置为0时采用系统默认设置，设置为-1时为无限次数。</param>
        /// <param name="iOn">每次鸣响持续时间（单位10ms）。设置为0时采用系统默认设置</param>
        /// <param name="iOff">每次鸣响结束后的等待持续时间（单位10ms）。设置为0时采用系统默认设置。</param>
        public virtual void DoBeep(short Freq, short iCount, short iOn, short iOff)
        {
            // Ten parameter bytes: two leading zero bytes, then Freq, iCount, iOn and iOff, each
            // as a 16-bit value low byte first.
            Command oCmd = new Command(CLA_COMMON, INS_BEEP, 0x0a);
            oCmd.Params[0] = 0;
            oCmd.Params[1] = 0;
            // Example: Freq 2700 (0x0A8C) becomes 8C then 0A; iCount -1 is 0xFFFF as a short and
            // becomes FF FF, the infinite-repeat value.
            oCmd.Params[2] = (byte)(Freq & 0x00ff);
            oCmd.Params[3] = (byte)(((Freq & 0xff00) >> 8) & 0xff);
            oCmd.Params[4] = (byte)(iCount & 0x00ff);
            oCmd.Params[5] = (byte)(((iCount & 0xff00) >> 8) & 0xff);
            oCmd.Params[6] = (byte)(iOn & 0x00ff);
            oCmd.Params[7] = (byte)(((iOn & 0xff00) >> 8) & 0xff);
            oCmd.Params[8] = (byte)(iOff & 0x00ff);
            oCmd.Params[9] = (byte)(((iOff & 0xff00) >> 8) & 0xff);

            // No reply payload is checked; only the error code matters for a beep.
            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
        }

        /// <summary>
        /// 格式化设备
        /// </summary>
        public virtual void Format()
        {
            // Formats with a fixed built-in password and an eight-byte zeroed info block.
            Format("FOFIA305", new byte[8]);
        }

        /// <summary>
        /// 格式化设备
        /// </summary>
        /// <param name="strPwd">格式化密码，该字符串的前8个字符有效，缺少部分以 0x00 补齐。</param>
        /// <param name="oInfo">写入设备内部tsf文件中的附加信息</param>
        public virtual void Format(string strPwd, byte[] oInfo)
        {
            // Sixteen parameter bytes: the password in slots 0..7 and the info block in slots
            // 8..15.
            Command oCmd = new Command(CLA_COMMON, INS_DEVICERESET, 0x10);
            int i;
            for (i = 0; i < 8 && i < strPwd.Length; i++)
            {
                // Each char is cut to its low byte; characters past the eighth are dropped, and
                // unfilled slots keep whatever Command put there.
                oCmd.Params[i] = (byte)strPwd[i];
            }

            for (i = 0; i < 8 && i < oInfo.Length; i++)
            {
                // Info bytes beyond the eighth are ignored; a shorter array leaves the remaining
                // slots untouched.
                oCmd.Params[i + 8] = oInfo[i];
            }

            // As with the beep, success is judged solely by the reply's error code.
            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
        }

        /// <summary>
        /// 进行IO读取，该函数保留
        /// </summary>
        /// <param name="nPort">该参数忽略</param>
        /// <returns>IO口值</returns>
        public virtual uint ReadIO(int nPort)
        {
            // Sends a command with no parameter bytes and reads the reply's parameters.
            Command oCmd = new Command(CLA_COMMON, INS_GETTIME, 0x00);
            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
            // A reply shorter than six parameter bytes is rejected as an invalid response.
            if (rsp.ParamsLen < 6)
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);

            if (rsp.ParamsLen < 4)
            {
                uint iVal = (uint)(rsp.Params[0] + rsp.Params[1] * 0x100 + rsp.Params[2] * 0x10000 + rsp.Params[3] * 0x1000000);

                return iVal;
            }
            return 0;
        }

        /// <summary>
        /// 进行IO输出，保留未用
        /// </summary>
        /// <param name="nPort">忽略，保留未用</param>
        /// <param name="nValue">IO值</param>
        public virtual void WriteIO(uint nPort, uint nValue)
        {
            // Eight parameter bytes: the port word then the value word, each low byte first; e.g.
            // nValue 0x12345678 is sent as 78 56 34 12 in slots 4..7.
            Command oCmd = new Command(CLA_COMMON, INS_IOWRITE, 0x08);
            oCmd.Params[0] = (byte)nPort;
            oCmd.Params[1] = (byte)(nPort >> 8);
            oCmd.Params[2] = (byte)(nPort >> 16);
            oCmd.Params[3] = (byte)(nPort >> 24);
            oCmd.Params[4] = (byte)nValue;
            oCmd.Params[5] = (byte)(nValue >> 8);
            oCmd.Params[6] = (byte)(nValue >> 16);
            oCmd.Params[7] = (byte)(nValue >> 24);

            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
        }

        /// <summary>
        /// 设置设备时钟
        /// </summary>
        /// <param name="dt">新的时间</param>
        public virtual void SetTime(DateTime dt)
        {
            Command oCmd = new Command(CLA_COMMON, INS_SETTIME, 0x08);
            // Only the last two digits of the year are sent (2024 becomes 24); GetTime adds 2000
            // back.
            oCmd.Params[0] = (byte)(dt.Year % 100);
            oCmd.Params[1] = (byte)dt.Month;
            oCmd.Params[2] = (byte)dt.Day;
            oCmd.Params[3] = (byte)dt.Hour;
            oCmd.Params[4] = (byte)dt.Minute;
            oCmd.Params[5] = (byte)dt.Second;
            // Milliseconds span two bytes low byte first, e.g. 500 (0x01F4) is sent as F4 01.
            oCmd.Params[6] = (byte)dt.Millisecond;
            oCmd.Params[7] = (byte)(dt.Millisecond >> 8);

            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
        }

        /// <summary>
        /// 读取设备时间
        /// <para/>如果发生异常，则抛出异常DeviceException
        /// </summary>
        public virtual DateTime GetTime()
        {
            // Empty parameter area; the reply carries year, month, day, hour, minute, second and
            // optionally milliseconds.
            Command oCmd = new Command(CLA_COMMON, INS_GETTIME, 0x00);
            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
            // Six bytes are the minimum for year to second; a seventh byte alone is not enough to
            // carry milliseconds.
            if (rsp.ParamsLen < 6)
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);

            DateTime dt;
            // Replies with 6 or 7 bytes yield whole seconds; 8 or more add the millisecond word
            // from bytes 6 and 7. Out-of-range fields make the DateTime constructor throw
            // ArgumentOutOfRangeException.
            if (rsp.ParamsLen < 8)
                dt = new DateTime(2000 + rsp.Params[0], rsp.Params[1], rsp.Params[2],
                                    rsp.Params[3], rsp.Params[4], rsp.Params[5]);
            else
                dt = new DateTime(2000 + rsp.Params[0], rsp.Params[1], rsp.Params[2],
                                    rsp.Params[3], rsp.Params[4], rsp.Params[5],
                                    rsp.Params[6] + rsp.Params[7] * 0x100);

            return dt;
        }

        /// <summary>
        /// 读取设备内部存储器
        /// </summary>
        /// <param name="nAddr">内存地址</param>
        /// <param name="oDataBuff">存储读出数据的数组，该数组的空间必须足够大</param>
        /// <param name="nOffeset">从数组的哪个位置开始保存数据</param>
        /// <param name="nLen">读取内存数据的长度</param>
        public virtual void ReadData(uint nAddr, byte[] oDataBuff, uint nOffeset, uint nLen)
        {
            // The request carries the start address and the length, each as four little-endian
            // bytes.
            Command oCmd = new Command(CLA_COMMON, INS_DEVICEREAD, 0x08);
            oCmd.Params[0] = (byte)nAddr;
            oCmd.Params[1] = (byte)(nAddr >> 8);
            oCmd.Params[2] = (byte)(nAddr >> 16);
            oCmd.Params[3] = (byte)(nAddr >> 24);
            oCmd.Params[4] = (byte)nLen;
            oCmd.Params[5] = (byte)(nLen >> 8);
            oCmd.Params[6] = (byte)(nLen >> 16);
            oCmd.Params[7] = (byte)(nLen >> 24);

            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
            // The reply must hold at least nLen bytes; only the first nLen are copied, starting at
            // nOffeset in the caller's buffer, which must have room for them.
            if (rsp.ParamsLen < nLen)
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);

            // Array.Copy throws if oDataBuff cannot hold nLen bytes from nOffeset.
            Array.Copy(rsp.Params, 0, oDataBuff, nOffeset, nLen);
        }
        /// <summary>
        /// 读取设备内部存储器数据
        /// </summary>
        /// <param name="nAddr">内存地址</param>
        /// <param name="nLen">读取内存数据的长度</param>
        /// <returns>返回读取的数据</returns>
        public virtual byte[] ReadData(uint nAddr, uint nLen)
        {
            // Allocates exactly nLen bytes and fills them from offset 0 via the four-argument
            // overload.
            byte[] arrData = new byte[nLen];
            this.ReadData(nAddr, arrData, 0, nLen);

            return arrData;
        }

        /// <summary>
        /// 写入设备内部存储器
        /// </summary>
        /// <param name="nAddr">内存地址</param>
        /// <param name="nLen">写入数据的长度</param>
        /// <param name="oDataBuff">存储要写入数据的数组，该数组的空间必须足够大</param>
        /// <param name="nOffeset">从数组的哪个位置开始获取数据</param>
        public virtual void WriteData(uint nAddr, uint nLen,byte[] oDataBuff, uint nOffeset)
        {
            // The parameter area is the eight header bytes plus the data itself, so its length is
            // 8 + nLen cast to short.
            Command oCmd = new Command(CLA_COMMON, INS_DEVICEWRITE, (short)(0x08+nLen));
            oCmd.Params[0] = (byte)nAddr;
            oCmd.Params[1] = (byte)(nAddr >> 8);
            oCmd.Params[2] = (byte)(nAddr >> 16);
            oCmd.Params[3] = (byte)(nAddr >> 24);
            oCmd.Params[4] = (byte)nLen;
            oCmd.Params[5] = (byte)(nLen >> 8);
            oCmd.Params[6] = (byte)(nLen >> 16);
            oCmd.Params[7] = (byte)(nLen >> 24);
            // With a null buffer the data area is sent as Command created it; otherwise nLen bytes
            // from nOffeset are placed after the header.
            if (oDataBuff != null)
                Array.Copy(oDataBuff, nOffeset, oCmd.Params, 8, nLen);

            // The parameter area can exceed one transport packet; DeviceBase.SendCmd sends it as a
            // series of frames.
            Response rsp = ExecuteCmd(oCmd);
            if (rsp.ErrorCode != DeviceException.S_OK)
                throw new DeviceException(rsp.ErrorCode);
        }
        /// <summary>
        /// 写入设备内部存储器
        /// </summary>
        /// <param name="nAddr">内存地址</param>
        /// <param name="nLen">写入数据的长度</param>
        /// <param name="oDataBuff">存储要写入数据的数组，该数组的空间必须足够大</param>
        public virtual void WriteData(uint nAddr, uint nLen, byte[] oDataBuff)
        {
            // Same write, taking data from the start of oDataBuff.
            WriteData(nAddr, nLen, oDataBuff, 0x00);
        }
        #endregion
    }
}
