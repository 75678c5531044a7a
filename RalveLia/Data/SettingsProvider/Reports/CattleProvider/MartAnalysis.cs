namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    /// <summary>
    /// Saved defaults of the mart analysis report; the report keeps none of its own yet.
    /// </summary>
    public sealed class MartAnalysis
    {
    }
}
