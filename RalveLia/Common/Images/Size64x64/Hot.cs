/*
 * Exposes PlayBlue at 64x64, calling ImageLoader.GetImage with this class's domain on every read.
 */
using System.Drawing;

namespace RalveLia.Common.Images.Size64x64
{
    public class Hot
    {
        public const string domain = "RalveLia.Common.Images.Size64x64.Hot";
        public static Bitmap PlayBlue => ImageLoader.GetImage( domain, "PlayBlue.png" );
    }
}
