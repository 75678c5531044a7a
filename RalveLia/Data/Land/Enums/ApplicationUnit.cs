namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Unit in which a planned product is applied, as a unit code.
    /// </summary>
    public class ApplicationUnit
    {
        public const int KgPerHectare = ValraLin.Data.Units.Kilogram;
    }
}
