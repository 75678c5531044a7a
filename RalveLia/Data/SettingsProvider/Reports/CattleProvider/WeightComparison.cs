namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    /// <summary>
    /// Saved defaults of the weight comparison report; the report keeps none of its own yet.
    /// </summary>
    public sealed class WeightComparison
    {
    }
}
