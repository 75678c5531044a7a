/*
 * Serves 32x32 bitmaps through static read-only properties in two classes, Hot and Normal. Each
 * property passes ImageLoader.GetImage its class's domain string and a PNG file name. No bitmap is
 * kept in a field, so every property read runs its getter and calls GetImage again; loading, any
 * reuse of objects between reads, and what happens for an unknown name are all decided by
 * GetImage. Every name Hot exposes also appears in Normal with the same file name, and Normal adds
 * 37 more, so a Normal reference can be switched to Hot only for those 22 shared names.
 */
namespace RalveLia.Common.Images.Size32x32
{
	/// <summary>
	/// Hot holds 22 images, and each of them has a Normal partner with the same file name; the two
	/// classes still get separate images because their domain strings differ.
	/// </summary>
	public class Hot
	{
		/// <summary>
		/// As a const, this value is copied into any assembly that reads Hot.domain, so a change
		/// reaches such callers only when they are rebuilt; it spells out the namespace followed by
		/// the class name.
		/// </summary>
		public const string domain = "RalveLia.Common.Images.Size32x32.Hot";
		/// <summary>
		/// Only the literal file name reaches GetImage, never the property name, so renaming a
		/// property leaves the loaded image unchanged, and the string alone has to match the stored
		/// file.
		/// </summary>
		public static System.Drawing.Bitmap Delivery => ImageLoader.GetImage(domain, "Delivery.png");
		public static System.Drawing.Bitmap Gauge => ImageLoader.GetImage(domain, "Gauge.png");
		public static System.Drawing.Bitmap Usb => ImageLoader.GetImage(domain, "Usb.png");
		public static System.Drawing.Bitmap Calf => ImageLoader.GetImage(domain, "Calf.png");
		public static System.Drawing.Bitmap BuyCow => ImageLoader.GetImage(domain, "BuyCow.png");
		public static System.Drawing.Bitmap Report => ImageLoader.GetImage(domain, "Report.png");
		public static System.Drawing.Bitmap NMax => ImageLoader.GetImage(domain, "NMax.png");
		public static System.Drawing.Bitmap Customers => ImageLoader.GetImage(domain, "Customers.png");
		public static System.Drawing.Bitmap SellCow => ImageLoader.GetImage(domain, "SellCow.png");
		public static System.Drawing.Bitmap Rosette => ImageLoader.GetImage(domain, "Rosette.png");
		public static System.Drawing.Bitmap FirstAidBox => ImageLoader.GetImage(domain, "FirstAidBox.png");
		public static System.Drawing.Bitmap Dna => ImageLoader.GetImage(domain, "Dna.png");
		public static System.Drawing.Bitmap Cattle => ImageLoader.GetImage(domain, "Cattle.png");
		public static System.Drawing.Bitmap FarmFence => ImageLoader.GetImage(domain, "FarmFence.png");
		public static System.Drawing.Bitmap Warehouse => ImageLoader.GetImage(domain, "Warehouse.png");
		/// <summary>
		/// The spelling SortAcending appears in both the property and the file name, in both
		/// classes; changing the string without renaming the stored file would break the lookup,
		/// while renaming only the property would not.
		/// </summary>
		public static System.Drawing.Bitmap SortAcending => ImageLoader.GetImage(domain, "SortAcending.png");
		public static System.Drawing.Bitmap Search => ImageLoader.GetImage(domain, "Search.png");
		public static System.Drawing.Bitmap PoundAdd => ImageLoader.GetImage(domain, "PoundAdd.png");
		public static System.Drawing.Bitmap PoundRemove => ImageLoader.GetImage(domain, "PoundRemove.png");
		public static System.Drawing.Bitmap PlayBlue => ImageLoader.GetImage(domain, "PlayBlue.png");
		public static System.Drawing.Bitmap EidReader => ImageLoader.GetImage(domain, "EidReader.png");
		/// <summary>
		/// Calendar comes last here but second in Normal; the order of properties has no effect,
		/// since each getter looks up its image by name on its own.
		/// </summary>
		public static System.Drawing.Bitmap Calendar => ImageLoader.GetImage(domain, "Calendar.png");
	}

