/*
 * Integer overlay codes for animals, from `None` as 0 up to `ScrotalSize` as 11, with no gaps.
 */
namespace RalveLia.Data.Cattle.Overlays
{
    public class Animal
    {
        public const int None = 0;
        public const int UnderWithdrawal = 1;
        public const int OnFarm = 2;
        public const int ApproachingMonths = 3;
        public const int DueToCalf = 4;
        public const int NotCalved = 5;
        public const int ToCull = 6;
        public const int Flags = 7;
        public const int PelvicArea = 8;
        public const int TbTest = 9;
        public const int ManagementTagColour = 10;
        public const int ScrotalSize = 11;
    }
}
