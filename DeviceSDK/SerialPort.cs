/*
 * Sends and receives protocol packets over a Win32 serial handle using a byte-stuffed frame. 0x1A
 * starts a frame and 0x17 ends it; either of those, or the escape 0x1B, inside the frame is sent
 * as 0x1B followed by the byte with bit 0x80 set. Each outgoing frame carries the four-byte
 * address before the packet bytes, and ReceivePacket undoes the stuffing with a small state
 * machine. Open sets 8 data bits, no parity and one stop bit at the stored baud rate and applies
 * the stored timeout. All byte I/O goes through ReadByte and WriteBytes, which require an open
 * handle.
 */
using System;

namespace DeviceSDK
{
    /// <summary>
    /// 串口操作类
    /// </summary>
    public class SerialPort : IPacketPort
    {
        private uint m_nTimeout;
        protected string m_strPort;
        protected IntPtr m_hPort = new IntPtr(Win32SDK.INVALID_HANDLE_VALUE);
        protected int m_baudrate;
        /// <summary>
        /// Fixed 252-byte limit reported as MaxPacketSize; ReceivePacket rejects frames that would
        /// store more than 252 bytes.
        /// </summary>
        protected byte m_packetSize = 252;
        /// <summary>
        /// Four-byte address prefixed to every sent frame; Open resets it to all 0xFF.
        /// </summary>
        protected byte[] m_address = new byte[4] { 0xff, 0xff, 0xff, 0xff };

        public SerialPort()		//默认串口1，波特率57600
        {
            m_strPort = "COM1";
            m_baudrate = 57600;
            // The handle is still invalid here, so the setter only stores the value; Open applies
            // it.
            Timeout = 2000;
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="strPortName">串口文件名,必须以"COM"开头</param>
        public SerialPort(string strPortName)
        {
            // Names of three characters or fewer, such as "COM" alone, are rejected.
            if (strPortName.Length <= 3)
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);

            if (strPortName.ToUpper().Substring(0, 3) != "COM" && strPortName.ToUpper().Substring(0, 7) != "\\\\.\\COM")
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);

            // Bare COM names get the "\\.\" device-namespace prefix, e.g. "com12" becomes
            // "\\.\COM12"; names already prefixed are only uppercased.
            if (strPortName.ToUpper().Substring(0, 3) == "COM")
                m_strPort = "\\\\.\\" + strPortName.ToUpper();
            else
                m_strPort = strPortName.ToUpper();
            m_baudrate = 57600;
            Timeout = 2000;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="strPortName">串口文件名,必须以"COM"开头</param>
        public SerialPort(string strPortName, string strParams)
        {
            if (strPortName.Length <= 3)
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);

            if (strPortName.ToUpper().Substring(0, 3) != "COM" && strPortName.ToUpper().Substring(0, 7) != "\\\\.\\COM")
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);

            if (strPortName.ToUpper().Substring(0, 3) == "COM")
                m_strPort = "\\\\.\\" + strPortName.ToUpper();
            else
                m_strPort = strPortName.ToUpper();
            m_baudrate = 57600;
            Timeout = 2000;