	/// <summary>
	/// Normal holds 59 images. The 37 with no Hot partner include Tick, Delete, Error and the breed
	/// images, so writing Hot.Tick, for example, does not compile.
	/// </summary>
	public class Normal
	{
		/// <summary>
		/// Only the last segment differs from Hot.domain, and that difference is what keeps
		/// Normal.Calendar and Hot.Calendar from asking GetImage for the same image.
		/// </summary>
		public const string domain = "RalveLia.Common.Images.Size32x32.Normal";
		public static System.Drawing.Bitmap CowHead => ImageLoader.GetImage(domain, "CowHead.png");
		public static System.Drawing.Bitmap Calendar => ImageLoader.GetImage(domain, "Calendar.png");
		public static System.Drawing.Bitmap Fertility => ImageLoader.GetImage(domain, "Fertility.png");
		public static System.Drawing.Bitmap Delivery => ImageLoader.GetImage(domain, "Delivery.png");
		public static System.Drawing.Bitmap Gauge => ImageLoader.GetImage(domain, "Gauge.png");
		public static System.Drawing.Bitmap Usb => ImageLoader.GetImage(domain, "Usb.png");
		public static System.Drawing.Bitmap Calf => ImageLoader.GetImage(domain, "Calf.png");
		public static System.Drawing.Bitmap BuyCow => ImageLoader.GetImage(domain, "BuyCow.png");
		public static System.Drawing.Bitmap Report => ImageLoader.GetImage(domain, "Report.png");
		public static System.Drawing.Bitmap NMax => ImageLoader.GetImage(domain, "NMax.png");
		public static System.Drawing.Bitmap Customers => ImageLoader.GetImage(domain, "Customers.png");
		public static System.Drawing.Bitmap SellCow => ImageLoader.GetImage(domain, "SellCow.png");
		public static System.Drawing.Bitmap Rosette => ImageLoader.GetImage(domain, "Rosette.png");
		public static System.Drawing.Bitmap FirstAidBox => ImageLoader.GetImage(domain, "FirstAidBox.png");
		public static System.Drawing.Bitmap Dna => ImageLoader.GetImage(domain, "Dna.png");
		public static System.Drawing.Bitmap Cattle => ImageLoader.GetImage(domain, "Cattle.png");
		public static System.Drawing.Bitmap FarmFence => ImageLoader.GetImage(domain, "FarmFence.png");
		public static System.Drawing.Bitmap Warehouse => ImageLoader.GetImage(domain, "Warehouse.png");
		public static System.Drawing.Bitmap SortAcending => ImageLoader.GetImage(domain, "SortAcending.png");
		public static System.Drawing.Bitmap Search => ImageLoader.GetImage(domain, "Search.png");
		public static System.Drawing.Bitmap PoundAdd => ImageLoader.GetImage(domain, "PoundAdd.png");
		public static System.Drawing.Bitmap PoundRemove => ImageLoader.GetImage(domain, "PoundRemove.png");
		/// <summary>
		/// From Tick down, most entries exist only in Normal; PlayBlue and EidReader are the only
		/// names below this point that Hot also has.
		/// </summary>
		public static System.Drawing.Bitmap Tick => ImageLoader.GetImage(domain, "Tick.png");
		public static System.Drawing.Bitmap Delete => ImageLoader.GetImage(domain, "Delete.png");
		public static System.Drawing.Bitmap Error => ImageLoader.GetImage(domain, "Error.png");
		public static System.Drawing.Bitmap BarChart => ImageLoader.GetImage(domain, "BarChart.png");
		public static System.Drawing.Bitmap England => ImageLoader.GetImage(domain, "England.png");
		public static System.Drawing.Bitmap Wales => ImageLoader.GetImage(domain, "Wales.png");
		/// <summary>
		/// None of the breed images from here down appears in either Size48x48 class, so this size
		/// is the only one where they can be requested.
		/// </summary>
		public static System.Drawing.Bitmap AberdeenAngus => ImageLoader.GetImage(domain, "AberdeenAngus.png");
		public static System.Drawing.Bitmap ChemicalTest => ImageLoader.GetImage(domain, "ChemicalTest.png");
		public static System.Drawing.Bitmap PlayBlue => ImageLoader.GetImage(domain, "PlayBlue.png");
		public static System.Drawing.Bitmap Simmental => ImageLoader.GetImage(domain, "Simmental.png");
		public static System.Drawing.Bitmap Charolais => ImageLoader.GetImage(domain, "Charolais.png");
		public static System.Drawing.Bitmap BeefShorthorn => ImageLoader.GetImage(domain, "BeefShorthorn.png");
		public static System.Drawing.Bitmap Hereford => ImageLoader.GetImage(domain, "Hereford.png");
		public static System.Drawing.Bitmap Bcms => ImageLoader.GetImage(domain, "Bcms.png");
		public static System.Drawing.Bitmap ScotMoves => ImageLoader.GetImage(domain, "ScotMoves.png");
		public static System.Drawing.Bitmap Highland => ImageLoader.GetImage(domain, "Highland.png");
		public static System.Drawing.Bitmap Blondes => ImageLoader.GetImage(domain, "Blondes.png");
		public static System.Drawing.Bitmap Dexter => ImageLoader.GetImage(domain, "Dexter.png");
		public static System.Drawing.Bitmap BritishBlue => ImageLoader.GetImage(domain, "BritishBlue.png");
		public static System.Drawing.Bitmap Gloucester => ImageLoader.GetImage(domain, "Gloucester.png");
		public static System.Drawing.Bitmap Devon => ImageLoader.GetImage(domain, "Devon.png");
		public static System.Drawing.Bitmap Luing => ImageLoader.GetImage(domain, "Luing.png");
		public static System.Drawing.Bitmap Longhorn => ImageLoader.GetImage(domain, "Longhorn.png");
		public static System.Drawing.Bitmap Salers => ImageLoader.GetImage(domain, "Salers.png");
		public static System.Drawing.Bitmap LincolnRed => ImageLoader.GetImage(domain, "LincolnRed.png");
		public static System.Drawing.Bitmap Syringe => ImageLoader.GetImage(domain, "Syringe.png");
		public static System.Drawing.Bitmap Hourglass => ImageLoader.GetImage(domain, "Hourglass.png");
		public static System.Drawing.Bitmap GavelAdd => ImageLoader.GetImage(domain, "GavelAdd.png");
		public static System.Drawing.Bitmap LorryAdd => ImageLoader.GetImage(domain, "LorryAdd.png");
		public static System.Drawing.Bitmap EqualsSign => ImageLoader.GetImage(domain, "EqualsSign.png");
		public static System.Drawing.Bitmap SouthDevon => ImageLoader.GetImage(domain, "SouthDevon.png");
		public static System.Drawing.Bitmap ErrorList => ImageLoader.GetImage(domain, "ErrorList.png");
		public static System.Drawing.Bitmap Timetable => ImageLoader.GetImage(domain, "Timetable.png");
		public static System.Drawing.Bitmap Lowline => ImageLoader.GetImage(domain, "Lowline.png");
		public static System.Drawing.Bitmap Sussex => ImageLoader.GetImage(domain, "Sussex.png");
		public static System.Drawing.Bitmap EidReader => ImageLoader.GetImage(domain, "EidReader.png");
		/// <summary>
		/// Stabiliser exists only in this class at this size. Adding an image means adding one more
		/// property whose string names a PNG stored under this domain.
		/// </summary>
		public static System.Drawing.Bitmap Stabiliser => ImageLoader.GetImage(domain, "Stabiliser.png");
	}
}
