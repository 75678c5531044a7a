namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    /// <summary>
    /// Saved defaults of the job sheet report; the report keeps none of its own yet.
    /// </summary>
    public sealed class JobSheet
    {
    }
}
