namespace RalveLia.Common.Images.Icons
{
	/// <summary>
	/// Images in the Icons folder.
	/// </summary>
	public class Manager
	{
		public const string domain = "RalveLia.Common.Images.Icons";

		public static System.Drawing.Icon PhRalveLia { get { return ImageLoader.GetIcon(domain, "PhRalveLia.ico"); } }
		public static System.Drawing.Icon VelreLin { get { return ImageLoader.GetIcon(domain, "VelreLin.ico"); } }
	}
}
