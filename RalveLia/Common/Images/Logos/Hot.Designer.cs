namespace RalveLia.Common.Images.Logos
{
	/// <summary>
	/// Images in the Logos\Hot folder.
	/// </summary>
	public class Hot
	{
		public const string domain = "RalveLia.Common.Images.Logos.Hot";

		public static System.Drawing.Bitmap Bcms100x100 { get { return ImageLoader.GetImage(domain, "Bcms100x100.png"); } }
		public static System.Drawing.Bitmap OrganicFarmers32x32 { get { return ImageLoader.GetImage(domain, "OrganicFarmers32x32.png"); } }
		public static System.Drawing.Bitmap Rpa32x32 { get { return ImageLoader.GetImage(domain, "Rpa32x32.png"); } }
		public static System.Drawing.Bitmap Fabbl32x32 { get { return ImageLoader.GetImage(domain, "Fabbl32x32.png"); } }
		public static System.Drawing.Bitmap PhRalveLia48x48 { get { return ImageLoader.GetImage(domain, "PhRalveLia48x48.png"); } }

		public static System.Drawing.Bitmap Basco48x48 { get { return ImageLoader.GetImage(domain, "Basco48x48.png"); } }
	}
}
