namespace RalveLia.Sheep.Properties
{
    /// <summary>
    /// The sheep screens' messages. [TITLE], [MESSAGE], [QTY] and [MANAGEMENT_TYPE] are filled in
    /// by the callers; the templates are formatted-label markup.
    /// </summary>
    internal static class Resources
    {
        internal const string LiConfirmResultTemplate = "<p style=\"text-align:Center;\"><span style=\"font-family:Arial; font-size:10pt;\"><span style=\"font-weight:bold;\">[TITLE]<br/></span><br/>[MESSAGE]<br/></span></p>";
        internal const string RemoveManagementConfirmation = "<span style=\"font-family:Arial; font-size:10pt;\">Are you sure you want to remove the [MANAGEMENT_TYPE] from the selected [QTY]?</span>";
        internal const string Overwrite_Awr300UploadSheep = "Uploading will overwrite the sheep data held on the AWR300.\r\n\r\nDo you want to continue?";
    }
}
