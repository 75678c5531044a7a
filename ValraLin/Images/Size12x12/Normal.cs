using System.Drawing;
using ValraLin;

namespace ValraLin.Images.Size12x12 {
    /// <summary>
    /// Static class to return 12x12 normal graphics
    /// </summary>
    public class Normal {

        /// <summary>
        /// Prefix of the 12x12 resting images. Only Delete has a hover pair.
        /// </summary>
        public const string domain = "ValraLin.Images.Size12x12.Normal"; // needed for: Delete, Filter, Clear, InfoGrey

        /// <summary>
        /// Image of a delete symbol
        /// </summary>
        public static Bitmap Delete {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Delete.png" });
            }
        }

        /// <summary>
        /// Image of a filter symbol
        /// </summary>
        public static Bitmap Filter {
            get {
                // A new image is loaded on each read, and the caller owns it.
                return ImageLoader.GetImage(new string[]{ domain, "Filter.png" });
            }
        }

        /// <summary>
        /// Image of a clear symbol
        /// </summary>
        public static Bitmap Clear {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Clear.png" });
            }
        }

        /// <summary>
        /// Image of a infogrey symbol
        /// </summary>
        public static Bitmap InfoGrey {
            get {
                // InfoGrey is a separate file, not a tint of another image.
                return ImageLoader.GetImage(new string[]{ domain, "InfoGrey.png" });
            }
        }

    }

}
