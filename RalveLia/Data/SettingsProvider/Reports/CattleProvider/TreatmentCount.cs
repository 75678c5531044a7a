namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    /// <summary>
    /// Saved choices of the treatment count report. TreatmentTypes holds the int values of
    /// CattleTreatmentTypes; each HeatMap value is a HeatMapColour code for its column.
    /// </summary>
    public sealed class TreatmentCount
    {
        public bool OnFarm { get; set; }
        public int SortOrder { get; set; }
        public int[] TreatmentTypes { get; set; } = new int[0];

        public int HeatMapQtyTotal { get; set; }
        public int HeatMapQtyTreatment { get; set; }
        public int HeatMapQtyVaccination { get; set; }
        public int HeatMapTreatmentPerYear { get; set; }
        public int HeatMapAntibioticCount { get; set; }
        public int HeatMapAntibioticMg { get; set; }
    }
}
