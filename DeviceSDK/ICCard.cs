/*
 * Drives a contact smart card in a device slot. Power-on sends a class 0x10 command with the slot,
 * card type, voltage and a cold-reset flag, then stores a copy of the reply as the ATR. Power-off
 * clears the ATR and throws on a device error. Device, slot and error code are shared inherited
 * state.
 */
namespace DeviceSDK
{
	/// <summary>
	/// 接触式智能卡类
	/// </summary>
	public abstract class ICCard:CardBase
	{
		/// <summary>
		/// Instruction codes sent to the device with class 0x10.
		/// </summary>
		internal const byte INS_ICC_POWERON     = 0x00;
		internal const byte INS_ICC_POWEROFF    = 0x01;
		internal const byte INS_ICC_GETSLOTSTATE= 0x02;
		internal const byte INS_ICC_COMMAND     = 0x04;
	
		/// <summary>
		/// ATR值
		/// </summary>
		protected byte[] m_atr;

		#region 卡电压
		/// <summary>
		/// 卡电压类型
		/// </summary>
		public enum VoltMode:byte
		{
			/// <summary>
			/// 3V/5V
			/// </summary>
			VOLT_3V_5V = 0x01,
			/// <summary>
			/// 3V
			/// </summary>
			VOLT_3V = 0x02,
			/// <summary>
			/// 5V
			/// </summary>
			VOLT_5V = 0x04,
		} 
		#endregion

		/// <summary>
		/// 上电
		/// </summary>
		public abstract bool PowerOn();

		#region protected

		protected ICCard()
		{
		}

		protected ICCard(IDevice oDevice)
			:base(oDevice)
		{
		}

		protected ICCard(IDevice oDevice, byte nSlot)
			:base(oDevice, nSlot)
		{
			m_oDevice = oDevice;
			m_nSlot = nSlot;
		}

		/// <summary>
		/// ATR值
		/// </summary>
		public byte[] ATR
		{
			get 
			{ 
				// Null until a power-on succeeds, and again after power-off.
				return m_atr;
			}
		}

		/// <summary>
		/// 上电
		/// </summary>
		/// <param name="nVoltMode">卡电压类型</param>
		/// <param name="nCardType">卡类型</param>
		protected bool PowerOn(VoltMode nVoltMode, byte nCardType)
		{			
			//上电7816命令
			Command oCommand=new Command(0x10, INS_ICC_POWERON, 4);

			oCommand.Params[0] = Slot;		
			oCommand.Params[1] = nCardType; //卡类型
			oCommand.Params[2] = (byte)nVoltMode; //卡电压
			oCommand.Params[3] = 0x00; //复位类型 冷复位

			Response oResponse = m_oDevice.ExecuteCmd(oCommand);

			// On failure only the error code is recorded; any earlier ATR stays as it was.
			if(oResponse.ErrorCode!=0)
			{
				m_iErrorCode = oResponse.ErrorCode;			
				return false;
			}
			
			// Cloned so later changes to the response buffer cannot alter the stored ATR.
			m_atr = (byte[])oResponse.Params.Clone();
		
			return true;
		}
		#endregion

		#region Override

		/// <summary>
		/// 下电
		/// </summary>
		public virtual void PowerOff()
		{
			// Cleared before sending, so ATR reads null even if power-off throws.
			m_atr = null;
			Command oCommand=new Command(0x10, INS_ICC_POWEROFF, 1);
			oCommand.Params[0]=m_nSlot;
			Response oResponse = m_oDevice.ExecuteCmd(oCommand);

			if(oResponse.ErrorCode!=0)
			{
				throw new DeviceException(oResponse.ErrorCode);
			}
		}
		#endregion	
	}
}
