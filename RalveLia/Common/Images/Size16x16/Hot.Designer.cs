namespace RalveLia.Common.Images.Size16x16
{
	/// <summary>
	/// Images in the Size16x16\Hot folder.
	/// </summary>
	public class Hot
	{
		public static System.Drawing.Bitmap Download { get { return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("RalveLia.Common.Images.Size16x16.Hot.Download.png")); } }
		public static System.Drawing.Bitmap Upload { get { return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("RalveLia.Common.Images.Size16x16.Hot.Upload.png")); } }
		public static System.Drawing.Bitmap Information { get { return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("RalveLia.Common.Images.Size16x16.Hot.Information.png")); } }
		public static System.Drawing.Bitmap MagicWand { get { return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("RalveLia.Common.Images.Size16x16.Hot.MagicWand.png")); } }
		public static System.Drawing.Bitmap ArrowTurnLeft { get { return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("RalveLia.Common.Images.Size16x16.Hot.ArrowTurnLeft.png")); } }
		public static System.Drawing.Bitmap ArrowTurnRight { get { return new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("RalveLia.Common.Images.Size16x16.Hot.ArrowTurnRight.png")); } }
		public static System.Drawing.Bitmap ArrowRight { get { return ImageLoader.GetImage("RalveLia.Common.Images.Size16x16.Hot", "ArrowRight.png"); } }
	}
}
