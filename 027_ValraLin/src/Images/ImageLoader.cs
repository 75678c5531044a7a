using System.Drawing;
using System.Reflection;

namespace ValraLin.Images
{
    public static class ImageLoader
    {
        /// <summary>
        /// Looks in the assembly that holds this class, not the caller's. The parts are joined with
        /// dots: ("ValraLin.Images.Size24x24.Hot", "Help.png") gives
        /// "ValraLin.Images.Size24x24.Hot.Help.png".
        /// </summary>
        public static Bitmap GetImage(params string[] name)
        {
            return GetImage(Assembly.GetExecutingAssembly(), name);
        }

        public static Icon GetIcon(params string[] name)
        {
            return GetIcon(Assembly.GetExecutingAssembly(), name);
        }

        public static Bitmap GetImage(Assembly assembly, params string[] name)
        {
            // The stream is not disposed because a Bitmap needs its source stream for its whole
            // lifetime.
            var stream = assembly.GetManifestResourceStream(string.Join(".", name));
            // An unknown name, including one that differs only in case, returns null instead of
            // throwing.
            if (stream == null)
                return null;
            return new Bitmap(stream);
        }

        public static Icon GetIcon(Assembly assembly, params string[] name)
        {
            using (var stream = assembly.GetManifestResourceStream(string.Join(".", name)))
                return stream == null ? null : new Icon(stream);
        }
    }
}
