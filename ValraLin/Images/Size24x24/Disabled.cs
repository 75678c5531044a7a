/*
 * Gives the 24 by 24 Disabled Add and Minus images through ImageLoader, a new Bitmap per read.
 */
using System.Drawing;

namespace ValraLin.Images.Size24x24
{
    public class Disabled
    {
        public const string domain = "ValraLin.Images.Size24x24.Disabled";
        public static Bitmap Add => ImageLoader.GetImage(domain, "Add.png");
        public static Bitmap Minus => ImageLoader.GetImage(domain, "Minus.png");
    }
}
