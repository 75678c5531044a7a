/*
 * Drives a SAM slot on the reader: each method fills a Command's Params with the slot and card
 * type 0, then either power-on arguments or a SUBINS_SAM_ sub-instruction and its operands, and
 * sends it through m_oDevice.ExecuteCmd. A non-zero ErrorCode is stored in m_iErrorCode and
 * reported as false or null, which leaves m_atr as it was. PowerOn and Reset store the
 * answer-to-reset in m_atr. Property reads and writes and the T0/T1 exchanges return or check the
 * reply.
 */
using System;

namespace DeviceSDK
{
	/// <summary>
	/// SAM卡类 Secure Access Module
	/// </summary>
    public class ICC_SAM : ICCard
    {
		/// <summary>
		/// Card type sent in Params[1]; the other methods write the literal 0, which is the same
		/// value.
		/// </summary>
		private const byte ICC_TYPE_SAM = 0;

		protected const byte SUBINS_SAM_RESET         = 0x00;
		protected const byte SUBINS_SAM_PARSEATR      = 0x01;
		protected const byte SUBINS_SAM_GETPROPERTY   = 0x02;
		protected const byte SUBINS_SAM_SETPROPERTY   = 0x03;
		protected const byte SUBINS_SAM_PPS			  = 0x04;
		protected const byte SUBINS_SAM_T0			  = 0x05;
		protected const byte SUBINS_SAM_T1			  = 0x06;

