/*
 * Forwards image and icon requests to the shared ValraLin loader, passing the assembly that holds
 * this class so lookups run against it.
 */
namespace RalveLia.Common.Images
{
    using System.Drawing;
    using System.Reflection;

    public class ImageLoader
    {
        public static Bitmap GetImage(params string[] name)
        {
            return ValraLin.Images.ImageLoader.GetImage(Assembly.GetExecutingAssembly(), name);
        }

        public static Icon GetIcon(params string[] name)
        {
            return ValraLin.Images.ImageLoader.GetIcon(Assembly.GetExecutingAssembly(), name);
        }
    }
}
