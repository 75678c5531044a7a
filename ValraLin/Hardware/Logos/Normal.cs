/*
 * Exposes brand logos as static bitmap properties. Each property names a PNG file in the Normal
 * resource domain, and DeviceLogo chooses among them by device.
 */
using System.Drawing;

namespace ValraLin.Hardware.Logos {
    public class Normal {
        /// <summary>
        /// Passed as the first name segment ahead of the file name; for example, Tagie130x35
        /// requests ("ValraLin.Hardware.Logos.Normal", "Tagie130x35.png").
        /// </summary>
        public const string domain = "ValraLin.Hardware.Logos.Normal";

        /// <summary>
        /// None of the getters has a backing field, so every read calls ImageLoader.GetImage again
        /// instead of returning a stored bitmap.
        /// </summary>
        public static Bitmap Gallagher89x24 {
            get { return ImageLoader.GetImage(domain, "Gallagher89x24.png"); }
        }
        public static Bitmap Gallagher130x35 {
            get { return ImageLoader.GetImage(domain, "Gallagher130x35.png"); }
        }
        public static Bitmap Tagie130x35 {
            get { return ImageLoader.GetImage(domain, "Tagie130x35.png"); }
        }
        public static Bitmap Tagie373x69 {
            get { return ImageLoader.GetImage(domain, "Tagie373x69.png"); }
        }
        public static Bitmap AgridentDark137x41 {
            get { return ImageLoader.GetImage(domain, "AgridentDark137x41.png"); }
        }
        public static Bitmap AgridentLight198x82 {
            get { return ImageLoader.GetImage(domain, "AgridentLight198x82.png"); }
        }
        public static Bitmap AgridentGray48x48 {
            get { return ImageLoader.GetImage(domain, "AgridentGray48x48.png"); }
        }
        public static Bitmap AgridentLight48x48 {
            get { return ImageLoader.GetImage(domain, "AgridentLight48x48.png"); }
        }
        public static Bitmap Agrident89x24 {
            get { return ImageLoader.GetImage(domain, "Agrident89x24.png"); }
        }
        public static Bitmap TruTest160x67 {
            get { return ImageLoader.GetImage(domain, "TruTest160x67.png"); }
        }
        public static Bitmap TruTestBlue160x67 {
            get { return ImageLoader.GetImage(domain, "TruTestBlue160x67.png"); }
        }
        public static Bitmap RalveLiaLight32x32 {
            get { return ImageLoader.GetImage(domain, "RalveLiaLight32x32.png"); }
        }
        public static Bitmap GallagherOrange137x41 {
            get { return ImageLoader.GetImage(domain, "GallagherOrange137x41.png"); }
        }
        public static Bitmap Chainway89x24 {
            get { return ImageLoader.GetImage(domain, "Chainway89x24.png"); }
        }
    }
}
