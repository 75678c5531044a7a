/*
 * Reads low-frequency transponder IDs through the reader's ICC type 0xE0 commands. Each public
 * method sends a three-byte command (sub system 0, ICC type, one instruction) and turns the
 * response payload into a tag object. A nonzero device error code is stored in m_iErrorCode and
 * the method returns null. A payload too short for the expected layout throws DeviceException with
 * ERRCODE_PROTOCOL_RSP. ISO11784 results take 8 payload bytes as the 64-bit AID through
 * BitConverter, in host byte order, followed by 3 trailer bytes.
 */
using System;

namespace DeviceSDK
{
    /// <summary>
    /// some kinds of Tag support read ttf,such as ATA5567,P820. So define this TTFTag class.
    /// </summary>
    public class TTFTag : CardBase
    {
        #region Constants

        private const byte ICC_TYPE_TTF = 0xE0;

        private const byte INS_TTF_ALL = 0;
        private const byte INS_TTF_MC2K64 = 1;
        private const byte INS_TTF_BC4K128 = 2;
        private const byte INS_TTF_HDX = 3;
        private const byte INS_TTF_MC4K128 = 4;
        #endregion

        #region constructor

        /// <summary>
        /// The base constructor leaves the slot at 0, and commands go to the given device.
        /// </summary>
        public TTFTag(IDevice oDevice):base(oDevice)
        {
        }
        #endregion
        #region Methods
        /// <summary>
        /// check the tag type ,then read.
        /// </summary>
        /// <returns></returns>
        public object ReadTTF()
        {
            // Uses instruction INS_TTF_ALL. The type of the returned object depends on the first
            // response byte, so callers must test what they get back.
            Command oCmd = new Command(0x11, 0x04, 0x03);
            oCmd.Params[0] = 0;                                     // sub system
            oCmd.Params[1] = ICC_TYPE_TTF;                               // ICC Type 
            oCmd.Params[2] = INS_TTF_ALL;                               // instruction
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return null;
            }
            if (oRes.Params == null)
            {
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }
            // For first byte 0x40 the AID sits in bytes 2 to 9 and the trailer in bytes 10 to 12,
            // which is why 13 bytes are the minimum.
            if (oRes.Params[0] == 0x40)
            {
                if(oRes.ParamsLen< 13)
                {
                    throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
                }
                ISO11784 oFdx = new ISO11784();
                oFdx.AID = BitConverter.ToUInt64(oRes.Params, 2);
                oFdx.Trailer[0] = oRes.Params[10];
                oFdx.Trailer[1] = oRes.Params[11];
                oFdx.Trailer[2] = oRes.Params[12];
                return oFdx;
            }
            else if (oRes.Params[0] == 0x20)
            {
                // ID64 copies 5 bytes starting at offset 2, so 7 bytes are the minimum.
                if (oRes.ParamsLen < 7)
                {
                    throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
                }
                return new ID64(oRes.Params, 2);
            }
            // Any other first byte is treated as a malformed response rather than returning null.
            throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
        }
        /// <summary>
        /// read Id64
        /// </summary>
        /// <returns></returns>
        public ID64 ReadId64()
        {
            Command oCmd = new Command(0x11, 0x04, 0x03);
            oCmd.Params[0] = 0;                                     // sub system
            oCmd.Params[1] = ICC_TYPE_TTF;                               // ICC Type 
            oCmd.Params[2] = INS_TTF_MC2K64;                               // instruction
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return null;
            }
            // ID64 copies 5 bytes from offset 0, so a shorter payload is rejected here instead of
            // failing inside Array.Copy.
            if (oRes.ParamsLen< 5)
            {
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }
            return new ID64(oRes.Params, 0);
        }
        /// <summary>
        /// read ISO11784/5
        /// </summary>
        /// <returns></returns>
        public ISO11784 ReadAID()
        {
            Command oCmd = new Command(0x11, 0x04, 0x03);
            oCmd.Params[0] = 0;                                     // sub system
            oCmd.Params[1] = ICC_TYPE_TTF;                               // ICC Type 
            oCmd.Params[2] = INS_TTF_BC4K128;                               // instruction
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return null;
            }
            // The 8 AID bytes plus 3 trailer bytes give the 11-byte minimum.
            if (oRes.ParamsLen < 11)
            {
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }
            ISO11784 oFdx = new ISO11784();
            oFdx.AID = BitConverter.ToUInt64(oRes.Params, 0);
            oFdx.Trailer[0] = oRes.Params[8];
            oFdx.Trailer[1] = oRes.Params[9];
            oFdx.Trailer[2] = oRes.Params[10];
            return oFdx;
        }
        /// <summary>
        /// read hdx
        /// </summary>
        /// <returns></returns>
        public ISO11784 ReadHDX()
        {
            Command oCmd = new Command(0x11, 0x04, 0x03);
            oCmd.Params[0] = 0;                                     // sub system
            oCmd.Params[1] = ICC_TYPE_TTF;                               // ICC Type 
            oCmd.Params[2] = INS_TTF_HDX;                               // instruction
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return null;
            }
            // Uses the same 11-byte layout as ReadAID; only the instruction differs.
            if (oRes.ParamsLen < 11)
            {
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }
            ISO11784 oHdx = new ISO11784();
            oHdx.AID = BitConverter.ToUInt64(oRes.Params, 0);
            oHdx.Trailer[0] = oRes.Params[8];
            oHdx.Trailer[1] = oRes.Params[9];
            oHdx.Trailer[2] = oRes.Params[10];
            return oHdx;
        }
        /// <summary>
        /// read FDX/HDX/FDXB
        /// </summary>
        /// <returns></returns>
        public FDXM ReadFDXM()
        {
            Command oCmd = new Command(0x11, 0x04, 0x03);
            oCmd.Params[0] = 0;                                     // sub system
            oCmd.Params[1] = ICC_TYPE_TTF;                               // ICC Type 
            oCmd.Params[2] = INS_TTF_MC4K128;                               // instruction
            Response oRes = m_oDevice.ExecuteCmd(oCmd);
            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return null;
            }
            if (oRes.ParamsLen < 11)
            {
                throw new DeviceException(DeviceException.ERRCODE_PROTOCOL_RSP);
            }
            // Decoding of the 11 or more payload bytes is left entirely to FDXM.ParseFDXM.
            return FDXM.ParseFDXM(oRes.Params,true);
        }
        #endregion
    }
}
