namespace RalveLia.Stock.Properties
{
    /// <summary>
    /// The texts of the stock delete dialog; the bracketed words are replaced by the caller.
    /// </summary>
    internal static class Resources
    {
        internal static string DeleteProductConfirm => "Are you sure you want to delete [QTY]?<br/><br/>This cannot be undone.";

        internal static string DeleteProductUsed => "These products have been used and cannot be deleted:<br/><br/>[PRODUCTS]";
    }
}
