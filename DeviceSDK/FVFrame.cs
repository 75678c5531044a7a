/*
 * Converts device commands to and from the FV wire framing. makePacket cuts a Command into one or
 * more FVPackets, and caclMultiFrame picks the frame marker for them. ToBytes writes each packet
 * with a length byte and a trailing CRC8. Going the other way, the buffer constructor parses
 * received bytes into FVPackets and checks their length and CRC. CreateFromPackets then joins a
 * list of those packets into a Response that carries an error code and data. A command's
 * serialized form is a 4-byte header (class, instruction, little-endian parameter length) followed
 * by its parameters.
 */
using System.Collections.Generic;

namespace DeviceSDK
{
    /// <summary>
    /// FV命令封装
    /// </summary>
    public class Command
    {

        private byte[] m_params;
        /// <summary>
        /// 类
        /// </summary>
        public byte Cla { get; set; }
        /// <summary>
        /// 具体指令码
        /// </summary>
        public byte Ins { get; set; }
        /// <summary>
        /// 参数的byte数组
        /// </summary>
        public byte[] Params
        {
            get { return m_params; }
        }
        /// <summary>
        /// 参数长度
        /// </summary>
        public short ParamsLen
        {
            get
            {
                if (m_params == null)
                {
                    return 0;
                }

                return (short)m_params.Length;
            }
        }

