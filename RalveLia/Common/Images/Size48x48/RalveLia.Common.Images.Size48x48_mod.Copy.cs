/*
 * Serves 48x48 bitmaps through two classes, Hot and Normal, whose static properties each call
 * ImageLoader.GetImage with the class's domain string and a PNG file name. No bitmap is held in a
 * field, so each read goes back through GetImage, and whether two reads return the same object is
 * up to that method. All 43 Hot names also appear in Normal, which adds 25 more, mostly Gray and
 * Green variants and contact or transfer images. The names here only partly overlap Size32x32:
 * Calf, Calendar, BuyCow and Report exist at both sizes, but many names do not, so changing a
 * reference's size namespace can stop it compiling.
 */
namespace RalveLia.Common.Images.Size48x48
{
	/// <summary>
	/// Hot lists 43 images, and each one has a Normal property with the same name and file name,
	/// which lets a caller switch any of these between the two classes.
	/// </summary>
	public class Hot
	{
		/// <summary>
		/// The Size48x48 segment separates these lookups from the Size32x32 Hot class, which also
		/// asks for files such as Calf.png and Calendar.png. Because the value is const, it is
		/// compiled into any caller that reads it.
		/// </summary>
		public const string domain = "RalveLia.Common.Images.Size48x48.Hot";
		/// <summary>
		/// The getter builds no path itself. It hands GetImage the domain and the file name as
		/// separate arguments, so the way the two are combined into a resource name is set entirely
		/// by GetImage.
		/// </summary>
		public static System.Drawing.Bitmap Calf => ImageLoader.GetImage(domain, "Calf.png");
		public static System.Drawing.Bitmap ToDoList => ImageLoader.GetImage(domain, "ToDoList.png");
		public static System.Drawing.Bitmap Doctor => ImageLoader.GetImage(domain, "Doctor.png");
		public static System.Drawing.Bitmap Syringe => ImageLoader.GetImage(domain, "Syringe.png");
		public static System.Drawing.Bitmap Surgeon => ImageLoader.GetImage(domain, "Surgeon.png");
		public static System.Drawing.Bitmap OpenBook => ImageLoader.GetImage(domain, "OpenBook.png");
		public static System.Drawing.Bitmap TestTubes => ImageLoader.GetImage(domain, "TestTubes.png");
		public static System.Drawing.Bitmap Genealogy => ImageLoader.GetImage(domain, "Genealogy.png");
		public static System.Drawing.Bitmap PoundCoin => ImageLoader.GetImage(domain, "PoundCoin.png");
		public static System.Drawing.Bitmap Scales => ImageLoader.GetImage(domain, "Scales.png");
		public static System.Drawing.Bitmap Calendar => ImageLoader.GetImage(domain, "Calendar.png");
		public static System.Drawing.Bitmap CowHistory => ImageLoader.GetImage(domain, "CowHistory.png");
		public static System.Drawing.Bitmap CowCard => ImageLoader.GetImage(domain, "CowCard.png");
		public static System.Drawing.Bitmap CowCalf => ImageLoader.GetImage(domain, "CowCalf.png");
		public static System.Drawing.Bitmap CalvingInterval => ImageLoader.GetImage(domain, "CalvingInterval.png");
		public static System.Drawing.Bitmap PoundVsPound => ImageLoader.GetImage(domain, "PoundVsPound.png");
		public static System.Drawing.Bitmap WeightCard => ImageLoader.GetImage(domain, "WeightCard.png");
		public static System.Drawing.Bitmap PieChart => ImageLoader.GetImage(domain, "PieChart.png");
		public static System.Drawing.Bitmap MeasuringGlass => ImageLoader.GetImage(domain, "MeasuringGlass.png");
		public static System.Drawing.Bitmap Stocktake => ImageLoader.GetImage(domain, "Stocktake.png");
		public static System.Drawing.Bitmap AbacusPage => ImageLoader.GetImage(domain, "AbacusPage.png");
		public static System.Drawing.Bitmap BuyCow => ImageLoader.GetImage(domain, "BuyCow.png");
		public static System.Drawing.Bitmap CalfDate => ImageLoader.GetImage(domain, "CalfDate.png");
		public static System.Drawing.Bitmap Percent => ImageLoader.GetImage(domain, "Percent.png");
		public static System.Drawing.Bitmap Report => ImageLoader.GetImage(domain, "Report.png");
		public static System.Drawing.Bitmap Grid => ImageLoader.GetImage(domain, "Grid.png");
		public static System.Drawing.Bitmap BarChart => ImageLoader.GetImage(domain, "BarChart.png");
		public static System.Drawing.Bitmap Calculator => ImageLoader.GetImage(domain, "Calculator.png");
		/// <summary>
		/// Pelrivo is used as it stands in both the property and the file name. Nothing in these
		/// classes checks that a property name and its string agree, so keeping them equal is a
		/// manual step.
		/// </summary>
		public static System.Drawing.Bitmap Pelrivo => ImageLoader.GetImage(domain, "Pelrivo.png");
		public static System.Drawing.Bitmap BodyConditionCard => ImageLoader.GetImage(domain, "BodyConditionCard.png");
		public static System.Drawing.Bitmap Slaughterhouse => ImageLoader.GetImage(domain, "Slaughterhouse.png");
		public static System.Drawing.Bitmap TableDensity => ImageLoader.GetImage(domain, "TableDensity.png");
		public static System.Drawing.Bitmap Rpa => ImageLoader.GetImage(domain, "Rpa.png");
		public static System.Drawing.Bitmap Structure => ImageLoader.GetImage(domain, "Structure.png");
		public static System.Drawing.Bitmap Allflex => ImageLoader.GetImage(domain, "Allflex.png");
		public static System.Drawing.Bitmap Graphs => ImageLoader.GetImage(domain, "Graphs.png");
		public static System.Drawing.Bitmap FarmGreen => ImageLoader.GetImage(domain, "FarmGreen.png");
		public static System.Drawing.Bitmap FarmRed => ImageLoader.GetImage(domain, "FarmRed.png");
		public static System.Drawing.Bitmap Butchery => ImageLoader.GetImage(domain, "Butchery.png");
		public static System.Drawing.Bitmap Auction => ImageLoader.GetImage(domain, "Auction.png");
		public static System.Drawing.Bitmap LocationBlue => ImageLoader.GetImage(domain, "LocationBlue.png");
		public static System.Drawing.Bitmap ViaMeatGrid => ImageLoader.GetImage(domain, "ViaMeatGrid.png");
		/// <summary>
		/// The Hot list ends here. ViaMeatGrid and SheepHistory are also the last two entries in
		/// Normal, and both classes keep their shared names in the same relative order, which makes
		/// the lists easy to compare even though order has no effect on lookups.
		/// </summary>
		public static System.Drawing.Bitmap SheepHistory => ImageLoader.GetImage(domain, "SheepHistory.png");
	}

