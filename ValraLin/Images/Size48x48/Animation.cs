/*
 * Reads the embedded 48 by 48 Loading GIF into a new Bitmap on each access.
 */
using System.Drawing;
using System.Reflection;

namespace ValraLin.Images.Size48x48
{
    public class Animation
    {
        public static Bitmap Loading => new Bitmap(Assembly.GetExecutingAssembly().
            GetManifestResourceStream("ValraLin.Images.Size48x48.Animation.Loading.gif"));
    }
}
