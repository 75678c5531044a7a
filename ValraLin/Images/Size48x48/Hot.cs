/*
 * Gives 48 by 48 images under the Hot prefix via ImageLoader, a new Bitmap per read.
 */
using System.Drawing;

namespace ValraLin.Images.Size48x48
{
    public class Hot
    {
        /// <summary>
        /// Only Usb, Open and Globe also appear in Normal at this size; a missing file gives a
        /// blank 48 by 48 bitmap.
        /// </summary>
        public const string domain = "ValraLin.Images.Size48x48.Hot";
        public static Bitmap Usb => ImageLoader.GetImage(domain, "Usb.png");
        public static Bitmap Open => ImageLoader.GetImage(domain, "Open.png");
        public static Bitmap Globe => ImageLoader.GetImage(domain, "Globe.png");
        public static Bitmap Play => ImageLoader.GetImage(domain, "Play.png");
        public static Bitmap Pause => ImageLoader.GetImage(domain, "Pause.png");
        public static Bitmap Restart => ImageLoader.GetImage(domain, "Restart.png");
        public static Bitmap FastForward => ImageLoader.GetImage(domain, "FastForward.png");
    }
}
