using System;

namespace DeviceSDK
{
    /// <summary>
    /// 设备操作相关的异常类
    /// </summary>
    public class DeviceException : ApplicationException
    {
        /// <summary>
        /// 操作成功
        /// </summary>
        public const int S_OK = 0x00;

        /// <summary>
        /// 其它错误
        /// </summary>
        public const int ERRCODE_LF_UNKNOWN = 0x0300;

        /// <summary>
        /// 打开端口失败
        /// </summary>
        public const int ERRCODE_COMM_OPEN = 0x0201;

        /// <summary>
        /// 接收数据失败
        /// </summary>
        public const int ERRCODE_COMM_RECV = 0x0202;

        /// <summary>
        /// 发送数据失败
        /// </summary>
        public const int ERRCODE_COMM_SEND = 0x0203;

        /// <summary>
        /// 通信报文错误
        /// </summary>
        public const int ERRCODE_COMM_PACKET = 0x020A;

        /// <summary>
        /// 通信报文校验错误
        /// </summary>
        public const int ERRCODE_COMM_CRC = 0x020B;

        /// <summary>
        /// 创建通信线程错误
        /// </summary>
        public const int ERRCODE_COMM_THREAD = 0x020C;

        /// <summary>
        /// 命令报文无效
        /// </summary>
        public const int ERRCODE_PROTOCOL_PACKET = 0x0210;

        /// <summary>
        /// 无效的响应报文
        /// </summary>
        public const int ERRCODE_PROTOCOL_RSP = 0x0211;

        /// <summary>
        /// 函数参数错误
        /// </summary>
        public const int ERRCODE_FUNCTION_PARAM = 0x0220;

        private int m_iError;

        /// <summary>
        /// Holds either one of the constants above or an error code returned by the device, which
        /// Device passes through unchanged.
        /// </summary>
        public int ErrorCode { get { return m_iError; } }

        public DeviceException(int iErroCode)
        {
            this.m_iError = iErroCode;
        }

        public DeviceException(int iErroCode,string strInfo):base(strInfo)
        {
            this.m_iError = iErroCode;
        }

        public override string ToString()
        {
            // Prints the code as four hex digits, so 0x020A gives "Error Code is 020A". The
            // message and stack trace are not included.
            return "Error Code is " + this.m_iError.ToString("X4");
        }
    }
}
