using System.Drawing;
using ValraLin;

namespace ValraLin.Images.Icons {
    /// <summary>
    /// Static class to return file based icons
    /// </summary>
    public class Manager {

        /// <summary>
        /// Prefix of the .ico resources. These are read through GetIcon and return Icon, not
        /// Bitmap.
        /// </summary>
        public const string domain = "ValraLin.Images.Icons"; // needed for: Preview, Error, Help, Info

        /// <summary>
        /// Image of a preview symbol
        /// </summary>
        public static Icon Preview {
            get {
                // The file must be a real .ico resource, because a PNG under this name would not
                // load as an Icon.
                return ImageLoader.GetIcon(new string[]{ domain, "Preview.ico" });
            }
        }

        /// <summary>
        /// Image of a error symbol
        /// </summary>
        public static Icon Error {
            get {
                // Each read gives a new Icon, which the caller should dispose.
                return ImageLoader.GetIcon(new string[]{ domain, "Error.ico" });
            }
        }

        /// <summary>
        /// Image of a help symbol
        /// </summary>
        public static Icon Help {
            get {
                return ImageLoader.GetIcon(new string[]{ domain, "Help.ico" });
            }
        }

        /// <summary>
        /// Image of a info symbol
        /// </summary>
        public static Icon Info {
            get {
                return ImageLoader.GetIcon(new string[]{ domain, "Info.ico" });
            }
        }

    }

}
