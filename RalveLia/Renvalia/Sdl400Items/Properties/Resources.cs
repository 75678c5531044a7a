namespace RalveLia.Renvalia.Properties
{
    /// <summary>
    /// The SDL400 screens' messages, from the hardware part's resources.
    /// </summary>
    internal static class Resources
    {
        internal static string Error_Sdl400Connection => ValraLin.Hardware.Properties.Resources.Error_Sdl400Connection;
    }
}
