/*
 * Sets up an ICCard on an IDevice slot (0 by default) that powers on at 5 V with card type 4.
 */
namespace DeviceSDK
{
    public class ICC_AT24 : ICCard
    {
        public ICC_AT24(IDevice oDevice)
            : base(oDevice, 0)
        {
        }

        public ICC_AT24(IDevice oDevice, byte nSlot)
            : base(oDevice, nSlot)
        {
        }
        private const byte ICC_TYPE_AT24 = 4;

        public override bool PowerOn()
        {
            return PowerOn(ICCard.VoltMode.VOLT_5V, ICC_TYPE_AT24);
        }
    }
}
