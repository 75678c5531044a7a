namespace RalveLia.Common.Images.Other
{
	/// <summary>
	/// Images in the Other folder.
	/// </summary>
	public class Manager
	{
		public const string domain = "RalveLia.Common.Images.Other";

		public static System.Drawing.Bitmap ArrowDownGreen31x64 { get { return ImageLoader.GetImage(domain, "ArrowDownGreen31x64.png"); } }
		public static System.Drawing.Bitmap ArrowDoubleRight { get { return ImageLoader.GetImage(domain, "ArrowDoubleRight.png"); } }
		public static System.Drawing.Bitmap ArrowDoubleRightHot { get { return ImageLoader.GetImage(domain, "ArrowDoubleRightHot.png"); } }
		public static System.Drawing.Bitmap SoilCategoryChart407x520 { get { return ImageLoader.GetImage(domain, "SoilCategoryChart407x520.png"); } }
		public static System.Drawing.Bitmap SoilTypeChart520x520 { get { return ImageLoader.GetImage(domain, "SoilTypeChart520x520.jpg"); } }
		public static System.Drawing.Bitmap EidCymruCphBox { get { return ImageLoader.GetImage(domain, "EidCymruCphBox.png"); } }
		public static System.Drawing.Bitmap TutorialVideo280x200 { get { return ImageLoader.GetImage(domain, "TutorialVideo280x200.png"); } }
	}
}
