using System.Drawing;
using ValraLin;

namespace ValraLin.Images.Logos {
    /// <summary>
    /// Static class to return hot graphics
    /// </summary>
    public class Hot {

        /// <summary>
        /// Prefix of the hover logo images. Only TeamViewer24x24 has a hover image.
        /// </summary>
        public const string domain = "ValraLin.Images.Logos.Hot"; // needed for: TeamViewer24x24

        /// <summary>
        /// Image of a teamviewer24x24 symbol
        /// </summary>
        public static Bitmap TeamViewer24x24 {
            get {
                // This pairs with Logos.Normal.TeamViewer24x24. The file names must match in both
                // folders.
                return ImageLoader.GetImage(new string[]{ domain, "TeamViewer24x24.png" });
            }
        }

    }

}
