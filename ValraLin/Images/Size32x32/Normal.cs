/*
 * Lists the 32 by 32 images under the Normal prefix, each property a one-line call to
 * ImageLoader.GetImage that finds the embedded PNG and decodes a new Bitmap. With twenty-nine
 * images it is the largest set at this size; Hot carries twelve of these names and Disabled two.
 * Nothing is cached, so repeated reads repeat the work and return separate bitmaps.
 */
using System.Drawing;

namespace ValraLin.Images.Size32x32
{
    /// <summary>
    /// Holds only static members, so an instance would carry nothing.
    /// </summary>
    public class Normal
    {
        /// <summary>
        /// This must equal the embedded resources' prefix exactly, and matching is case-sensitive.
        /// For example, Tick gives "ValraLin.Images.Size32x32.Normal.Tick.png". It is a const, so
        /// its value is compiled into callers.
        /// </summary>
        public const string domain = "ValraLin.Images.Size32x32.Normal";
        /// <summary>
        /// Next and Previous are the only names found under Normal, Hot and Disabled alike at this
        /// size.
        /// </summary>
        public static Bitmap Next => ImageLoader.GetImage(domain, "Next.png");
        public static Bitmap Previous => ImageLoader.GetImage(domain, "Previous.png");
        public static Bitmap ShieldBlue => ImageLoader.GetImage(domain, "ShieldBlue.png");
        public static Bitmap Spreadsheet => ImageLoader.GetImage(domain, "Spreadsheet.png");
        public static Bitmap Writer => ImageLoader.GetImage(domain, "Writer.png");
        public static Bitmap Pdf => ImageLoader.GetImage(domain, "Pdf.png");
        public static Bitmap Apply => ImageLoader.GetImage(domain, "Apply.png");
        public static Bitmap Delete => ImageLoader.GetImage(domain, "Delete.png");
        public static Bitmap Info => ImageLoader.GetImage(domain, "Info.png");
        public static Bitmap ScrollList => ImageLoader.GetImage(domain, "ScrollList.png");
        public static Bitmap Error => ImageLoader.GetImage(domain, "Error.png");
        public static Bitmap Add => ImageLoader.GetImage(domain, "Add.png");
        public static Bitmap Gear => ImageLoader.GetImage(domain, "Gear.png");
        public static Bitmap Gears => ImageLoader.GetImage(domain, "Gears.png");
        public static Bitmap Printer => ImageLoader.GetImage(domain, "Printer.png");
        public static Bitmap Plug => ImageLoader.GetImage(domain, "Plug.png");
        public static Bitmap Find => ImageLoader.GetImage(domain, "Find.png");
        public static Bitmap Warning => ImageLoader.GetImage(domain, "Warning.png");
        public static Bitmap WhiteBubble => ImageLoader.GetImage(domain, "WhiteBubble.png");
        public static Bitmap YellowBubble => ImageLoader.GetImage(domain, "YellowBubble.png");
        /// <summary>
        /// The resource file name must match this string exactly, case included; an unmatched name
        /// yields a blank 32 by 32 bitmap, not an error.
        /// </summary>
        public static Bitmap RalveLia => ImageLoader.GetImage(domain, "RalveLia.png");
        public static Bitmap Legend => ImageLoader.GetImage(domain, "Legend.png");
        public static Bitmap Tick => ImageLoader.GetImage(domain, "Tick.png");
        public static Bitmap Cross => ImageLoader.GetImage(domain, "Cross.png");
        public static Bitmap Trash => ImageLoader.GetImage(domain, "Trash.png");
        public static Bitmap EmailAttachment => ImageLoader.GetImage(domain, "EmailAttachment.png");
        public static Bitmap DatabaseLock => ImageLoader.GetImage(domain, "DatabaseLock.png");
        public static Bitmap ClickCursor => ImageLoader.GetImage(domain, "ClickCursor.png");
        /// <summary>
        /// Each returned Bitmap is the caller's to dispose; no other reader shares it.
        /// </summary>
        public static Bitmap Bulb => ImageLoader.GetImage(domain, "Bulb.png");
    }
}
