using System.Drawing;
using ValraLin;

namespace ValraLin.Images.Size12x12 {
    /// <summary>
    /// Static class to return 12x12 hot graphics
    /// </summary>
    public class Hot {

        /// <summary>
        /// Prefix of the 12x12 hover images. Delete is the only hover image at this size.
        /// </summary>
        public const string domain = "ValraLin.Images.Size12x12.Hot"; // needed for: Delete

        /// <summary>
        /// Image of a delete symbol
        /// </summary>
        public static Bitmap Delete {
            get {
                // This pairs with Size12x12.Normal.Delete, and the two file names must match.
                return ImageLoader.GetImage(new string[]{ domain, "Delete.png" });
            }
        }

    }

}
