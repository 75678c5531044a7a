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
            // An unknown name, including one that differs only in case, gives a blank placeholder
            // of the size in its name instead of throwing.
            if (stream == null)
                return Blank(name);
            return new Bitmap(stream);
        }

        public static Icon GetIcon(Assembly assembly, params string[] name)
        {
            using (var stream = assembly.GetManifestResourceStream(string.Join(".", name)))
                return stream == null ? Icon.FromHandle(Blank(name).GetHicon()) : new Icon(stream);
        }

        /// <summary>
        /// Blank image sized by the last "WxH" in the name ("Size24x24" gives 24 by 24), else 16 by 16.
        /// </summary>
        private static Bitmap Blank(string[] name)
        {
            var size = System.Text.RegularExpressions.Regex.Match(string.Join(".", name), @"(\d+)x(\d+)", System.Text.RegularExpressions.RegexOptions.RightToLeft);
            return size.Success ? new Bitmap(int.Parse(size.Groups[1].Value), int.Parse(size.Groups[2].Value)) : new Bitmap(16, 16);
        }
    }
}
