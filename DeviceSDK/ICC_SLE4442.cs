/*
 * Powers on an SLE4442 card in a reader slot, 0 unless one is given, by calling the base PowerOn
 * with 5 V and card type 0x02.
 */
namespace DeviceSDK
{
	/// <summary>
	/// 存储器卡 logic cards
	/// </summary>
	public class ICC_SLE4442:ICCard
	{
		/// <summary>
		/// Card-type byte passed to the base PowerOn.
		/// </summary>
		private const byte ICC_TYPE_SLE4442 = 0x02;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="oDevice">读卡器对象</param>
		public ICC_SLE4442(IDevice oDevice):base(oDevice, 0)
		{

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="oDevice">读卡器对象</param>
		/// <param name="nSlot">卡座号</param>
		public ICC_SLE4442(IDevice oDevice, byte nSlot):base(oDevice, nSlot)
		{

		}

		public override bool PowerOn()
		{
			return PowerOn(VoltMode.VOLT_5V, ICC_TYPE_SLE4442);
		}
	}
}
