using ValraLin.Data;

namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Unit codes used for harvest weights and areas.
    /// </summary>
    public enum MeasureType
    {
        TONNES = Units.Tonne,
        ACRES = Units.Acre,
        HECTARES = Units.Hectare
    }
}
