/*
 * Gives named 24x24 images, each property calling ImageLoader.GetImage on every read with this
 * class's domain string and a file name. The class keeps no field or cache, so any reuse of the
 * returned bitmaps is left to ImageLoader and the caller. Five names are handed straight to the
 * framework's ValraLin Hot set instead. Members share their names with the Normal class beside it,
 * so code that picks one class or the other can use the same member name.
 */
using System.Drawing;

namespace RalveLia.Common.Images.Size24x24
{
    /// <summary>
    /// Hot has no Comments, CommentsWriting, ColourWheel, MouseLeftClick, Computer or
    /// NetworkConnection, so code written against Normal for those names will not compile when
    /// switched to Hot.
    /// </summary>
    public class Hot
    {
        /// <summary>
        /// A public const is copied into callers at compile time, so code in other assemblies that
        /// reads Hot.domain keeps the old value until it is rebuilt. The literal also does not
        /// follow the namespace if the class is moved.
        /// </summary>
        public const string domain = "RalveLia.Common.Images.Size24x24.Hot";
        /// <summary>
        /// Each file name is only a string, so a typo or a renamed image file is not caught by the
        /// compiler and surfaces only at run time. For example, reading LorryBlue passes
        /// ("RalveLia.Common.Images.Size24x24.Hot", "LorryBlue.png").
        /// </summary>
        public static Bitmap LorryBlue => ImageLoader.GetImage( domain, "LorryBlue.png" );
        public static Bitmap Gavel => ImageLoader.GetImage( domain, "Gavel.png" );
        public static Bitmap Export => ImageLoader.GetImage( domain, "Export.png" );
        public static Bitmap Letter => ImageLoader.GetImage( domain, "Letter.png" );
        public static Bitmap EidReader => ImageLoader.GetImage( domain, "EidReader.png" );
        public static Bitmap Open => ImageLoader.GetImage( domain, "Open.png" );
        public static Bitmap Csv => ImageLoader.GetImage( domain, "Csv.png" );
        public static Bitmap Scotland => ImageLoader.GetImage( domain, "Scotland.png" );
        public static Bitmap CabinetOpen => ImageLoader.GetImage( domain, "CabinetOpen.png" );
        public static Bitmap Receipt => ImageLoader.GetImage( domain, "Receipt.png" );
        public static Bitmap GridSetup => ImageLoader.GetImage( domain, "GridSetup.png" );
        public static Bitmap Overlay => ImageLoader.GetImage( domain, "Overlay.png" );
        public static Bitmap FindFolder => ImageLoader.GetImage( domain, "FindFolder.png" );
        public static Bitmap AddMeasuringGlass => ImageLoader.GetImage( domain, "AddMeasuringGlass.png" );
        public static Bitmap Range => ImageLoader.GetImage( domain, "Range.png" );
        public static Bitmap SortDescending => ImageLoader.GetImage( domain, "SortDescending.png" );
        public static Bitmap DocumentAdd => ImageLoader.GetImage( domain, "DocumentAdd.png" );
        public static Bitmap MagicWand => ImageLoader.GetImage( domain, "MagicWand.png" );
        public static Bitmap EartagBlue => ImageLoader.GetImage( domain, "EartagBlue.png" );
        public static Bitmap Books => ImageLoader.GetImage( domain, "Books.png" );
        public static Bitmap CircleBlueF => ImageLoader.GetImage( domain, "CircleBlueF.png" );
        public static Bitmap CircleBlueT => ImageLoader.GetImage( domain, "CircleBlueT.png" );
        public static Bitmap Report => ImageLoader.GetImage( domain, "Report.png" );
        public static Bitmap Calf => ImageLoader.GetImage( domain, "Calf.png" );
        /// <summary>
        /// Inside this class the name Console means this Bitmap property, so the system console
        /// type would need its full name System.Console here.
        /// </summary>
        public static Bitmap Console => ImageLoader.GetImage( domain, "Console.png" );
        public static Bitmap Fill => ImageLoader.GetImage( domain, "Fill.png" );
        public static Bitmap Map => ImageLoader.GetImage( domain, "Map.png" );
        public static Bitmap Scales => ImageLoader.GetImage( domain, "Scales.png" );
        public static Bitmap Globe => ImageLoader.GetImage( domain, "Globe.png" );
        public static Bitmap Key => ImageLoader.GetImage( domain, "Key.png" );
        public static Bitmap AddMedicineGreen => ImageLoader.GetImage( domain, "AddMedicineGreen.png" );
        public static Bitmap Notepad => ImageLoader.GetImage( domain, "Notepad.png" );
        public static Bitmap Download => ImageLoader.GetImage( domain, "Download.png" );
        public static Bitmap Upload => ImageLoader.GetImage( domain, "Upload.png" );
        public static Bitmap Tasks => ImageLoader.GetImage( domain, "Tasks.png" );
        public static Bitmap NextBlue => ImageLoader.GetImage( domain, "NextBlue.png" );
        public static Bitmap NextGreen => ImageLoader.GetImage( domain, "NextGreen.png" );
        public static Bitmap NextSalmon => ImageLoader.GetImage( domain, "NextSalmon.png" );
        public static Bitmap PlayBlue => ImageLoader.GetImage( domain, "PlayBlue.png" );
        public static Bitmap Alert => ImageLoader.GetImage( domain, "Alert.png" );
        public static Bitmap RepairDatabase => ImageLoader.GetImage( domain, "RepairDatabase.png" );
        public static Bitmap Grid => ImageLoader.GetImage( domain, "Grid.png" );
        public static Bitmap UserLogout => ImageLoader.GetImage( domain, "UserLogout.png" );
        public static Bitmap ZoomIn => ImageLoader.GetImage( domain, "ZoomIn.png" );
        public static Bitmap ZoomOut => ImageLoader.GetImage( domain, "ZoomOut.png" );
        public static Bitmap Pelrivo => ImageLoader.GetImage( domain, "Pelrivo.png" );
        public static Bitmap WarningGrey => ImageLoader.GetImage( domain, "WarningGrey.png" );
        public static Bitmap Cow => ImageLoader.GetImage( domain, "Cow.png" );
        public static Bitmap Chart => ImageLoader.GetImage( domain, "Chart.png" );
        public static Bitmap AddDrug => ImageLoader.GetImage( domain, "AddDrug.png" );
        public static Bitmap Prescription => ImageLoader.GetImage( domain, "Prescription.png" );
        public static Bitmap SelectAll => ImageLoader.GetImage( domain, "SelectAll.png" );
        public static Bitmap TagRefresh => ImageLoader.GetImage( domain, "TagRefresh.png" );
        public static Bitmap Breedr => ImageLoader.GetImage( domain, "Breedr.png" );
        public static Bitmap TruTestDataLink => ImageLoader.GetImage( domain, "TruTestDataLink.png" );
        public static Bitmap CardTick => ImageLoader.GetImage( domain, "CardTick.png" );
        /// <summary>
        /// Logout and UserLogout above read two separate files.
        /// </summary>
        public static Bitmap Logout => ImageLoader.GetImage( domain, "Logout.png" );
        public static Bitmap Handshake => ImageLoader.GetImage( domain, "Handshake.png" );
        public static Bitmap DateAdd => ImageLoader.GetImage( domain, "DateAdd.png" );
        public static Bitmap BookQuestion => ImageLoader.GetImage( domain, "BookQuestion.png" );
        public static Bitmap TagYellow => ImageLoader.GetImage( domain, "TagYellow.png" );
        public static Bitmap Expand => ImageLoader.GetImage( domain, "Expand.png" );
        public static Bitmap ClearDocument => ImageLoader.GetImage( domain, "ClearDocument.png" );
        /// <summary>
        /// Download and Upload above load different files from DownloadSymbol and UploadSymbol; the
        /// names are not aliases.
        /// </summary>
        public static Bitmap DownloadSymbol => ImageLoader.GetImage( domain, "DownloadSymbol.png" );
        public static Bitmap UploadSymbol => ImageLoader.GetImage( domain, "UploadSymbol.png" );
        public static Bitmap Customers => ImageLoader.GetImage( domain, "Customers.png" );
        public static Bitmap QrCode => ImageLoader.GetImage( domain, "QrCode.png" );
        /// <summary>
        /// The framework's own icons of these names, for callers that ask for them here.
        /// </summary>
        public static Bitmap Add => ValraLin.Images.Size24x24.Hot.Add;
        /// <summary>
        /// The summary above attaches to Add alone; Clear through Refresh take the same route to
        /// ValraLin's 24x24 Hot set without doc text of their own. None of these five uses this
        /// class's domain, so an image file of the same name here is never read by them.
        /// </summary>
        public static Bitmap Clear => ValraLin.Images.Size24x24.Hot.Clear;
        public static Bitmap Print => ValraLin.Images.Size24x24.Hot.Print;
        /// <summary>
        /// Warning comes from the framework, while WarningGrey above comes through this class's own
        /// domain; they are separate images.
        /// </summary>
        public static Bitmap Warning => ValraLin.Images.Size24x24.Hot.Warning;
        public static Bitmap Refresh => ValraLin.Images.Size24x24.Hot.Refresh;
        /// <summary>
        /// TabControl sits after the framework block but goes back to ImageLoader with this class's
        /// domain, like the list above it.
        /// </summary>
        public static Bitmap TabControl => ImageLoader.GetImage( domain, "TabControl.png" );
    }
}
