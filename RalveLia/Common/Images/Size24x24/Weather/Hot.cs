/*
 * Gives six 24x24 weather images. Each getter first opens a manifest resource of this assembly by
 * its full name and builds a new Bitmap from it. Only when that stream is null does the getter
 * hand the same full name to ImageLoader.GetImage, using the single-argument form rather than the
 * domain and file pair of the other image classes. Nothing is cached: every read opens a stream
 * and makes a bitmap.
 */
using System.Drawing;
using System.Reflection;

namespace RalveLia.Common.Images.Size24x24.Weather
{
    public class Hot
    {
        public static Bitmap Fine
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Hot.Fine.png";
                // GetExecutingAssembly is the assembly holding this class, not the caller's, so
                // moving the class elsewhere changes where the resource is looked for.
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                // The stream is not disposed, because a Bitmap made from a stream reads from it
                // for its whole life. Data that is not an image throws from the Bitmap
                // constructor, and nothing here catches it.
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }

        public static Bitmap HeavyRain
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Hot.HeavyRain.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
        public static Bitmap Rain
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Hot.Rain.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
        public static Bitmap Showers
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Hot.Showers.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
        public static Bitmap Sunny
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Hot.Sunny.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
        public static Bitmap SunnySpells
        {
            get
            {
                const string name = @"RalveLia.Common.Images.Size24x24.Weather.Hot.SunnySpells.png";
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( name );
                return stream == null ? ImageLoader.GetImage( name ) : new Bitmap( stream );
            }
        }
    }
}
