/*
 * Carries protocol packets over a USB HID device using feature reports through Win32 HID and
 * SetupAPI calls. The device is found by matching a vid_xxxx&pid_xxxx substring in interface
 * paths, either at a given index or by trying each match until one opens. Open then reads the
 * device's capabilities, whose feature report length sets both the raw buffer size and
 * MaxPacketSize, and takes the report ID from the first feature value capability. Packets go out
 * with HidD_SetFeature and come back with HidD_GetFeature, the report ID in byte 0 ahead of the
 * packet bytes. The handle is the only open/closed state.
 */
using System;
using System.Runtime.InteropServices;

namespace DeviceSDK
{
    /// <summary>
    /// HID通信类
    /// </summary>
    public class HIDPort:IPacketPort
    {
        /// <summary>
        /// Filled by Open from HidP_GetCaps; until then the feature report length is zero.
        /// </summary>
        private Win32SDK.HidCaps     m_Capabilities;
        private string m_strPortName;
        private byte m_reportId;
        private int _vid;
        private int _pid;

        /// <summary>
        /// USB HID报文的首字节，与设备有关，必须设置为正确的值
        /// </summary>
        public byte ReportId
        {
            get { return m_reportId; }
            set { m_reportId = value; }
        }
        
        /// <summary>
        /// INVALID_HANDLE_VALUE marks the port as closed; IsOpen, Close and the send/receive guards
        /// all compare against it.
        /// </summary>
        private IntPtr m_hPort = new IntPtr(Win32SDK.INVALID_HANDLE_VALUE);

        /// <summary>
        /// 构造方法
        /// </summary>
        public HIDPort()
        {
            m_strPortName = "HID";
            m_reportId = 0x00;
            // Default VID/PID used for device lookup unless overridden by parameters.
            _vid = 0x2008;
            _pid = 0xF10A;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="strPortName">端口名："HID"或"HIDn"，如"HID1"</param>
        public HIDPort(string strPortName,string strParams)
        {
            // Only the first three characters are checked for USB or HID; the rest, if any, must
            // parse as an integer index, e.g. "HID2" selects the third matching device.
            if (strPortName.ToUpper().Substring(0, 3) != "USB" && strPortName.ToUpper().Substring(0, 3) != "HID")
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);

            int n;
            if (strPortName.Length != 3 && !int.TryParse(strPortName.Substring(3, strPortName.Length - 3), out n))
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);

            m_strPortName = strPortName;
            m_reportId = 0x00;
            _vid = 0x2008;
            _pid = 0xF10A;
            
            if (strParams != null)
            {
                // Parameters are name=value pairs split on ';' or ',', e.g. "PID=F10A;VID=2008";
                // names are case-insensitive and unknown names are ignored.
                string[] arrParams = strParams.Split(new char[] { ';', ',' });//使用“，”和“；”分隔
                foreach(string strParam in arrParams)
                {
                    string[] arrNameVal = strParam.Split(new char[] {'='});//使用"="分隔符
                    // Timeout on this class ignores assignment, so this setting has no effect
                    // beyond requiring an integer value.
                    if (arrNameVal[0].ToUpper() == "TIMEOUT")
                        this.Timeout = int.Parse(arrNameVal[1]);
                    else if (arrNameVal[0].ToUpper() == "PID")
                    {
                        byte[] arrPid = Miscellaneous.Assistant.HexToBytes(arrNameVal[1]);
                        // The first two decoded bytes form the ID high byte first, so bytes F1 0A
                        // give 0xF10A.
                        _pid = arrPid[0] * 256 + arrPid[1];
                    }
                    else if (arrNameVal[0].ToUpper() == "VID")
                    {
                        byte[] arrVid = Miscellaneous.Assistant.HexToBytes(arrNameVal[1]);
                        _vid = arrVid[0] * 256 + arrVid[1];
                    }

                }
            }
        }

