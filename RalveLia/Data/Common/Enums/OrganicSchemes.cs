namespace RalveLia.Data
{
    /// <summary>The organic scheme codes (Common.Enums.OrganicScheme) under the names the stock reports use.</summary>
    public class OrganicSchemes : Common.Enums.OrganicScheme
    {
        public const int OrganicFarmersAndGrowers = Ofg;
    }
}
