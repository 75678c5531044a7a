namespace RalveLia.Gallagher.Properties
{
	/// <summary>
	/// The Gallagher screens' messages: the HR4/HR5 texts of the hardware part's resources.
	/// </summary>
	internal static class Resources
	{
		internal static string Error_GallagherConnection => ValraLin.Hardware.Properties.Resources.Error_Hr5Connection;
	}
}
