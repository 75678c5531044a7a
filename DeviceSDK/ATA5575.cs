/*
 * Drives an ATA5575 tag through the reader. Every operation builds a Command whose first three
 * parameters are sub system 0, ICC type 0xE7 and an instruction code, then sends it with
 * m_oDevice.ExecuteCmd. On a nonzero response error code it stores that code in m_iErrorCode and
 * reports failure. Write, ReadId and CheckProgramable are the building blocks. ConfigFdxb and
 * FormatFdxb chain them so that a data write is verified by reading the ID back, and a lock is
 * verified by the tag no longer reporting itself programmable. m_iErrorCode is set only on device
 * errors, so after a false caused by a local length check it still holds an earlier value.
 */
using System;

namespace DeviceSDK
{
    /// <summary>
    /// ATA5575 is a programable tag. 
    /// </summary>
    public class ATA5575:TTFTag 
    {
        #region Constant
        private const byte ICC_TYPE_ATA5575 = 0xE7;

        /// <summary>
        /// Configuration values that ConfigFdxb and FormatFdxb write at CONFIG_BYTE_ADDRESS.
        /// Writing the lock value is always followed by a CheckProgramable call that expects the
        /// tag to stop accepting programming.
        /// </summary>
        private const byte CONFIG_FDXB_LOCK = 0x96;
        private const byte CONFIG_FDXB_UNLOCK = 0x90;
        private const byte CONFIG_BYTE_ADDRESS = 0x10;

        private const byte INS_ATA5575_RESET = 0;
        private const byte INS_ATA5575_WRITE = 1;
        private const byte INS_ATA5575_FORMAT_FDXB = 2;
        private const byte INS_ATA5575_CHECK_PROGRAMABLE = 3;
        private const byte INS_ATA5575_READ_ID = 4;

        private const byte TAG_TYPE_FDXB = 0x20;
        #endregion

        #region constructor
        /// <summary>
        /// The reader is kept in the inherited m_oDevice, and every command in this class is sent
        /// through it. The slot stays 0 through the base constructors.
        /// </summary>
        public ATA5575(Device oReader)
            : base(oReader)
        {
        }        
        #endregion
        #region Methods


        /// <summary>
        /// Sends the reset instruction with one zero argument byte. Returns true only when the
        /// device reports error code 0.
        /// </summary>
        public bool Reset()
        {
            Command oCmd = new Command(0x11, 0x04, 4);

            oCmd.Params[0] = 0;                 // sub system
            oCmd.Params[1] = ICC_TYPE_ATA5575;      // ICC Type 
            oCmd.Params[2] = INS_ATA5575_RESET;     // instruction
            oCmd.Params[3] = 0;

            Response oRes = m_oDevice.ExecuteCmd(oCmd);

            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the single byte nValue at tag address nAddr, carried in Params[4] and Params[5].
        /// FormatFdxb uses addresses 0 to 15 for the 16 frame bytes and CONFIG_BYTE_ADDRESS (0x10,
        /// the next address) for the configuration byte.
        /// </summary>
        public bool Write(byte nAddr, byte nValue)
        {
            Command oCmd = new Command(0x11, 0x04, 6);

            oCmd.Params[0] = 0;                 // sub system
            oCmd.Params[1] = ICC_TYPE_ATA5575;      // ICC Type 
            oCmd.Params[2] = INS_ATA5575_WRITE;     // instruction
            oCmd.Params[3] = 0;
            oCmd.Params[4] = nAddr;
            oCmd.Params[5] = nValue;

            Response oRes = m_oDevice.ExecuteCmd(oCmd);

            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return false;
            }
            return true;
        }

        public bool WriteFdxb(bool lock_flag, byte[] tagData)
        {
            Command oCmd = new Command(0x11, 0x04, 15);

            oCmd.Params[0] = 0;                     // sub system
            oCmd.Params[1] = ICC_TYPE_ATA5575;          // ICC Type 
            oCmd.Params[2] = INS_ATA5575_FORMAT_FDXB;   // instruction
            // Params[3] carries the lock request as 1 or 0.
            if (lock_flag)
            {
                oCmd.Params[3] = 1;
            }
            else
            {
                oCmd.Params[3] = 0;
            }

            // With fewer than 11 bytes the method returns false before anything is sent, and
            // m_iErrorCode is not touched. Bytes past index 10 are ignored.
            if (tagData.Length < 11)
            {
                return false;
            }
            Array.Copy(tagData, 0, oCmd.Params, 4, 11);
            
            Response oRes = m_oDevice.ExecuteCmd(oCmd);

            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return false;
            }
            return true;
        }

        /// <summary>
        /// programable_flag becomes true only when the call succeeds and the first response byte is
        /// 1. On any failure it stays false, so callers must check the return value before trusting
        /// the flag.
        /// </summary>
        public bool CheckProgramable(out bool programable_flag)
        {
            Command oCmd = new Command(0x11, 0x04, 15);

            oCmd.Params[0] = 0;                     // sub system
            oCmd.Params[1] = ICC_TYPE_ATA5575;          // ICC Type 
            oCmd.Params[2] = INS_ATA5575_CHECK_PROGRAMABLE;   // instruction
            oCmd.Params[3] = 0;

            programable_flag = false;
            Response oRes = m_oDevice.ExecuteCmd(oCmd);

            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return false;
            }

