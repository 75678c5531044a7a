namespace RalveLia.TruTest.Properties
{
    /// <summary>
    /// The XRS2 screens' messages, from the hardware part's resources.
    /// </summary>
    internal static class Resources
    {
        internal static string Error_XrsConnection => ValraLin.Hardware.Properties.Resources.Error_XrsConnection;
    }
}