            // Parameters are name=value pairs split on ';' or ',', e.g. "BAUD=9600;TIMEOUT=1000";
            // unknown names are skipped and a non-integer value throws from int.Parse.
            if (strParams != null && strParams != "")
            {
                string[] arrParams = strParams.Split(new char[] {';', ','});//使用“，”和“；”分隔
                foreach(string strParam in arrParams)
                {
                    string[] arrNameVal = strParam.Split(new char[] {'='});//使用"="分隔符
                    if (arrNameVal[0].ToUpper() == "BAUD")
                        Baud = int.Parse(arrNameVal[1]);
                    else if (arrNameVal[0].ToUpper() == "TIMEOUT")
                        Timeout = int.Parse(arrNameVal[1]);
                }
            }


        }

        ~SerialPort()
        {
            Dispose(false);
        }

        protected bool m_bDisposed;
        
        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool bDispose)
        {
            if (!m_bDisposed)
            {
                m_bDisposed = true;
                // Dispose and the finalizer both just close the handle, once.
                this.Close();
            }
        }

        #region IPacketPort 成员

        public byte[] Address
        {
            get
            {
                // Returns the live array, so changes made through it alter the address sent by
                // SendPacket until the next Open resets it.
                return m_address;
            }
        }

        public void SetAddress(string strAddr)
        {
            byte[] arrTemp = Miscellaneous.Assistant.HexToBytes(strAddr);
            // Only the first four decoded bytes are used; fewer than four makes Array.Copy throw.
            Array.Copy(arrTemp, m_address, 4);
        }

        public string GetAddress()
        {
            return Miscellaneous.Assistant.ToHexString(m_address, 0, 4);
        }


        /// <summary>
        /// 串口文件名
        /// </summary>
        public string PortName
        {
            get
            {
                return m_strPort;
            }
            set
            {
                m_strPort = value;
            }
        }

        /// <summary>
        /// 最大单次发送的报文长度
        /// </summary>
        public byte MaxPacketSize
        {
            get
            {
                return m_packetSize;
            }
        }
        #endregion
        #region ICommPort 成员

        /// <summary>
        /// 串口波特率,通信时必须设置正确的串口波特率。
        /// </summary>
        public int Baud
        {
            get
            {
                return m_baudrate;
            }
            set
            {
                this.m_baudrate = value;
            }
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns>打开串口时返回true,否则返回false.</returns>
        public bool Open()
        {
            // Exclusive read/write open; returns false without touching other state if the port
            // cannot be opened.
            m_hPort = Win32SDK.CreateFile(
                                        this.m_strPort, 
                                        Win32SDK.GENERIC_READ | Win32SDK.GENERIC_WRITE, 
                                        0x0,
                                        IntPtr.Zero, 
                                        Win32SDK.OPEN_EXISTING, //存在
                                        0, //同步读写
                                        IntPtr.Zero
                                          );
            if (m_hPort == new IntPtr(Win32SDK.INVALID_HANDLE_VALUE)) return false;

            //设置为1Kb缓冲区
            Win32SDK.SetupComm(m_hPort, 1024, 1024);

            //设置端口参数
            Win32SDK.DCB dcb = new Win32SDK.DCB();
            // Current settings are read first so fields not set below keep the driver's values.
            Win32SDK.GetCommState(m_hPort, ref dcb);
            dcb.init( false,			//fBinary=FALSE
                        false,			//fParity=FALSE
                        false,			//fOutxCtsFlow=FALSE
                        0,				//fOutxDsrFlow=0
                        false,			//fIn
                        false,			//fErrorChar=FALSE
                        false,			//fNull=FALSE
                        false,			//fAbortOnError=FALSE
                        0				//fDtrControl=0
                    );
            // Line format is 8 data bits, no parity and one stop bit at the stored baud, so Baud
            // must be set before Open to take effect.
            dcb.BaudRate = this.m_baudrate;
            dcb.ByteSize = 8;
            dcb.Parity = (byte)Win32SDK.NOPARITY;
            dcb.StopBits = (byte)Win32SDK.ONESTOPBIT;
            dcb.XoffChar = 0;
            dcb.XonChar = 0;
            Win32SDK.SetCommState(m_hPort, ref dcb);

            // Every open applies the stored timeout and resets the address to all 0xFF. This runs
            // after the handle is valid, so the timeouts reach the driver.
            ApplyTimeout();
            m_address[0] = m_address[1] = m_address[2] = m_address[3] = 0xff;

            return true;
        }

        private void ApplyTimeout()
        {
            Win32SDK.COMMTIMEOUTS timeout;

            // Per Win32 COMMTIMEOUTS, a read may take 100 ms per requested byte plus m_nTimeout,
            // so with the default 2000 a one-byte ReadByte waits up to 2100 ms; writes allow 100
            // ms per byte plus 100 ms.
            timeout.ReadTotalTimeoutConstant = m_nTimeout;
            timeout.ReadTotalTimeoutMultiplier = 100;
            timeout.ReadIntervalTimeout = 100;
            timeout.WriteTotalTimeoutMultiplier = 100;
            timeout.WriteTotalTimeoutConstant = 100;
            Win32SDK.SetCommTimeouts(m_hPort, ref timeout);
        }

        /// <summary>
        /// 通信超时时间,单位为毫秒。
        /// </summary>
        public int Timeout
        {
            get 
            {
                return (int)m_nTimeout;
            }
            set 
            {
                m_nTimeout = (uint)value;
                // Always stored, and pushed to the driver only while the handle is open.
                if (m_hPort != new IntPtr(Win32SDK.INVALID_HANDLE_VALUE))
                    ApplyTimeout();
            }
        }
        /// <summary>
        /// 关闭串口
        /// </summary>
        public void Close()
        {
            if (m_hPort != new IntPtr(Win32SDK.INVALID_HANDLE_VALUE))
            {
                Win32SDK.CloseHandle(m_hPort);
                m_hPort = new IntPtr(Win32SDK.INVALID_HANDLE_VALUE);
            }
        }
        /// <summary>
        /// 设备是否已打开。
        /// </summary>
        public bool IsOpen
        {
            get
            {
                if (m_hPort != new IntPtr(Win32SDK.INVALID_HANDLE_VALUE))
                    return true;

                return false;
            }
        }
        /// <summary>
        /// 清除串口缓冲区中的所有数据。
        /// </summary>
        public void Clear()
        {
            // Throws ERRCODE_COMM_OPEN when closed, as do ReadByte and WriteBytes.
            if (!this.IsOpen)
                throw new DeviceException(DeviceException.ERRCODE_COMM_OPEN);

            Win32SDK.PurgeComm(m_hPort, 0x0F);
        }

        #endregion

        #region IBytePort 成员

        /// <summary>
        /// 读取一个字节
        /// </summary>
        /// <returns>读取的字节，-1表示超时</returns>
        public int ReadByte()
        {
            if (!this.IsOpen)
                throw new DeviceException(DeviceException.ERRCODE_COMM_OPEN);

            byte[] arrBytes = new byte[1];
            uint nRead = 0;
            // A failed read and a timeout with zero bytes both map to -1, so callers cannot tell
            // them apart.
            if (Win32SDK.ReadFile(m_hPort, arrBytes, 1, out nRead, IntPtr.Zero) == false)
                return -1;
            if (nRead != 1)
                return -1;

            return arrBytes[0];
        }
        /// <summary>
        /// 读取指定字节数
        /// </summary>
        /// <param name="buffer">接收字节的缓冲区</param>
        /// <param name="nOffset">缓冲区的偏移量</param>
        /// <param name="nCount">要接收的字节数</param>
        /// <returns>接收到的字节数</returns>
        public int ReadBytes(byte[] buffer,int nOffset,int nCount)
        {
            // Stops at the first -1 and returns how many bytes were stored, which can be less than
            // nCount on timeout.
            for (int i = 0; i < nCount; i++)
            {
                int c = ReadByte();
                if (c < 0)
                    return i;

                buffer[nOffset + i] = (byte)c;
            }
            return nCount;
        }
        /// <summary>
        /// 发送一个字节
        /// </summary>
        /// <param name="bytVal">要发送的字节</param>
        public void WriteByte(byte bytVal)
        {
            byte[] arrBytes = new byte[1];
            arrBytes[0] = bytVal;
            // Each byte is a separate WriteFile call through WriteBytes.
            WriteBytes(arrBytes);
        }

        /// <summary>
        /// 发送一组字节
        /// </summary>
        /// <param name="arrBytes">要发送的字节</param>
        public void WriteBytes(byte[] arrBytes)
        {
            if (!this.IsOpen)
                throw new DeviceException(DeviceException.ERRCODE_COMM_OPEN);

            uint nWritten = 0;
            // A short write counts as failure, as does a false return.
            if (Win32SDK.WriteFile(m_hPort, arrBytes, (uint)arrBytes.Length, out nWritten, IntPtr.Zero) == false
                || nWritten != arrBytes.Length)
                throw new DeviceException(DeviceException.ERRCODE_COMM_SEND);
        }
        /// <summary>
        /// 发送指定字节数
        /// </summary>
        /// <param name="buffer">要发送的字节缓冲区</param>
        /// <param name="nOffset">缓冲区的偏移量</param>
        /// <param name="nCount">要发送的字节数</param>
        public void WriteBytes(byte[] buffer,int nOffset,int nCount)
        {
            // Copies the slice so the single-array WriteBytes can send it, then flushes the
            // handle's buffers.
            byte[] buf = new byte[nCount]; 
            Array.Copy(buffer, nOffset, buf, 0, nCount);
            WriteBytes(buf);
            Win32SDK.FlushFileBuffers(m_hPort);
        }

        #endregion

        #region IPacketPort 成员

        /// <summary>
        /// 发送报文
        /// </summary>
        /// <param name="oPacket">要发送的报文对象</param>
        public void SendPacket(FVPacket oPacket)
        {
            // The frame body is the four address bytes followed by the packet bytes from offset 4.
            byte[] arrData = new byte[4 + oPacket.PacketSize];
            Array.Copy(m_address, arrData, 4);
            oPacket.ToBytes(arrData, 4);

            WriteByte(0x1A);
            for (int i = 0; i < arrData.Length; i++)
            {
                // Example: a body byte 0x17 goes out as 1B 97 and 0x1B as 1B 9B, so the start and
                // end markers never appear inside a frame.
                if (arrData[i] == 0x1A || arrData[i] == 0x17 || arrData[i] == 0x1B)
                {
                    WriteByte(0x1B);
                    WriteByte((byte)(arrData[i] | (byte)0x80));
                }
                else
                    WriteByte(arrData[i]);
            }
            WriteByte(0x17);
        }

        /// <summary>
        /// 接收报文
        /// </summary>
        /// <returns>返回接收到的报文</returns>
        public FVPacket ReceivePacket()
        {
            const int RECV_DATA_S = 0x41;
            const int RECV_DATA_E = 0x42;
            // State 0 means no start marker has been seen yet; a data byte in that state is a
            // framing error.
            int state = 0;
            byte nSize = 0;
            byte[] rxBuff = new byte[256];
            while (true)
            {
                int c = ReadByte();
                if (c < 0)
                    throw new DeviceException(DeviceException.ERRCODE_COMM_RECV);

                // A start marker, even mid-frame, discards what was collected and begins a new
                // frame.
                if (c == 0x1A)
                {
                    state = RECV_DATA_S;
                    nSize = 0;
                    continue;
                }
                if (c == 0x17)
                {
                    // An end marker right after the start is an empty frame and is rejected;
                    // otherwise the packet is built from rxBuff after the Address.Length address
                    // bytes, with nSize as the length argument.
                    if (nSize == 0)
                        throw new DeviceException(DeviceException.ERRCODE_COMM_PACKET);
                    //返回接收到的数据报文
                    return new FVPacket(rxBuff, Address.Length, nSize);
                }
                if (c == 0x1B)
                {
                    // The escape only flags the next byte; it is not stored.
                    state = RECV_DATA_E;
                    continue;
                }
                // At most 252 stored bytes fit a frame; the 253rd data byte throws.
                if (nSize >= 252)
                    throw new DeviceException(DeviceException.ERRCODE_COMM_PACKET);

                // An escaped byte has bit 0x80 cleared, undoing the sender: 0x97 becomes 0x17.
                if (state == RECV_DATA_E)
                    rxBuff[nSize] = (byte)(c & 0x7F);
                else if (state == RECV_DATA_S)
                    rxBuff[nSize] = (byte)c;
                else
                    throw new DeviceException(DeviceException.ERRCODE_COMM_PACKET);

                nSize++;

                // After every stored byte the state returns to normal, so an escape covers exactly
                // one byte.
                state = RECV_DATA_S;
            }
        }
        #endregion

    }
}
