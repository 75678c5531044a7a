/*
 * Serves the 24 by 24 images under the Normal prefix from this assembly's embedded resources, one
 * static property per image, each a single call to ImageLoader.GetImage with domain and a file
 * name. Every read costs a resource lookup and a decode, since nothing is stored between calls.
 * Hot at the same size has the same 31 names in the same order.
 */
using System.Drawing;

namespace ValraLin.Images.Size24x24
{
    /// <summary>
    /// Holds only static members, so an instance would carry nothing.
    /// </summary>
    public class Normal
    {
        /// <summary>
        /// This must match the embedded prefix exactly, including case: Save gives
        /// "ValraLin.Images.Size24x24.Normal.Save.png". As a const it is copied into callers at
        /// compile time.
        /// </summary>
        public const string domain = "ValraLin.Images.Size24x24.Normal";
        /// <summary>
        /// Renaming an embedded file means changing its string here too; the property name itself
        /// plays no part in the lookup.
        /// </summary>
        public static Bitmap Help => ImageLoader.GetImage(domain, "Help.png");
        public static Bitmap MoveRow => ImageLoader.GetImage(domain, "MoveRow.png");
        public static Bitmap TaskList => ImageLoader.GetImage(domain, "TaskList.png");
        public static Bitmap Options => ImageLoader.GetImage(domain, "Options.png");
        public static Bitmap Add => ImageLoader.GetImage(domain, "Add.png");
        public static Bitmap Minus => ImageLoader.GetImage(domain, "Minus.png");
        public static Bitmap Print => ImageLoader.GetImage(domain, "Print.png");
        public static Bitmap Clear => ImageLoader.GetImage(domain, "Clear.png");
        public static Bitmap Barcode => ImageLoader.GetImage(domain, "Barcode.png");
        public static Bitmap BarcodeGreen => ImageLoader.GetImage(domain, "BarcodeGreen.png");
        /// <summary>
        /// For "ValraLin.Images.Size24x24.Normal.SortAlphabetic.png" the right-to-left match in
        /// Blank finds 24 and 24, so a missing file yields an empty 24 by 24 bitmap.
        /// </summary>
        public static Bitmap SortAlphabetic => ImageLoader.GetImage(domain, "SortAlphabetic.png");
        public static Bitmap SortNumeric => ImageLoader.GetImage(domain, "SortNumeric.png");
        public static Bitmap Spreadsheet => ImageLoader.GetImage(domain, "Spreadsheet.png");
        public static Bitmap UndoBlue => ImageLoader.GetImage(domain, "UndoBlue.png");
        public static Bitmap Info => ImageLoader.GetImage(domain, "Info.png");
        public static Bitmap Save => ImageLoader.GetImage(domain, "Save.png");
        public static Bitmap PreviousRecord => ImageLoader.GetImage(domain, "PreviousRecord.png");
        public static Bitmap NextRecord => ImageLoader.GetImage(domain, "NextRecord.png");
        public static Bitmap Close => ImageLoader.GetImage(domain, "Close.png");
        public static Bitmap Video => ImageLoader.GetImage(domain, "Video.png");
        public static Bitmap Next => ImageLoader.GetImage(domain, "Next.png");
        public static Bitmap Previous => ImageLoader.GetImage(domain, "Previous.png");
        public static Bitmap Copy => ImageLoader.GetImage(domain, "Copy.png");
        public static Bitmap Find => ImageLoader.GetImage(domain, "Find.png");
        public static Bitmap Edit => ImageLoader.GetImage(domain, "Edit.png");
        public static Bitmap Tick => ImageLoader.GetImage(domain, "Tick.png");
        public static Bitmap Delete => ImageLoader.GetImage(domain, "Delete.png");
        public static Bitmap Refresh => ImageLoader.GetImage(domain, "Refresh.png");
        public static Bitmap Error => ImageLoader.GetImage(domain, "Error.png");
        public static Bitmap Warning => ImageLoader.GetImage(domain, "Warning.png");
        /// <summary>
        /// A fresh bitmap is made per read and belongs to the caller, so disposing it affects no
        /// other reader.
        /// </summary>
        public static Bitmap SortClear => ImageLoader.GetImage(domain, "SortClear.png");
    }
}
