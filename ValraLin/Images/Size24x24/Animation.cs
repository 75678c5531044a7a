/*
 * Builds a new Bitmap from the embedded 24 by 24 Loading GIF, bypassing ImageLoader's placeholder.
 */
using System.Drawing;
using System.Reflection;

namespace ValraLin.Images.Size24x24
{
    public class Animation
    {
        public static Bitmap Loading => new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size24x24.Animation.Loading.gif"));
    }
}
