using System.Drawing;
using ValraLin;

namespace ValraLin.Images.Size200x100 {
    /// <summary>
    /// Static class to return 200x100 normal graphics
    /// </summary>
    public class Normal {

        /// <summary>
        /// Prefix of the 200x100 flag images. These are larger versions separate from the 30x21 set
        /// used by Country, and only these four flags exist at this size.
        /// </summary>
        public const string domain = "ValraLin.Images.Size200x100.Normal"; // needed for: FlagUnitedKingdom, FlagNorthernIreland, FlagIreland, FlagUnitedNations

        /// <summary>
        /// Image of a flagunitedkingdom symbol
        /// </summary>
        public static Bitmap FlagUnitedKingdom {
            get {
                // A new Bitmap comes back on each read, and the caller owns it.
                return ImageLoader.GetImage(new string[]{ domain, "FlagUnitedKingdom.png" });
            }
        }

        /// <summary>
        /// Image of a flagnorthernireland symbol
        /// </summary>
        public static Bitmap FlagNorthernIreland {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "FlagNorthernIreland.png" });
            }
        }

        /// <summary>
        /// Image of a flagireland symbol
        /// </summary>
        public static Bitmap FlagIreland {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "FlagIreland.png" });
            }
        }

        /// <summary>
        /// Image of a flagunitednations symbol
        /// </summary>
        public static Bitmap FlagUnitedNations {
            get {
                // The United Nations flag has no numeric lookup. It is reached only through this
                // property.
                return ImageLoader.GetImage(new string[]{ domain, "FlagUnitedNations.png" });
            }
        }

    }

}