        /// <summary>
        /// 命令打包后的长度
        /// </summary>
        public short PacketSize
        {
            // Adds the 4-byte header that makePacket writes before the parameters: class,
            // instruction and two length bytes. For example, 10 parameters give 14.
            get { return (short)(ParamsLen + 4); }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="bytCla">类</param>
        /// <param name="bytIns">指令码</param>
        /// <param name="iLen">参数数组长度</param>
        public Command(byte bytCla, byte bytIns, short iLen)
        {
            Cla = bytCla;
            Ins = bytIns;
            // A length of zero leaves Params null. makePacket only reads Params when the packet
            // has more than the 4 header bytes, so header-only unsplit commands never touch it.
            if (iLen == 0)
            {
                m_params = null;
            }
            else
            {
                m_params = new byte[iLen];
            }
        }

    }
    /// <summary>
    /// FV应答封装
    /// </summary>
    public class Response
    {
        private byte[] m_params;
        /// <summary>
        /// 数据部分
        /// </summary>
        public byte[] Params
        {
            get { return m_params; }
        }
        /// <summary>
        /// 数据部分长度
        /// </summary>
        public short ParamsLen
        {
            get
            {
                if (m_params == null)
                {
                    return 0;
                }

                return (short)m_params.Length;
            }
        }
        /// <summary>
        /// 打包后总长度
        /// </summary>
        public short PacketSize
        {
            get { return (short)(ParamsLen + 4); }
        }
        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorCode
        {
            get;
            set;
        }
        /// <summary>
        /// 通过FVPacket集合建立Response对象
        /// </summary>
        /// <param name="oPackets">FVPacket对象集合</param>
        /// <returns>返回Response对象</returns>
        public static Response CreateFromPackets(List<FVPacket> oPackets)
        {
            // The first packet must carry at least the 4-byte response header. An empty list or a
            // shorter first packet raises error 514.
            if ((oPackets.Count == 0) || (oPackets[0].ParamsLen < 4))
            {
                throw new DeviceException(514);
            }

            Response ret = new Response();
            // Bytes 0-1 are a little-endian error code and bytes 2-3 the little-endian data
            // length. For example, header 05 00 03 00 gives ErrorCode 5 and a 3-byte data array.
            ret.ErrorCode = oPackets[0].Params[0] + oPackets[0].Params[1] * 256;
            int iLen = oPackets[0].Params[2] + oPackets[0].Params[3] * 256;
            ret.m_params = new byte[iLen];
            // The rest of the first packet is the start of the data. Each later packet's
            // parameters are appended in list order, so the list must already be in frame order.
            System.Array.Copy(oPackets[0].Params, 4, ret.m_params, 0, oPackets[0].ParamsLen - 4);
            int iIndex = oPackets[0].ParamsLen - 4;
            for (int i = 1; i < oPackets.Count; i++)
            {
                System.Array.Copy(oPackets[i].Params, 0, ret.m_params, iIndex, oPackets[i].ParamsLen);
                iIndex += oPackets[i].ParamsLen;
            }

            return ret;
        }
    }
    /// <summary>
    /// FV底层包格式
    /// </summary>
    public class FVPacket
    {
        private const byte FVCTL_SLAVE = 0x40;
        private const byte FVCTL_CRC8 = 0x20;
        private byte[] m_params;
        /// <summary>
        /// 写入标志
        /// </summary>
        public byte Ctl { get; set; }
        /// <summary>
        /// 复合命令
        /// </summary>
        public byte MultiFrame { get; set; }
        /// <summary>
        /// 参数数组
        /// </summary>
        public byte[] Params
        {
            get { return m_params; }
        }
        /// <summary>
        /// 参数数组长度
        /// </summary>
        public byte ParamsLen
        {
            get
            {
                if (m_params == null)
                {
                    return 0;
                }

                return (byte)m_params.Length;
            }
        }
        /// <summary>
        /// 包的大小
        /// </summary>
        public int PacketSize
        {
            // Rounds the header (4), the parameters and the CRC byte up to a multiple of 4. For
            // example, 3 parameters give 8, 7 give 12, and 8 give 16.
            get { return ((ParamsLen + 4 + 1 + 3) / 4) * 4; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ctl">写入标志</param>
        /// <param name="multiFrame">复合命令</param>
        /// <param name="paramsLen">参数长度</param>
        public FVPacket(byte ctl, byte multiFrame, byte paramsLen)
        {
            Ctl = ctl;
            MultiFrame = multiFrame;
            if (paramsLen > 0)
            {
                m_params = new byte[paramsLen];
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oDataBuff">数据来源数组</param>
        /// <param name="iIndex">index位置</param>
        /// <param name="nMaxLen">最大长度</param>
        public FVPacket(byte[] oDataBuff, int iIndex, byte nMaxLen)
        {
            // Rejects the packet when nMaxLen is less than the declared parameter length plus the
            // 4 header bytes and the CRC byte.
            if (nMaxLen < (oDataBuff[3 + iIndex] + 5))
            {
                throw new DeviceException(DeviceException.ERRCODE_COMM_PACKET);
            }

            Ctl = oDataBuff[0 + iIndex];
            MultiFrame = oDataBuff[1 + iIndex];
            // Byte 3 is the parameter length and byte 2 is not read. A length of 0 leaves Params
            // null.
            if (oDataBuff[3 + iIndex] > 0)
            {
                m_params = new byte[oDataBuff[3 + iIndex]];
                System.Array.Copy(oDataBuff, 4 + iIndex, m_params, 0, oDataBuff[3 + iIndex]);
            }
            else
            {
                m_params = null;
            }

            // The byte right after the parameters must equal the CRC8, seeded with 0xFF, over the
            // header and parameters; otherwise the packet is rejected.
            if (oDataBuff[4 + iIndex + ParamsLen] != Miscellaneous.Assistant.GetCrc8(0xFF, oDataBuff, iIndex, 4 + ParamsLen))
            {
                throw new DeviceException(DeviceException.ERRCODE_COMM_CRC);
            }
        }
        /// <summary>
        /// 返回包的字节数
        /// </summary>
        public int ToBytes(byte[] oDataBuff, int iIndex)
        {
            // Writes the header, parameters and CRC at iIndex, then returns the padded PacketSize
            // rather than the 5 + ParamsLen bytes actually written. Padding bytes in the buffer
            // are left as they were.
            oDataBuff[0 + iIndex] = Ctl;
            oDataBuff[1 + iIndex] = MultiFrame;
            oDataBuff[2 + iIndex] = 0;
            oDataBuff[3 + iIndex] = ParamsLen;
            if (m_params != null)
            {
                System.Array.Copy(m_params, 0, oDataBuff, 4 + iIndex, ParamsLen);
            }

            oDataBuff[4 + ParamsLen + iIndex] = Miscellaneous.Assistant.GetCrc8(0xFF, oDataBuff, iIndex, 4 + ParamsLen);
            return PacketSize;
        }

        /// <summary>
        /// 通过Command创建packet
        /// </summary>
        internal static FVPacket makePacket(Command oCmd, byte multiFrame, byte nMaxSize)
        {
            FVPacket thePacket;
            int ret;
            // Every packet built here gets control byte 0x21, which is the CRC8 flag 0x20 plus
            // 0x01.
            byte bytCtrl = FVPacket.FVCTL_CRC8 | 0x01;

            if (multiFrame == 0x00) // 内部命令
            {
                thePacket = new FVPacket(bytCtrl, multiFrame, 0);
                ret = 0;
            }
            else if (multiFrame == 0x01) // 未分包
            {
                thePacket = new FVPacket(bytCtrl, multiFrame, (byte)oCmd.PacketSize);
                ret = 0;
            }
            else // 分包
            {
                // For split commands, the low nibble is the frame index and ret is that frame's
                // offset in the serialized command. The packet takes the smaller of the remaining
                // bytes and nMaxSize. Example: 20 parameters serialize to 24 bytes; with nMaxSize
                // 16, marker 0x20 takes bytes 0-15 and 0x21 takes 8 bytes from offset 16.
                ret = (multiFrame & 0xf) * nMaxSize;
                thePacket = new FVPacket(bytCtrl, multiFrame, (byte)((oCmd.PacketSize - ret) < nMaxSize ? (oCmd.PacketSize - ret) : nMaxSize));
            }

            if (thePacket.ParamsLen > 0)
            {
                // Offset 0 holds the command header, so the first frame carries class, instruction
                // and length, then nMaxSize - 4 parameters (12 in the example).
                if (ret == 0)
                {
                    thePacket.Params[0] = oCmd.Cla;
                    thePacket.Params[1] = oCmd.Ins;
                    thePacket.Params[2] = (byte)(oCmd.ParamsLen);
                    thePacket.Params[3] = (byte)(oCmd.ParamsLen >> 8);
                    if (thePacket.ParamsLen > 4)
                    {
                        System.Array.Copy(oCmd.Params, 0, thePacket.Params, 4, thePacket.ParamsLen - 4);
                    }
                }
                else
                {
                    // Later frames subtract the 4 header bytes to map the serialized offset into
                    // Params, so offset 16 starts at parameter 12.
                    System.Array.Copy(oCmd.Params, ret - 4, thePacket.Params, 0, thePacket.ParamsLen);
                }
            }

            return thePacket;
        }

        // 返回自动分包时的Seq
        /// <summary>
        /// 自动分包
        /// </summary>
        internal static byte caclMultiFrame(short nLen, byte nMaxSize)
        {
            // A command that fits in one packet gets marker 1, which makePacket treats as the
            // unsplit case.
            if (nLen <= nMaxSize)
            {
                return 1;
            }

            // Otherwise the rounded-up frame count goes in the high nibble with index 0. For
            // example, 24 bytes at 16 per frame give 2 frames, so 0x20.
            return (byte)(((nLen + nMaxSize - 1) / nMaxSize) << 4);
        }
        /// <summary>
        /// 判断是否有下一个frame
        /// </summary>
        internal static bool hasNextFrame(byte multiFrame)
        {
            // True while the frame count in the high nibble exceeds the index in the low nibble.
            // Markers 0x00 and 0x01 have count 0, so they report no next frame.
            return (multiFrame >> 4) > (multiFrame & 0xf);
        }

        /// <summary>
        /// 判断是否为最后一个frame
        /// </summary>
        public bool IsLastPacket()
        {
            return !hasNextFrame(MultiFrame);
        }
    }
}
