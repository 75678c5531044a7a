/*
 * Gives the six 24x24 weather images of the Normal set, built the same way as the Hot weather
 * class. Each read tries this assembly's embedded resource under a fixed full name and falls back
 * to ImageLoader.GetImage with that name. The getters differ only in the name string, and each
 * read makes a fresh stream and Bitmap that the caller then holds.
 */
using System.Drawing;
using System.Reflection;

namespace RalveLia.Common.Images.Size24x24.Weather
{
    public class Normal
    {
        public static Bitmap Fine
        {
            get
            {
                // Full manifest resource name, matched case-sensitively against resources embedded
                // in this assembly. An unknown name yields a null stream, and then the loader's
                // blank placeholder of the size in the name.
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Normal.Fine.png";
                // Searches only the assembly that contains this class, whichever assembly the
                // caller lives in.
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                // The Bitmap keeps using the stream for its lifetime, so the stream is not closed
                // here. Invalid image bytes raise an exception that reaches the caller.
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }

        public static Bitmap HeavyRain
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Normal.HeavyRain.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
        public static Bitmap Rain
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Normal.Rain.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
        public static Bitmap Showers
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Normal.Showers.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
        public static Bitmap Sunny
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Normal.Sunny.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
        public static Bitmap SunnySpells
        {
            get
            {
                // As with every getter here, the name is checked only at run time, so renaming the
                // embedded file without this string sends the read to the fallback.
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Normal.SunnySpells.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
    }
}
