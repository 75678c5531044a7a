namespace RalveLia.Common.Images.Size16x16
{
	/// <summary>
	/// Images in the Size16x16\Normal folder.
	/// </summary>
	public class Normal
	{
		public const string domain = "RalveLia.Common.Images.Size16x16.Normal";

		public static System.Drawing.Bitmap Download { get { return ImageLoader.GetImage(domain, "Download.png"); } }
		public static System.Drawing.Bitmap Upload { get { return ImageLoader.GetImage(domain, "Upload.png"); } }
		public static System.Drawing.Bitmap MagicWand { get { return ImageLoader.GetImage(domain, "MagicWand.png"); } }
		public static System.Drawing.Bitmap ArrowTurnLeft { get { return ImageLoader.GetImage(domain, "ArrowTurnLeft.png"); } }
		public static System.Drawing.Bitmap ArrowTurnRight { get { return ImageLoader.GetImage(domain, "ArrowTurnRight.png"); } }
		public static System.Drawing.Bitmap Xml { get { return ImageLoader.GetImage(domain, "Xml.png"); } }
		public static System.Drawing.Bitmap InfoYellow { get { return ImageLoader.GetImage(domain, "InfoYellow.png"); } }
		public static System.Drawing.Bitmap Csv { get { return ImageLoader.GetImage(domain, "Csv.png"); } }
		public static System.Drawing.Bitmap TickGrey { get { return ImageLoader.GetImage(domain, "TickGrey.png"); } }
		public static System.Drawing.Bitmap Scales { get { return ImageLoader.GetImage(domain, "Scales.png"); } }
		public static System.Drawing.Bitmap ArrowUpGreen { get { return ImageLoader.GetImage(domain, "ArrowUpGreen.png"); } }
		public static System.Drawing.Bitmap ArrowDownRed { get { return ImageLoader.GetImage(domain, "ArrowDownRed.png"); } }
		public static System.Drawing.Bitmap Hourglass { get { return ImageLoader.GetImage(domain, "Hourglass.png"); } }
		public static System.Drawing.Bitmap EqualSign { get { return ImageLoader.GetImage(domain, "EqualSign.png"); } }
		public static System.Drawing.Bitmap DrugBottle { get { return ImageLoader.GetImage(domain, "DrugBottle.png"); } }
		public static System.Drawing.Bitmap Calendar { get { return ImageLoader.GetImage(domain, "Calendar.png"); } }
		public static System.Drawing.Bitmap TagYellow { get { return ImageLoader.GetImage(domain, "TagYellow.png"); } }
		public static System.Drawing.Bitmap MeasuringGlass { get { return ImageLoader.GetImage(domain, "MeasuringGlass.png"); } }
		public static System.Drawing.Bitmap ArrowRight { get { return ImageLoader.GetImage(domain, "ArrowRight.png"); } }
	}
}
