using System.Drawing;
using ValraLin;

namespace ValraLin.Images.Logos {
    /// <summary>
    /// Static class to return normal graphics
    /// </summary>
    public class Normal {

        /// <summary>
        /// Prefix of the resting logo images, all 24x24 as their names state.
        /// </summary>
        public const string domain = "ValraLin.Images.Logos.Normal"; // needed for: RalveLia24x24, TeamViewer24x24

        /// <summary>
        /// Image of a ralvelia24x24 symbol
        /// </summary>
        public static Bitmap RalveLia24x24 {
            get {
                // Each read loads a new Bitmap, which the caller owns and disposes.
                return ImageLoader.GetImage(new string[]{ domain, "RalveLia24x24.png" });
            }
        }

        /// <summary>
        /// Image of a teamviewer24x24 symbol
        /// </summary>
        public static Bitmap TeamViewer24x24 {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "TeamViewer24x24.png" });
            }
        }

    }

}
