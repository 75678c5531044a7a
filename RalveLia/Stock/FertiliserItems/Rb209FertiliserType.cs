using StockType = RalveLia.Data.Stock.Enums.FertiliserType;

namespace RalveLia.Data.Nvz.Enums.Rb209
{
    /// <summary>
    /// Fertiliser kinds as the RB209 crop available nitrogen tables group them, on the stock
    /// fertiliser type codes; every manufactured fertiliser counts as Mineral (FertiliserPanel
    /// hands them over as such). None is code 2, which no stock type uses.
    /// </summary>
    public static class FertiliserType
    {
        public const int None = 2;
        public const int Mineral = StockType.SolidManufactured;
        public const int FarmyardManure = StockType.SolidManure;
        public const int Poultry = StockType.PoultryManure;
        public const int CattleSlurry = StockType.CattleSlurry;
        public const int PigSlurry = StockType.PigSlurry;
        public const int Other = StockType.OtherOrganic;
    }
}
