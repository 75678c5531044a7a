/*
 * Crop category codes as plain int constants, with no label lookup or pick list in this class.
 */
using ValraLin.Data;

namespace RalveLia.Data.Nvz.Enums.Sns
{
    public class CropCategory
    {
        #region Constants
        /// <summary>
        /// Unknown (-1) and Other (100) sit outside the 0 to 13 run of named crops, so a range over
        /// 0 to 13 covers only the named crops.
        /// </summary>
        public const int Unknown      = -1;
        public const int Cereals      = 0;
        public const int OilseedRape  = 1;
        public const int SugarBeet    = 2;
        public const int Potatoes     = 3;
        public const int ForageCrops  = 4;
        public const int Peas         = 5;
        public const int Grass        = 6;
        public const int LowNVeg      = 7;
        public const int MediumNVeg   = 8;
        public const int HighNVeg     = 9;
        public const int FruitVines   = 10;
        public const int Beans        = 11;
        public const int Uncropped     = 12;
        public const int Biomass      = 13;
        public const int Other        = 100;
        #endregion
    }
}
