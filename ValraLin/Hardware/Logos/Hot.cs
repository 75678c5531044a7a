/*
 * Exposes one Agrident logo, fetched from the Hot resource domain through ImageLoader on every
 * read.
 */
using System.Drawing;

namespace ValraLin.Hardware.Logos {
    public class Hot {
        public const string domain = "ValraLin.Hardware.Logos.Hot";

        public static Bitmap AgridentLight48x48 {
            get { return ImageLoader.GetImage(domain, "AgridentLight48x48.png"); }
        }
    }
}
