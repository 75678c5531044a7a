using System.Drawing;
using ValraLin;

namespace ValraLin.Images.Other {
    /// <summary>
    /// Static class to return normal graphics
    /// </summary>
    public class Normal {

        /// <summary>
        /// Prefix of the odd-sized images. The size in each property name is part of the file name,
        /// so resizing an image means renaming both the file and the property.
        /// </summary>
        public const string domain = "ValraLin.Images.Other.Normal"; // needed for: ErrorIcon88x88, FlagEmpty27x20, FlagEngland27x20, FlagScotland27x20, FlagWales27x20, BellRing39x32, BellGrey39x32

        /// <summary>
        /// Image of a erroricon88x88 symbol
        /// </summary>
        public static Bitmap ErrorIcon88x88 {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "ErrorIcon88x88.png" });
            }
        }

        /// <summary>
        /// Image of a flagempty27x20 symbol
        /// </summary>
        public static Bitmap FlagEmpty27x20 {
            get {
                // FlagEmpty27x20 is a 27x20 image, unlike the 30x21 flags that Country returns.
                return ImageLoader.GetImage(new string[]{ domain, "FlagEmpty27x20.png" });
            }
        }

        /// <summary>
        /// Image of a flagengland27x20 symbol
        /// </summary>
        public static Bitmap FlagEngland27x20 {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "FlagEngland27x20.png" });
            }
        }

        /// <summary>
        /// Image of a flagscotland27x20 symbol
        /// </summary>
        public static Bitmap FlagScotland27x20 {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "FlagScotland27x20.png" });
            }
        }

        /// <summary>
        /// Image of a flagwales27x20 symbol
        /// </summary>
        public static Bitmap FlagWales27x20 {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "FlagWales27x20.png" });
            }
        }

        /// <summary>
        /// Image of a bellring39x32 symbol
        /// </summary>
        public static Bitmap BellRing39x32 {
            get {
                // BellRing and BellGrey are 39x32 and are two states of the same bell.
                return ImageLoader.GetImage(new string[]{ domain, "BellRing39x32.png" });
            }
        }

        /// <summary>
        /// Image of a bellgrey39x32 symbol
        /// </summary>
        public static Bitmap BellGrey39x32 {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "BellGrey39x32.png" });
            }
        }

    }

}