            if (oRes.Params[0] == 1)
            {
                programable_flag = true;
            }

            return true;
        }

        /// <summary>
        /// Returns a new 11-byte array copied from the start of the response payload. It returns
        /// null on a device error or on a payload shorter than 11 bytes, and only the device-error
        /// case updates ErrorCode.
        /// </summary>
        public byte[] ReadId()
        {
            Command oCmd = new Command(0x11, 0x04, 15);

            oCmd.Params[0] = 0;                     // sub system
            oCmd.Params[1] = ICC_TYPE_ATA5575;          // ICC Type 
            oCmd.Params[2] = INS_ATA5575_READ_ID;   // instruction
            oCmd.Params[3] = 0;

            Response oRes = m_oDevice.ExecuteCmd(oCmd);

            if (oRes.ErrorCode != 0)
            {
                m_iErrorCode = oRes.ErrorCode;
                return null;
            }
            if (oRes.ParamsLen < 11)
            {
                return null;
            }
            byte[] oBytes = new byte[11];
            Array.Copy(oRes.Params, oBytes, 11);
            return oBytes;

        }


        /// <summary>
        /// Without lock_flag this only writes the unlock value. With lock_flag it writes unlock,
        /// then asks whether the tag is programmable. A tag that already reports not programmable
        /// yields true with no further writes. Otherwise the ID must be readable, the lock value is
        /// written, and success means the tag now reports not programmable. If it still accepts
        /// programming the method returns false.
        /// </summary>
        public bool ConfigFdxb(bool lock_flag)
        {
            if (lock_flag == false)
            {
                return Write(CONFIG_BYTE_ADDRESS, CONFIG_FDXB_UNLOCK);
            }

            Write(CONFIG_BYTE_ADDRESS, CONFIG_FDXB_UNLOCK);

            bool programable_flag;
            if (CheckProgramable(out programable_flag) == false)
            {
                return false;
            }
            if (programable_flag == false)
            {
                return true;
            }
            if (ReadId() == null)
            {
                return false;
            }
            if (Write(CONFIG_BYTE_ADDRESS, CONFIG_FDXB_LOCK) == false)
            {
                return false;
            }
            if (CheckProgramable(out programable_flag) == false)
            {
                return false;
            }
            if(programable_flag == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The 128-bit FDX-B frame from CreateFDXB is packed into 16 bytes, one per data address.
        /// If the tag already returns the same 11 bytes as oIsoData.TagBytes (8 AID bytes plus 3
        /// trailer bytes), the unlock and the 16 writes are skipped, and only the optional lock
        /// step runs.
        /// </summary>
        public bool FormatFdxb(bool lock_flag, ISO11784 oIsoData)
        {
            bool programable_flag;
            //// 1. save oISOData
            byte[] fdxbTag = Miscellaneous.Assistant.ToBytes(oIsoData.CreateFDXB(), 0, 16, true);

            // 3. read ATA5575
            byte[] read_id = ReadId();

            // 4. if read_id equ iso, jump to 9, else keep going
            if ((read_id == null) || (Miscellaneous.Assistant.IsEqual(read_id, 0, oIsoData.TagBytes, 0, 11) == false))
            {
                // 5. write the unlock configuration to address 0x10 of ATA5575
                if (Write(CONFIG_BYTE_ADDRESS, CONFIG_FDXB_UNLOCK) == false)
                {
                    return false;
                }

                // 6. write to table address
                for (byte nAddr = 0; nAddr < 16; nAddr++)
                {
                    // Stops at the first failed byte, so earlier addresses stay written with the
                    // new frame.
                    if (Write(nAddr, fdxbTag[nAddr]) == false)
                    {
                        return false;
                    }
                }

                // 7. read the ISO id
                read_id = ReadId();

                // 8. if read_id iso not eq iso, return false; else keep going
                if (read_id == null)
                {
                    return false;
                }
                // This is the read-back check: the write counts only if the tag now returns
                // exactly the requested 11 bytes.
                if (Miscellaneous.Assistant.IsEqual(oIsoData.TagBytes, 0, read_id, 0, 11) == false)
                {
                    return false;
                }
            }

            // 9. if not locking, done
            if (lock_flag == false)
            {
                return true;
            }

            // 10. write the lock configuration to address 0x10 of ATA5575
            if (Write(CONFIG_BYTE_ADDRESS, CONFIG_FDXB_LOCK) == false)
            {
                return false;
            }

            // 11. check progressable
            if (CheckProgramable(out programable_flag) == false)
            {
                return false;
            }

            // 12. if no longer programable, return true; else return false
            if (programable_flag == false)
            {
                // After the lock value is written, a tag that still reports programmable means the
                // lock did not take effect, so false is returned.
                return true;
            }
            return false;
        }
        #endregion

    }
}
