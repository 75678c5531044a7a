namespace RalveLia.Data.Stock.Enums
{
    /// <summary>
    /// Unit codes that organic manure rates are shown in: m³ for liquids, tonnes for solids
    /// </summary>
    public class UnitType
    {
        public const int Capacity = ValraLin.Data.Units.CubicMetres;
        public const int Weight = ValraLin.Data.Units.Tonne;
    }
}
