/*
 * Gives four 48 by 48 images under the Normal prefix via ImageLoader; a missing file yields a
 * blank 48 by 48 bitmap.
 */
using System.Drawing;

namespace ValraLin.Images.Size48x48
{
    public class Normal
    {
        public const string domain = "ValraLin.Images.Size48x48.Normal";
        public static Bitmap Usb => ImageLoader.GetImage(domain, "Usb.png");
        public static Bitmap Open => ImageLoader.GetImage(domain, "Open.png");
        public static Bitmap Globe => ImageLoader.GetImage(domain, "Globe.png");
        public static Bitmap Error => ImageLoader.GetImage(domain, "Error.png");
    }
}
