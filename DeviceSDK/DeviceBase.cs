/*
 * Holds the packet port shared by every device command and runs the request/response cycle over
 * it. ExecuteCmd clears the port and sends the command as one or more frames through SendCmd.
 * Unless the class byte has bit 0x80 set, it then collects reply frames in ReceiveRsp until one is
 * marked last. The string constructor picks the port type from the name, and Dispose releases the
 * port once.
 */
using System.Collections.Generic;

namespace DeviceSDK
{
    /// <summary>
    /// 设备抽象类
    /// </summary>
    public abstract class DeviceBase : IDevice
    {
        #region Construction and Destruction
        protected int m_frameId;
        protected IPacketPort m_oPort;
        protected DeviceBase() { }
        protected DeviceBase(IPacketPort oPort)
        {
            this.m_oPort = oPort;
        }
        /// <summary>
        /// Name matching is case-insensitive: "usb1" or "HID" give an HIDPort, "COM3" or "\\.\COM3"
        /// a SerialPort; anything else, or a name under three characters, throws
        /// ERRCODE_FUNCTION_PARAM.
        /// </summary>
        protected DeviceBase(string strPortName, string strParams)
            : this()
        {
            string strPortType = strPortName.ToUpper();
            if (strPortType.Length < 3)
                throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);

            if (strPortType.Substring(0, 3) == "USB" || strPortType.Substring(0, 3) == "HID")
            {
                this.Attach(new HIDPort(strPortName, strParams));
                return;
            }
            else if (strPortType.ToUpper().Substring(0, 3) == "COM" || strPortType.ToUpper().Substring(0, 7) == "\\\\.\\COM")
            {
                this.Attach(new SerialPort(strPortName, strParams));
                return;
            }

            throw new DeviceException(DeviceException.ERRCODE_FUNCTION_PARAM);
        }

        ~DeviceBase()
        {
            // Finalizer path: passes false so the port, which has its own finalizer, is not
            // touched here.
            Dispose(false);
        }

        #endregion

        #region IDisposable 成员

        protected bool m_bDisposed;

        public virtual void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool bDispose)
        {
            if (!this.m_bDisposed)
            {
                // Set first so that repeated Dispose calls do nothing.
                this.m_bDisposed = true;

                // Only an explicit Dispose releases the port and clears the reference.
                if (bDispose && this.m_oPort != null)
                {
                    this.m_oPort.Dispose();
                    this.m_oPort = null;
                }
            }
        }
        #endregion

        #region IDevice 成员
        public IPacketPort Port
        {
            get
            {
                return m_oPort;
            }
        }

        /// <summary>
        /// 绑定另外一个通信方式
        /// </summary>
        /// <param name="oPort">通信对象IPacketPort</param>
        public void Attach(IPacketPort oPort)
        {
            // Replaces the port without closing or disposing the previous one; the caller keeps
            // that responsibility.
            this.m_oPort = oPort;
        }
        /// <summary>
        /// 断开通信方式
        /// </summary>
        public void Detach()
        {
            this.m_oPort = null;
        }

        /// <summary>
        /// 打开设备，一定要先调用打开函数，否则后续操作无效。
        /// </summary>
        /// <returns>true:成功 false：失败</returns>
        public virtual bool Open()
        {
            return this.m_oPort.Open();
        }

        /// <summary>
        /// 关闭设备通断
        /// </summary>
        public virtual void Close()
        {
            if (m_oPort != null) m_oPort.Close();
        }


        /// <summary>
        /// 判断设备通信端口是否已被打开
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                return m_oPort.IsOpen;
            }
        }

        /// <summary>
        /// 发送命令
        /// <para/><prarm name="oCmd"> 要发送的命令</prarm>
        /// </summary>
        public virtual void SendCmd(Command oCmd)
        {
            m_frameId++;
            // The starting frame number comes from the command size versus the port's maximum
            // packet size; the loop sends one packet per frame until hasNextFrame reports none
            // left.
            byte nFrameNo = FVPacket.caclMultiFrame(oCmd.PacketSize, m_oPort.MaxPacketSize);
            do
            {
                //取得指定子帧的命令报文
                FVPacket oPacket = FVPacket.makePacket(oCmd, nFrameNo, m_oPort.MaxPacketSize);

                //发送命令报文
                m_oPort.SendPacket(oPacket);

                nFrameNo++;
            }
            while (FVPacket.hasNextFrame(nFrameNo));
        }

        /// <summary>
        /// 获得响应报文类
        /// </summary>
        /// <returns>响应报文对象</returns>
        public virtual Response ReceiveRsp()
        {
            //获得响应报文
            List<FVPacket> pkgList = new List<FVPacket>();

            // At most 16 reply packets are read; a null packet aborts with null, and after 16
            // without a last-packet flag the collected packets are used as they are.
            for (byte nFrameNo = 0; nFrameNo < 16; nFrameNo++)
            {
                FVPacket packet = Port.ReceivePacket();
                if (packet == null)
                {
                    return null;
                }
                else
                {
                    pkgList.Add(packet);
                }

                //如果是多帧报文且不是最后一帧则继续接收子帧响应报文
                if (packet.IsLastPacket())
                    break;
            }
            return Response.CreateFromPackets(pkgList);

        }

        /// <summary>
        /// 执行命令
        /// <para/><prarm name="oCmd"> 要执行的指令</prarm>
        /// </summary>
        public virtual Response ExecuteCmd(Command oCmd)
        {
            // Stale bytes left in the port buffers are discarded first so they cannot be taken for
            // this command's reply.
            Port.Clear();
            SendCmd(oCmd);
            //如果不是[响应]指令则返回null
            if ((oCmd.Cla & 0x80) != 0)
                return null;
            return ReceiveRsp();
        }
        #endregion
    }

}
