using System.Drawing;
using System.Reflection;
using ValraLin;

namespace ValraLin.Images.Size20x20 {
    /// <summary>
    /// Static class to return 20x20 light graphics
    /// </summary>
    public class Light {

        /// <summary>
        /// Image of a print symbol
        /// </summary>
        public static Bitmap Print {
            get {
                // Only Print has a light variant at this size. The name must match the embedded
                // Light folder exactly, or the load fails at run time.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Light.Print.png");
            }
        }

    }

}
