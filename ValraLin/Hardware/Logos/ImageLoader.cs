/*
 * Forwards bitmap and icon requests to Images.ImageLoader and passes the executing assembly, so
 * lookups run against this assembly. The name segments pass through unchanged.
 */
using System.Drawing;
using System.Reflection;

namespace ValraLin.Hardware.Logos {
    public class ImageLoader {
        public static Bitmap GetImage(params string[] name) {
            return Images.ImageLoader.GetImage(Assembly.GetExecutingAssembly(), name);
        }

        public static Icon GetIcon(params string[] name) {
            return Images.ImageLoader.GetIcon(Assembly.GetExecutingAssembly(), name);
        }
    }
}
