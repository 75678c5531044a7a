namespace RalveLia.Data.WebServices.ScotEid.Bes.Enums
{
    /// <summary>
    /// Stored BesApplication.ApplicationType values: a calving (0), a weight (100), a disposal
    /// (200) and a calf marked ineligible (300).
    /// </summary>
    public class BesApplicationType
    {
        public const int Birth = 0;
        public const int Reweigh = 100;
        public const int Death = 200;
        public const int Ineligible = 300;
    }
}
