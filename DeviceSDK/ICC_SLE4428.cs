/*
 * Powers on an SLE4428 card in a reader slot, 0 unless one is given, by calling the base PowerOn
 * with 5 V and card type 0x03.
 */
namespace DeviceSDK
{
	/// <summary>
	/// SLE4428卡类 存储器卡
	/// </summary>
	public class ICC_SLE4428:ICCard
	{
		/// <summary>
		/// Card-type byte passed to the base PowerOn.
		/// </summary>
		private const byte ICC_TYPE_SLE4428 = 0x03;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="oDevice">读卡器对象</param>
		public ICC_SLE4428(IDevice oDevice):base(oDevice, 0)
		{

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="oDevice">读卡器对象</param>
		/// <param name="nSlot">卡座号</param>
		public ICC_SLE4428(IDevice oDevice, byte nSlot):base(oDevice, nSlot)
		{

		}

		public override bool PowerOn()
		{
			return PowerOn(VoltMode.VOLT_5V, ICC_TYPE_SLE4428);
		}
	}
}
