namespace RalveLia.Contacts.Properties
{
    /// <summary>
    /// The texts of the delete dialogs; the bracketed words are replaced by the callers.
    /// </summary>
    internal static class Resources
    {
        internal static string DeleteConfirmation => "Are you sure you want to delete [QTY]?<br/><br/>This cannot be undone.";

        internal static string DeleteHoldingWarning => "These holdings are in use and cannot be deleted:<br/><br/>[HOLDINGS]";

        internal static string DeleteLocationWarning => "These locations are in use and cannot be deleted:<br/><br/>[LOCATIONS]";

        internal static string DeletePersonWarning => "These contacts are in use and cannot be deleted:<br/><br/>[PERSONS]";
    }
}