		public const byte SAM_PROPERTY_FIDI       = 0x00; 
		public const byte SAM_PROPERTY_GTR        = 0x01; 
		public const byte SAM_PROPERTY_BWI        = 0x02; 
		public const byte SAM_PROPERTY_N          = 0x03; 
		public const byte SAM_PROPERTY_LRC        = 0x04; 

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="oDevice">读卡器对象</param>
		public ICC_SAM(IDevice oDevice):base(oDevice, 0)
		{

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="oDevice">读卡器对象</param>
		/// <param name="nSlot">卡座号</param>
		public ICC_SAM(IDevice oDevice, byte nSlot):base(oDevice, nSlot)
		{

		}

		public override bool PowerOn()
		{
			// Defaults are 5 V, FiDi byte 0x11 and reset mode 0; the argument order differs from
			// the Params order.
			return PowerOn(VoltMode.VOLT_5V, 0x11, 0x00);
		}

		public bool PowerOn(VoltMode nVoltMode, byte nFiDi, byte nResetMode)
		{
			//上电7816命令
			Command oCommand=new Command(0x10, INS_ICC_POWERON, 5);
			oCommand.Params[0] = Slot; //卡座号
			oCommand.Params[1] = ICC_TYPE_SAM; //卡类型
			oCommand.Params[2] = (byte)nVoltMode; //卡电压
			oCommand.Params[3] = nResetMode; //复位类型
			oCommand.Params[4] = nFiDi;

			// On success the reply params are cloned into m_atr, while Reset stores the reply
			// array itself.
			Response oResponse = m_oDevice.ExecuteCmd(oCommand);

			if(oResponse.ErrorCode!=0)
			{
				m_iErrorCode = oResponse.ErrorCode;			
				return false;
			}
			//接收ATR数据
			m_atr =(byte[])oResponse.Params.Clone();

			return true;
		}

		public bool Reset()
		{
			return Reset(0x11, 0x00);
		}

		public bool Reset(byte nFiDi, byte nResetMode)
		{
			// Same layout as PowerOn, but the sub-instruction SUBINS_SAM_RESET takes the voltage's
			// place in Params[2].
			Command oCmd=new Command(0x10, INS_ICC_COMMAND, 5);
			oCmd.Params[0] = Slot;
			oCmd.Params[1] = 0;
			oCmd.Params[2] = SUBINS_SAM_RESET;
			oCmd.Params[3] = nResetMode;
			oCmd.Params[4] = nFiDi;
			

			Response o = m_oDevice.ExecuteCmd(oCmd);

			// 将数据写入m_atr
			if(o.ErrorCode!=0)
			{
				m_iErrorCode = o.ErrorCode;			
				return false;
			}
			//接收ATR数据
			m_atr=o.Params;

			return true;
		}

		public byte[] GetProperty(byte propertyId)
		{
			// Sub-instruction 2 is SUBINS_SAM_GETPROPERTY; returns the raw reply, which may be
			// empty, or null on a device error.
			Command oCommand = new Command(0x10, INS_ICC_COMMAND, 4);
			//卡座号
			oCommand.Params[0] = Slot;			
			//卡类型
			oCommand.Params[1] = 0;
			//子命令
			oCommand.Params[2] = 2;
			//属性号
			oCommand.Params[3] = propertyId;

			Response oResponse = m_oDevice.ExecuteCmd(oCommand);
			if(oResponse.ErrorCode!=0)
			{
				m_iErrorCode = oResponse.ErrorCode;			
				return null;
			}
			return oResponse.Params;
		}

		public bool GetProperty(byte propertyId, out byte bytVal)
		{
			Command oCommand = new Command(0x10, INS_ICC_COMMAND, 4);
			//卡座号
			oCommand.Params[0] = Slot;			
			//卡类型
			oCommand.Params[1] = 0;
			//子命令
			oCommand.Params[2] = 2;
			//属性号
			oCommand.Params[3] = propertyId;

			// bytVal stays 0 whenever false is returned; an empty reply gives false without
			// touching m_iErrorCode.
			bytVal=0;

			Response oResponse = m_oDevice.ExecuteCmd(oCommand);
			
			if(oResponse.ErrorCode!=0)
			{
				m_iErrorCode = oResponse.ErrorCode;			
				return false;
			}
			if(oResponse.ParamsLen==0)
				return false;
			bytVal = oResponse.Params[0];
			return true;
		}

		public bool SetProperty(byte propertyId, byte bytVal)
		{
			// Params are the slot, type 0, sub-instruction 3 (SUBINS_SAM_SETPROPERTY), propertyId
			// and the value; true only means the device reported no error.
			Command oCommand = new Command(0x10, INS_ICC_COMMAND, 5);
			Response oResponse;

			//卡座号
			oCommand.Params[0] = Slot;			
			//卡类型
			oCommand.Params[1] = 0;
			//子命令
			oCommand.Params[2] = 3;
			//属性号
			oCommand.Params[3] = propertyId;
			//卡属性值
			oCommand.Params[4] = bytVal;

			oResponse = m_oDevice.ExecuteCmd(oCommand);
			if(oResponse.ErrorCode!=0)
			{
				m_iErrorCode = oResponse.ErrorCode;			
				return false;
			}
			return true;
		}

		public byte[] ExecuteT0( byte[] oTpdu, int iOffset, int iLen )
		{
			// Params is a 4-byte prefix (slot, type 0, sub-instruction 5 = SUBINS_SAM_T0, 0)
			// followed by iLen bytes from oTpdu[iOffset]; a 5-byte TPDU makes 9 bytes.
			Command oCommand = new Command(16, INS_ICC_COMMAND, (short)(iLen+4));
			//卡座号
			oCommand.Params[0] = Slot;
			//卡类型
			oCommand.Params[1] = 0;
			//子命令
			oCommand.Params[2] = 5;
			oCommand.Params[3] = 0;
			
			Array.Copy(oTpdu, iOffset, oCommand.Params, 4, iLen);
			Response oResponse = m_oDevice.ExecuteCmd(oCommand);
			
			if(oResponse.ErrorCode!=0)
			{
				m_iErrorCode = oResponse.ErrorCode;			
				return null;
			}
			return oResponse.Params;
		}


		public byte[] ExecuteT1( byte[] oTpdu, int iOffset, int iLen )
		{
			// Same layout as ExecuteT0 with sub-instruction 6, SUBINS_SAM_T1.
			Command oCommand = new Command(16, INS_ICC_COMMAND, (short)(iLen+4));
			//卡座号
			oCommand.Params[0] = Slot;
			//卡类型
			oCommand.Params[1] = 0;
			//子命令
			oCommand.Params[2] = 6;
			oCommand.Params[3] = 0;
			
			Array.Copy(oTpdu, iOffset, oCommand.Params, 4, iLen);
			Response oResponse = m_oDevice.ExecuteCmd(oCommand);
			
			if(oResponse.ErrorCode!=0)
			{
				m_iErrorCode = oResponse.ErrorCode;			
				return null;
			}
			return oResponse.Params;
		}
    }
}
