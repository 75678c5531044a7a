/*
 * Exposes one 128x128 image, read through ImageLoader.GetImage with this class's domain and
 * "UpArrow.png".
 */
using System.Drawing;

namespace RalveLia.Common.Images.Size128x128
{
    public class Normal
    {
        public const string domain = "RalveLia.Common.Images.Size128x128.Normal";
        public static Bitmap UpArrow => ImageLoader.GetImage( domain, "UpArrow.png" );
    }
}
