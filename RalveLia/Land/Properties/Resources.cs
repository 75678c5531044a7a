namespace RalveLia.Land.Properties
{
    /// <summary>
    /// The texts of the land screens.
    /// </summary>
    internal static class Resources
    {
        /// <summary>Shown once a Cropdata backup has been read, above the business to import.</summary>
        internal static string CropdataImportPrompt => "Choose the business to import from the backup, then click Import.";
    }
}
