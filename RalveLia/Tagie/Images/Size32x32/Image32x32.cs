/*
 * Loads 32x32 PNG images embedded in this assembly, in two sets, Hot and Normal, that offer the
 * same eight names. Each property passes its set's domain prefix and a file name to that class's
 * GetImage, which dot-joins them into a manifest resource name and decodes the stream into a
 * Bitmap.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace RalveLia.Tagie.Images.Size32x32 {
	public class Hot {

		public const string domain = "RalveLia.Tagie.Images.Size32x32.Hot";

		/// <summary>
		/// Every read calls GetImage again, so each access yields a separate Bitmap, or null if the
		/// resource is absent.
		/// </summary>
		public static Bitmap Download => GetImage( domain, "Download.png");

		public static Bitmap Save => GetImage( domain, "Save.png");

		public static Bitmap Print => GetImage(domain, "Print.png");

		public static Bitmap TagYellow => GetImage( domain, "TagYellow.png");

		public static Bitmap GridSetup => GetImage( domain, "GridSetup.png");

		public static Bitmap Excel => GetImage( domain, "Excel.png");

		public static Bitmap Open => GetImage(domain, "Open.png");

		public static Bitmap Hardware => GetImage( domain, "Hardware.png");

		// Looks up an embedded image by name.
		public static Bitmap GetImage( params string[] name) {
			// The parts are joined with dots, so the domain plus "Save.png" gives
			// "RalveLia.Tagie.Images.Size32x32.Hot.Save.png", which must match the embedded
			// resource name exactly, including case.
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream( String.Join( ".", name))) {
				// A misspelled file name or wrong domain gives a null stream here, so callers see
				// a null image rather than an exception.
				if (stream == null) {
					return null;
				} else {
					return new Bitmap( stream);
				}
			}
		} // GetImage
	}

	public class Normal {

		public const string domain = "RalveLia.Tagie.Images.Size32x32.Normal";

		/// <summary>
		/// These names mirror Hot's, so a resource missing from only one set gives null for just
		/// that set.
		/// </summary>
		public static Bitmap Download => GetImage( domain, "Download.png");

		public static Bitmap Save => GetImage( domain, "Save.png");

		public static Bitmap Print => GetImage( domain, "Print.png");

		public static Bitmap TagYellow => GetImage( domain, "TagYellow.png");

		public static Bitmap GridSetup => GetImage( domain, "GridSetup.png");

		public static Bitmap Excel => GetImage( domain, "Excel.png");

		public static Bitmap Open => GetImage( domain, "Open.png");

		public static Bitmap Hardware => GetImage( domain, "Hardware.png");

		// Looks up an embedded image by name.
		public static Bitmap GetImage( params string[] name) {
			// Domain plus "Open.png" resolves to
			// "RalveLia.Tagie.Images.Size32x32.Normal.Open.png".
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(String.Join( ".", name))) {
				if (stream == null) {
					return null;
				} else {
					return new Bitmap( stream);
				}
			}
		} // GetImage
	}

} // namespace
