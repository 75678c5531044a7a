/*
 * Drives a tag-collecting session on one chip type through the reader handed to the constructor.
 * Each public call builds a command with the same two header bytes, fills in a zero byte, the
 * chip-type byte and a sub-instruction, and sends it through the inherited m_oDevice. A
 * non-success status becomes a DeviceException carrying that status. GetCount returns how many
 * entries the reader holds, and GetTag fetches one of them by index.
 */
using System;

namespace DeviceSDK
{
    public class EM4026 : TTFTag
    {
        /// <summary>
        /// Sent as the second parameter byte of every command in this class, ahead of the
        /// sub-instruction byte in the third.
        /// </summary>
        private const byte ICC_TYPE_EM4206 = 0xE2;

        //INS是EM4026工作状态的对换代码
        private const byte INS_EM4206_START = 0x00;//标签盘点
        private const byte INS_EM4206_STOP = 0x01;//标签手动读取
        private const byte INS_EM4206_GETCOUNT = 0x02;//标签计数器
        private const byte INS_EM4206_GETTAG = 0x03;//标签中记录
        private const byte INS_EM4206_CLEAR = 0x05;//清除标签盘点

        /// <summary>
        /// The reader is handed to the base class, and all commands below are sent through its
        /// m_oDevice field.
        /// </summary>
        public EM4026(Device oReader)
            : base(oReader)
        { }

        //标签连续登录
        public void Start()
        {
            // The no-argument form sends 0 as the fourth parameter byte.
            Start(false);
        }

        /// <summary>
        /// The fourth parameter byte is 1 when bSwitchOff is true and 0 otherwise. Nothing is read
        /// back, and only the status is checked.
        /// </summary>
        public void Start(bool bSwitchOff)
        {
            Command oCmd = new Command(0x11,
                                        0x05,
                                        4);
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4206;
            oCmd.Params[2] = INS_EM4206_START;
            if (bSwitchOff)
            {
                oCmd.Params[3] = 0x01;
            }
            else
            {
                oCmd.Params[3] = 0x00;
            }

            Response oResp = m_oDevice.ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        //让标签断电，使标签再此时停止
        public void Stop()
        {
            // Stop has no argument, so its parameter block is only the three header bytes.
            Command oCmd = new Command(0x11,
                                    0x05,
                                    3);
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4206;
            oCmd.Params[2] = INS_EM4206_STOP;

            Response oResp = m_oDevice.ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        //清除标签盘点中的记录
        public void Clear()
        {
            // Same three-byte layout as Stop, with only the sub-instruction changed.
            Command oCmd = new Command(0x11,
                                    0x05,
                                    3);
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4206;
            oCmd.Params[2] = INS_EM4206_CLEAR;

            Response oResp = m_oDevice.ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
        }

        //获得标签盘点记录编号
        public byte GetCount()
        {
            Command oCmd = new Command(0x11,
                                    0x05,
                                    3);
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4206;
            oCmd.Params[2] = INS_EM4206_GETCOUNT;

            Response oResp = m_oDevice.ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            // A success reply with no payload still fails, because the count is read from the
            // first payload byte. The count is a single byte, so it ranges from 0 to 255.
            if (oResp.ParamsLen < 1)
            {
                throw new DeviceException((int)SW1SW2.ERROR_PROTOCOL);
            }
            return oResp.Params[0];
        }

        //获得标签盘点记录
        public byte[] GetTag(byte index)
        {
            Command oCmd = new Command(0x11,
                                    0x05,
                                    4);
            oCmd.Params[0] = 0x00;
            oCmd.Params[1] = ICC_TYPE_EM4206;
            oCmd.Params[2] = INS_EM4206_GETTAG;
            // The index travels as one byte, so only entries 0 to 255 can be addressed.
            oCmd.Params[3] = index;

            Response oResp = m_oDevice.ExecuteCmd(oCmd);
            if (oResp.ErrorCode != (int)SW1SW2.ICC_SUCCESS)
            {
                throw new DeviceException(oResp.ErrorCode);
            }
            // At least six payload bytes are needed. Any beyond six are dropped, so an 8-byte
            // reply returns its first 6.
            if (oResp.ParamsLen < 6)
            {
                throw new DeviceException((int)SW1SW2.ERROR_PROTOCOL);
            }
            // The caller gets its own array, apart from the response buffer.
            byte[] tag = new byte[6];
            Array.Copy(oResp.Params, tag, 6);
            return tag;
        }
    }
}