	/// <summary>
	/// Normal lists 68 images. The 25 without a Hot partner include Warning, Error, Tasks, Key,
	/// Download, Upload and every Gray variant, so switching any of these to Hot is a compile error
	/// and not a missing image at run time.
	/// </summary>
	public class Normal
	{
		/// <summary>
		/// Only the final segment differs from Hot.domain. If the two values were made equal, both
		/// classes would request identical images for all 43 shared names.
		/// </summary>
		public const string domain = "RalveLia.Common.Images.Size48x48.Normal";
		public static System.Drawing.Bitmap Calf => ImageLoader.GetImage(domain, "Calf.png");
		public static System.Drawing.Bitmap ToDoList => ImageLoader.GetImage(domain, "ToDoList.png");
		public static System.Drawing.Bitmap Doctor => ImageLoader.GetImage(domain, "Doctor.png");
		public static System.Drawing.Bitmap Syringe => ImageLoader.GetImage(domain, "Syringe.png");
		public static System.Drawing.Bitmap Surgeon => ImageLoader.GetImage(domain, "Surgeon.png");
		/// <summary>
		/// Warning is the first entry with no Hot counterpart. Normal-only entries are mixed in
		/// among the shared ones instead of grouped, so the Hot list is not a prefix of this one.
		/// </summary>
		public static System.Drawing.Bitmap Warning => ImageLoader.GetImage(domain, "Warning.png");
		public static System.Drawing.Bitmap OpenBook => ImageLoader.GetImage(domain, "OpenBook.png");
		public static System.Drawing.Bitmap TestTubes => ImageLoader.GetImage(domain, "TestTubes.png");
		public static System.Drawing.Bitmap Genealogy => ImageLoader.GetImage(domain, "Genealogy.png");
		public static System.Drawing.Bitmap PoundCoin => ImageLoader.GetImage(domain, "PoundCoin.png");
		public static System.Drawing.Bitmap Scales => ImageLoader.GetImage(domain, "Scales.png");
		public static System.Drawing.Bitmap Calendar => ImageLoader.GetImage(domain, "Calendar.png");
		public static System.Drawing.Bitmap CowHistory => ImageLoader.GetImage(domain, "CowHistory.png");
		public static System.Drawing.Bitmap CowCard => ImageLoader.GetImage(domain, "CowCard.png");
		public static System.Drawing.Bitmap CowCalf => ImageLoader.GetImage(domain, "CowCalf.png");
		public static System.Drawing.Bitmap CalvingInterval => ImageLoader.GetImage(domain, "CalvingInterval.png");
		public static System.Drawing.Bitmap Error => ImageLoader.GetImage(domain, "Error.png");
		public static System.Drawing.Bitmap PoundVsPound => ImageLoader.GetImage(domain, "PoundVsPound.png");
		public static System.Drawing.Bitmap WeightCard => ImageLoader.GetImage(domain, "WeightCard.png");
		public static System.Drawing.Bitmap PieChart => ImageLoader.GetImage(domain, "PieChart.png");
		public static System.Drawing.Bitmap MeasuringGlass => ImageLoader.GetImage(domain, "MeasuringGlass.png");
		public static System.Drawing.Bitmap Stocktake => ImageLoader.GetImage(domain, "Stocktake.png");
		/// <summary>
		/// DownGray through SaveScreenGray are Normal-only, except AbacusPage and BuyCow, which sit
		/// in the middle of that run and are shared with Hot.
		/// </summary>
		public static System.Drawing.Bitmap DownGray => ImageLoader.GetImage(domain, "DownGray.png");
		public static System.Drawing.Bitmap UpGray => ImageLoader.GetImage(domain, "UpGray.png");
		public static System.Drawing.Bitmap MicrochipGray => ImageLoader.GetImage(domain, "MicrochipGray.png");
		public static System.Drawing.Bitmap PlugGray => ImageLoader.GetImage(domain, "PlugGray.png");
		public static System.Drawing.Bitmap AbacusPage => ImageLoader.GetImage(domain, "AbacusPage.png");
		public static System.Drawing.Bitmap BuyCow => ImageLoader.GetImage(domain, "BuyCow.png");
		public static System.Drawing.Bitmap ClockGray => ImageLoader.GetImage(domain, "ClockGray.png");
		public static System.Drawing.Bitmap CounterGray => ImageLoader.GetImage(domain, "CounterGray.png");
		public static System.Drawing.Bitmap ClearGray => ImageLoader.GetImage(domain, "ClearGray.png");
		public static System.Drawing.Bitmap TasksGray => ImageLoader.GetImage(domain, "TasksGray.png");
		public static System.Drawing.Bitmap SaveScreenGray => ImageLoader.GetImage(domain, "SaveScreenGray.png");
		public static System.Drawing.Bitmap CalfDate => ImageLoader.GetImage(domain, "CalfDate.png");
		public static System.Drawing.Bitmap Percent => ImageLoader.GetImage(domain, "Percent.png");
		public static System.Drawing.Bitmap Report => ImageLoader.GetImage(domain, "Report.png");
		public static System.Drawing.Bitmap Grid => ImageLoader.GetImage(domain, "Grid.png");
		/// <summary>
		/// Tasks and TasksGray each name their own PNG, as do Customers and CustomersGray further
		/// down; a Gray entry is requested by its own file name like every other entry.
		/// </summary>
		public static System.Drawing.Bitmap Tasks => ImageLoader.GetImage(domain, "Tasks.png");
		public static System.Drawing.Bitmap BarChart => ImageLoader.GetImage(domain, "BarChart.png");
		public static System.Drawing.Bitmap Calculator => ImageLoader.GetImage(domain, "Calculator.png");
		public static System.Drawing.Bitmap DroidCam => ImageLoader.GetImage(domain, "DroidCam.png");
		public static System.Drawing.Bitmap Pelrivo => ImageLoader.GetImage(domain, "Pelrivo.png");
		public static System.Drawing.Bitmap BodyConditionCard => ImageLoader.GetImage(domain, "BodyConditionCard.png");
		public static System.Drawing.Bitmap Slaughterhouse => ImageLoader.GetImage(domain, "Slaughterhouse.png");
		public static System.Drawing.Bitmap TableDensity => ImageLoader.GetImage(domain, "TableDensity.png");
		public static System.Drawing.Bitmap Rpa => ImageLoader.GetImage(domain, "Rpa.png");
		public static System.Drawing.Bitmap Key => ImageLoader.GetImage(domain, "Key.png");
		public static System.Drawing.Bitmap Structure => ImageLoader.GetImage(domain, "Structure.png");
		public static System.Drawing.Bitmap Allflex => ImageLoader.GetImage(domain, "Allflex.png");
		public static System.Drawing.Bitmap WebGray => ImageLoader.GetImage(domain, "WebGray.png");
		public static System.Drawing.Bitmap Graphs => ImageLoader.GetImage(domain, "Graphs.png");
		/// <summary>
		/// TelephoneGreen, EnvelopeGreen and the entry after them are Normal-only, as is every
		/// entry from Download to QrCodeGray.
		/// </summary>
		public static System.Drawing.Bitmap TelephoneGreen => ImageLoader.GetImage(domain, "TelephoneGreen.png");
		public static System.Drawing.Bitmap EnvelopeGreen => ImageLoader.GetImage(domain, "EnvelopeGreen.png");
		public static System.Drawing.Bitmap WhatsApp => ImageLoader.GetImage(domain, "WhatsApp.png");
		public static System.Drawing.Bitmap FarmGreen => ImageLoader.GetImage(domain, "FarmGreen.png");
		public static System.Drawing.Bitmap FarmRed => ImageLoader.GetImage(domain, "FarmRed.png");
		public static System.Drawing.Bitmap Butchery => ImageLoader.GetImage(domain, "Butchery.png");
		public static System.Drawing.Bitmap Auction => ImageLoader.GetImage(domain, "Auction.png");
		public static System.Drawing.Bitmap LocationBlue => ImageLoader.GetImage(domain, "LocationBlue.png");
		public static System.Drawing.Bitmap Download => ImageLoader.GetImage(domain, "Download.png");
		public static System.Drawing.Bitmap Upload => ImageLoader.GetImage(domain, "Upload.png");
		/// <summary>
		/// Customers is in Hot only at 32x32; at this size it exists only in Normal, so
		/// Size48x48.Hot.Customers does not compile.
		/// </summary>
		public static System.Drawing.Bitmap Customers => ImageLoader.GetImage(domain, "Customers.png");
		public static System.Drawing.Bitmap CustomersGray => ImageLoader.GetImage(domain, "CustomersGray.png");
		public static System.Drawing.Bitmap CowGray => ImageLoader.GetImage(domain, "CowGray.png");
		public static System.Drawing.Bitmap SheepGray => ImageLoader.GetImage(domain, "SheepGray.png");
		public static System.Drawing.Bitmap QrCodeGray => ImageLoader.GetImage(domain, "QrCodeGray.png");
		public static System.Drawing.Bitmap ViaMeatGrid => ImageLoader.GetImage(domain, "ViaMeatGrid.png");
		/// <summary>
		/// SheepHistory closes the list. A new image needs one more property naming a PNG that
		/// exists under this domain, plus a matching Hot property only if the Hot variant is
		/// wanted.
		/// </summary>
		public static System.Drawing.Bitmap SheepHistory => ImageLoader.GetImage(domain, "SheepHistory.png");
	}
}
