using System.Drawing;
using System.Reflection;

namespace ValraLin.Images.Size32x32
{
    /// <summary>
    /// These go through ImageLoader like Normal and Hot, so a missing resource gives a blank
    /// placeholder. Each access builds a new Bitmap.
    /// </summary>
    public class Disabled
    {
        public static Bitmap Next => ImageLoader.GetImage("ValraLin.Images.Size32x32.Disabled", "Next.png");
        public static Bitmap Previous => ImageLoader.GetImage("ValraLin.Images.Size32x32.Disabled", "Previous.png");
    }
}
