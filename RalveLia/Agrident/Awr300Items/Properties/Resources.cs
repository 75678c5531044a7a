namespace RalveLia.Agrident.Properties
{
    /// <summary>
    /// The AWR300 screens' messages: the AWR texts of the hardware part's resources. Removing the
    /// data fails for the same reasons as connecting, so it shows the connection message.
    /// </summary>
    internal static class Resources
    {
        internal static string Error_Awr300Connection => ValraLin.Hardware.Properties.Resources.Error_Awr300Connection;
        internal static string Error_Awr300RemoveData => ValraLin.Hardware.Properties.Resources.Error_Awr300Connection;
    }
}
