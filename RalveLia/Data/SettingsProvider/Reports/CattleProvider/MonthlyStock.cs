namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    /// <summary>
    /// Saved choices of the monthly stock report; a year below 1900 means none was saved yet.
    /// </summary>
    public sealed class MonthlyStock
    {
        public int Year { get; set; }
        public int DatePoint { get; set; } = 3;
        public int DefaultProductionType { get; set; } = 1;
    }
}
