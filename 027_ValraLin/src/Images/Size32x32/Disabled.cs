using System.Drawing;
using System.Reflection;

namespace ValraLin.Images.Size32x32
{
    /// <summary>
    /// These bypass ImageLoader, so a missing resource throws. Each access builds a new Bitmap.
    /// </summary>
    public class Disabled
    {
        public static Bitmap Next => new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Disabled.Next.png"));
        public static Bitmap Previous => new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Images.Size32x32.Disabled.Previous.png"));
    }
}
