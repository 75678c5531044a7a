/*
 * Lists 64x64 images, each read calling ImageLoader.GetImage with the shared domain and its own
 * file name.
 */
using System.Drawing;

namespace RalveLia.Common.Images.Size64x64
{
    public class Normal
    {
        public const string domain = "RalveLia.Common.Images.Size64x64.Normal";
        public static Bitmap PoundBlue => ImageLoader.GetImage( domain, "PoundBlue.png" );
        public static Bitmap GreenTriangle => ImageLoader.GetImage( domain, "GreenTriangle.png" );
        public static Bitmap RedTriangle => ImageLoader.GetImage( domain, "RedTriangle.png" );
        public static Bitmap UpArrow => ImageLoader.GetImage( domain, "UpArrow.png" );
        /// <summary>
        /// Only PlayBlue also exists in the 64x64 Hot class.
        /// </summary>
        public static Bitmap PlayBlue => ImageLoader.GetImage( domain, "PlayBlue.png" );
    }
}
