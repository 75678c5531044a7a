/*
 * Sends an IC card reader's power-off command through the inherited ExecuteCmd, with the target
 * slot as the only parameter, and throws DeviceException carrying any error code other than S_OK.
 */
namespace DeviceSDK
{
    public class ICReader : Device
    {
        internal const byte CLA_ICC = 0x10;

        public ICReader()
            : base()
        {
        }

        public ICReader(IPacketPort oPort)
            : base(oPort)
        {
        }

        public ICReader(string strPortName, string strParams)
            : base(strPortName, strParams)
        {
        }

        public void PowerOff(byte nSlot)
        {
            Command objCmd = new Command(CLA_ICC, 1, 1);
            // The slot number is written into the command's first parameter byte.
            objCmd.Params[0] = nSlot;

            Response objResp = ExecuteCmd(objCmd);

            if (objResp.ErrorCode != DeviceException.S_OK)
            {
                throw new DeviceException(objResp.ErrorCode);
            }
        }

        /// <summary>
        /// Powers off slot 0.
        /// </summary>
        public void PowerOff()
        {
            PowerOff(0);
        }
    }
}
