namespace RalveLia.Common.Images.Size20x20
{
	/// <summary>
	/// Images in the Size20x20\Hot folder.
	/// </summary>
	public class Hot
	{
		public const string domain = "RalveLia.Common.Images.Size20x20.Hot";

		public static System.Drawing.Bitmap Pound { get { return ImageLoader.GetImage(domain, "Pound.png"); } }
		public static System.Drawing.Bitmap Todo { get { return ImageLoader.GetImage(domain, "Todo.png"); } }
		public static System.Drawing.Bitmap Man { get { return ImageLoader.GetImage(domain, "Man.png"); } }
		public static System.Drawing.Bitmap Legend { get { return ImageLoader.GetImage(domain, "Legend.png"); } }
		public static System.Drawing.Bitmap Folder { get { return ImageLoader.GetImage(domain, "Folder.png"); } }
		public static System.Drawing.Bitmap Close { get { return ImageLoader.GetImage(domain, "Close.png"); } }
		public static System.Drawing.Bitmap GrowthArrow { get { return ImageLoader.GetImage(domain, "GrowthArrow.png"); } }
		public static System.Drawing.Bitmap RecessionArrow { get { return ImageLoader.GetImage(domain, "RecessionArrow.png"); } }
		public static System.Drawing.Bitmap EidReader { get { return ImageLoader.GetImage(domain, "EidReader.png"); } }
		public static System.Drawing.Bitmap Gear { get { return ImageLoader.GetImage(domain, "Gear.png"); } }
		public static System.Drawing.Bitmap Display { get { return ImageLoader.GetImage(domain, "Display.png"); } }
		public static System.Drawing.Bitmap FirstAid { get { return ImageLoader.GetImage(domain, "FirstAid.png"); } }
		public static System.Drawing.Bitmap Table { get { return ImageLoader.GetImage(domain, "Table.png"); } }
		public static System.Drawing.Bitmap FilterBlue { get { return ImageLoader.GetImage(domain, "FilterBlue.png"); } }
		public static System.Drawing.Bitmap FilterGreen { get { return ImageLoader.GetImage(domain, "FilterGreen.png"); } }
		public static System.Drawing.Bitmap FilterDelete { get { return ImageLoader.GetImage(domain, "FilterDelete.png"); } }
		public static System.Drawing.Bitmap FilterColour { get { return ImageLoader.GetImage(domain, "FilterColour.png"); } }
		public static System.Drawing.Bitmap DataMatrix { get { return ImageLoader.GetImage(domain, "DataMatrix.png"); } }
		public static System.Drawing.Bitmap Copy { get { return ImageLoader.GetImage(domain, "Copy.png"); } }
		public static System.Drawing.Bitmap Calculator { get { return ImageLoader.GetImage(domain, "Calculator.png"); } }
		public static System.Drawing.Bitmap TagYellowTwo { get { return ImageLoader.GetImage(domain, "TagYellowTwo.png"); } }
		public static System.Drawing.Bitmap Rotate { get { return ImageLoader.GetImage(domain, "Rotate.png"); } }
		public static System.Drawing.Bitmap Cards { get { return ImageLoader.GetImage(domain, "Cards.png"); } }
	}
}
