/*
 * Provides 32 by 32 images under the Hot prefix through ImageLoader.GetImage, building a new
 * Bitmap on each read. Each of its twelve names also appears in Normal at this size, though Normal
 * has more.
 */
using System.Drawing;

namespace ValraLin.Images.Size32x32
{
    public class Hot
    {
        /// <summary>
        /// This is the prefix for each name below: Find gives
        /// "ValraLin.Images.Size32x32.Hot.Find.png". As a const, callers keep the old value until
        /// they are rebuilt.
        /// </summary>
        public const string domain = "ValraLin.Images.Size32x32.Hot";
        /// <summary>
        /// A missing Find.png gives a blank bitmap sized from Size32x32 in the prefix, so 32 by 32,
        /// rather than an exception.
        /// </summary>
        public static Bitmap Find => ImageLoader.GetImage(domain, "Find.png");
        public static Bitmap Next => ImageLoader.GetImage(domain, "Next.png");
        public static Bitmap Previous => ImageLoader.GetImage(domain, "Previous.png");
        public static Bitmap Spreadsheet => ImageLoader.GetImage(domain, "Spreadsheet.png");
        public static Bitmap Writer => ImageLoader.GetImage(domain, "Writer.png");
        public static Bitmap Pdf => ImageLoader.GetImage(domain, "Pdf.png");
        public static Bitmap Apply => ImageLoader.GetImage(domain, "Apply.png");
        public static Bitmap Delete => ImageLoader.GetImage(domain, "Delete.png");
        public static Bitmap Info => ImageLoader.GetImage(domain, "Info.png");
        public static Bitmap ScrollList => ImageLoader.GetImage(domain, "ScrollList.png");
        public static Bitmap Add => ImageLoader.GetImage(domain, "Add.png");
        /// <summary>
        /// The file name is matched with its exact case.
        /// </summary>
        public static Bitmap EmailAttachment => ImageLoader.GetImage(domain, "EmailAttachment.png");
    }
}