        ~HIDPort()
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
                // Disposal only closes the handle, and it runs the same way from Dispose and from
                // the finalizer.
                this.Close();
            }
        }

        #region IPacketPort 成员

        /// <summary>
        /// USB HID端口名。"HID"或"HIDn",如"HID1"
        /// </summary>
        public string PortName
        {
            get
            {
                return m_strPortName;
            }
        }

        /// <summary>
        /// 最大单次发送的报文长度
        /// </summary>
        public byte MaxPacketSize
        {
            get
            {
                // One byte of each feature report is the report ID, so the packet space is the
                // report length minus one; the value is only meaningful after Open.
                return (byte)(m_Capabilities.FeatureReportByteLength - 1);
            }
        }
        #endregion

        #region ICommPort 成员
        /// <summary>
        /// 打开USB HID端口
        /// </summary>
        /// <returns>如果打开端口，返回ture,否则返回false</returns>
        public bool Open()
        {
            // Any handle from an earlier Open is released first so reopening does not leak it.
            this.Close();

            string strPath;
            int iPort;
            if (PortName.Length > 3)
            {
                // A numbered name opens exactly that match index and fails if it is absent or
                // cannot be opened.
                iPort = int.Parse(PortName.Substring(3, PortName.Length - 3));
                strPath = FindHIDPath(iPort);

                if (strPath == null)
                    return false;

                m_hPort = Win32SDK.CreateFile(strPath,
                                                    0,			//不需要读写操作
                                                    0,
                                                    IntPtr.Zero,
                                                    Win32SDK.OPEN_EXISTING, //存在
                                                    0,		//同步读写
                                                    IntPtr.Zero);

                if (m_hPort == new IntPtr(Win32SDK.INVALID_HANDLE_VALUE))
                    return false;
            }
            else
            {
                //循环打开端口，直到没有可用端口，或者找到指定属性的端口
                iPort = 0;
                do
                {
                    // Without a number, indices 0, 1, 2... are tried in turn; the first device
                    // that opens wins, and running out of matches returns false.
                    strPath = FindHIDPath(iPort++);

                    if (strPath == null)
                        return false;

                    m_hPort = Win32SDK.CreateFile(strPath,
                                                    0,			//不需要读写操作
                                                    0,
                                                    IntPtr.Zero,
                                                    Win32SDK.OPEN_EXISTING, //存在
                                                    0,		//同步读写
                                                    IntPtr.Zero);

                } while (m_hPort == new IntPtr(Win32SDK.INVALID_HANDLE_VALUE));
            }

            IntPtr preparsedData;
            if (Win32SDK.HidD_GetPreparsedData(m_hPort, out preparsedData) == true)
            {
                // Caps supply FeatureReportByteLength, the fixed size used by SendRaw, ReceiveRaw
                // and MaxPacketSize.
                Win32SDK.HidP_GetCaps(preparsedData, out m_Capabilities);
                short nvalCap = m_Capabilities.NumberFeatureValueCaps;

                Win32SDK.HidValueCaps[] vals = new Win32SDK.HidValueCaps[nvalCap];
                Win32SDK.HidP_GetSpecificValueCaps(Win32SDK.HidReportType.Feature, 0, 0, 0, vals, ref nvalCap, preparsedData);
                // Preparsed data is freed once the value caps are read; only the report ID of the
                // first feature value cap is kept.
                Win32SDK.HidD_FreePreparsedData(ref preparsedData);
                this.ReportId = vals[0].ReportID;
                return true;
            }
            // Without preparsed data the handle is of no use, so it is closed before reporting
            // failure.
            this.Close();

            return false;
        }
        public void Close()
        {
            if (m_hPort != new IntPtr(Win32SDK.INVALID_HANDLE_VALUE))
            {
                Win32SDK.CloseHandle(m_hPort);
                m_hPort = new IntPtr(Win32SDK.INVALID_HANDLE_VALUE);
            }
        }
        public int Timeout
        {
            get
            {
                // The getter always returns 0 and the setter discards its value, so a configured
                // timeout never reaches the HID calls.
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// 清除缓冲区所有数据
        /// </summary>
        public void Clear()
        {
            if (!this.IsOpen)
                throw new DeviceException(DeviceException.ERRCODE_COMM_OPEN);

            // Drops input reports queued by the HID driver.
            Win32SDK.HidD_FlushQueue(m_hPort);
        }

        /// <summary>
        /// 端口是否已打开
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
        #endregion
        /// <summary>
        /// 发送原始报文
        /// </summary>
        /// <param name="oPacket">要发送的报文</param>
        protected void SendRaw(byte[] oPacket)
        {
            if (!this.IsOpen)
                throw new DeviceException(DeviceException.ERRCODE_COMM_OPEN);

            // The length passed is the full feature report length, whatever the array's own size.
            if (Win32SDK.HidD_SetFeature(m_hPort, oPacket, (uint)this.m_Capabilities.FeatureReportByteLength) == false)
                throw new DeviceException(DeviceException.ERRCODE_COMM_SEND);
        }

        /// <summary>
        /// 接收设备对指定报文的响应报文
        /// </summary>
        /// <param name="nReportId">指定报文的Report ID</param>
        /// <returns>响应的原始报文</returns>
        protected byte[] ReceiveRaw(byte nReportId)
        {
            if (!this.IsOpen)
                throw new DeviceException(DeviceException.ERRCODE_COMM_OPEN);

            // Buffer sized to one feature report with the report ID in byte 0, which GetFeature
            // uses to select the report to return.
            byte[] arrBuf = new byte[m_Capabilities.FeatureReportByteLength];
            arrBuf[0] = nReportId;
            if (Win32SDK.HidD_GetFeature(m_hPort, arrBuf, (uint)this.m_Capabilities.FeatureReportByteLength) == false)
                throw new DeviceException(DeviceException.ERRCODE_COMM_RECV);

            return arrBuf;
        }
        /// <summary>
        /// 查找指定VID/PID的USB设备
        /// </summary>
        /// <param name="nVid">USB设备的厂商ID</param>
        /// <param name="nPid">USB设备的产品ID</param>
        /// <param name="nPortIndex">查找的USB端口索引</param>
        /// <returns>找到的设备路径，当发生异常时返回null.</returns>
        public static string FindDevice(int nVid, int nPid,int nPortIndex)
        {
            // Lowercase four-digit hex, and IndexOf is case-sensitive: VID 0x2008 and PID 0xF10A
            // give "vid_2008&pid_f10a".
            string vidPid = string.Format("vid_{0:x4}&pid_{1:x4}", nVid, nPid);
            Guid oHidGuid;
            Win32SDK.HidD_GetHidGuid(out oHidGuid);
            IntPtr hInfoSet = Win32SDK.SetupDiGetClassDevs(ref oHidGuid,
                                                            null,
                                                            IntPtr.Zero,
                                                            Win32SDK.DIGCF_PRESENT | Win32SDK.DIGCF_DEVICEINTERFACE);
            try
            {
                Win32SDK.DeviceInterfaceData oInterface = new Win32SDK.DeviceInterfaceData();
                oInterface.Size = Marshal.SizeOf(oInterface);
                for (int deviceIndex = 0;
                        Win32SDK.SetupDiEnumDeviceInterfaces(hInfoSet, 0, ref oHidGuid, (uint)deviceIndex, ref oInterface) == true;
                        deviceIndex++)
                {
                    string devicePath = GetDevicePath(hInfoSet, ref oInterface);
                    if (devicePath != null && devicePath.IndexOf(vidPid) >= 0)
                    {
                        // nPortIndex counts matches to skip: 0 returns the first match, 1 the
                        // second, and a negative index behaves like 0.
                        if (nPortIndex <= 0)
                            return devicePath;
                        nPortIndex--;
                    }

                }
            }
            catch (Exception )
            {
                // Any exception during enumeration yields null rather than propagating.
                return null;
            }
            finally
            {
                // The device info set is destroyed on every exit path, including the early return
                // of a match.
                Win32SDK.SetupDiDestroyDeviceInfoList(hInfoSet);
            }
            return null;
        }
        

        public string FindHIDPath(int nPortIndex)
        {
            return HIDPort.FindDevice(_vid, _pid, nPortIndex);
        }

        /// <summary>
        /// 获取指定端口的设备路径
        /// </summary>
        /// <param name="hInfoSet">用于访问HID设备的句柄</param>
        /// <param name="oInterface">设备接口对象</param>
        /// <returns>端口的物理路径，当发生异常时返回null.</returns>
        private static string GetDevicePath(IntPtr hInfoSet, ref Win32SDK.DeviceInterfaceData oInterface)
        {
            uint requiredSize = 0;
            // The first call passes no buffer only to learn requiredSize; it returns false when
            // the buffer is too small, the expected case, so the detail read happens in the false
            // branch.
            if (Win32SDK.SetupDiGetDeviceInterfaceDetail(hInfoSet,
                                                        ref oInterface,
                                                        IntPtr.Zero,
                                                        0,
                                                        ref requiredSize,
                                                        IntPtr.Zero) == false)
            {
                Win32SDK.DeviceInterfaceDetailData detail = new Win32SDK.DeviceInterfaceDetailData();
                detail.Size = 5;
                if (Win32SDK.SetupDiGetDeviceInterfaceDetail(hInfoSet,
                                                                ref oInterface,
                                                                ref detail,
                                                                requiredSize,
                                                                ref requiredSize,
                                                                IntPtr.Zero) == true)
                { 
                    return detail.DevicePath;
                }
            }
            return null;
        }

        /// <summary>
        /// 将报文转换为原始报文
        /// </summary>
        /// <param name="nReportId">原始报文的REPORT ID</param>
        /// <param name="oPacket">要转换的报文</param>
        /// <returns>原始报文</returns>
        public static byte[] CreateRaw(byte nReportId, FVPacket oPacket)
        {
            byte[] oRaw;
            // The raw frame is the report ID byte plus the packet bytes; a packet larger than its
            // parameters plus five gets a PacketSize buffer, otherwise four extra bytes, e.g.
            // PacketSize 10 with ParamsLen 3 gives 10 bytes, PacketSize 8 gives 12.
            if (oPacket.PacketSize > oPacket.ParamsLen + 4 + 1)
                oRaw = new byte[oPacket.PacketSize];
            else
                oRaw = new byte[oPacket.PacketSize + 4];

            oRaw[0] = nReportId;
            oPacket.ToBytes(oRaw, 1);
            return oRaw;
        }

        #region IPacketPort 成员

        public FVPacket ReceivePacket()
        {
            byte[] arrBuf = this.ReceiveRaw(this.ReportId);
            if (arrBuf == null || arrBuf.Length == 0)
                throw new DeviceException(DeviceException.ERRCODE_COMM_PACKET);

            // Byte 0 is the report ID, so the packet is parsed from byte 1 over the remaining
            // Length - 1 bytes.
            return new FVPacket(arrBuf,1,(byte)(arrBuf.Length-1));
        }

        public void SendPacket(FVPacket oPacket)
        {
            byte[] arrBuf = CreateRaw(this.ReportId,oPacket);
            this.SendRaw(arrBuf);
        }
        #endregion
    }
}
