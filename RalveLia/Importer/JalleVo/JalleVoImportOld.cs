namespace RalveLia.Importer.JalleVo
{
    /// <summary>
    /// The import for JalleVo data before version 50. The source holds no separate reader for
    /// those versions, so it reads them as the current import does.
    /// </summary>
    public class JalleVoImportOld : JalleVoImport
    {
    }
}
