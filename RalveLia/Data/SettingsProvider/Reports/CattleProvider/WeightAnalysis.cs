namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    /// <summary>
    /// Saved defaults of the weight analysis report; the report keeps none of its own yet.
    /// </summary>
    public sealed class WeightAnalysis
    {
    }
}
