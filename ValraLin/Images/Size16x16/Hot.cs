using System.Drawing;
using ValraLin;

namespace ValraLin.Images.Size16x16 {
    /// <summary>
    /// Static class to return 16x16 hot graphics
    /// </summary>
    public class Hot {

        /// <summary>
        /// Prefix of the 16x16 hover images. Each name here should also exist in Size16x16.Normal,
        /// since Hot covers only part of the Normal set.
        /// </summary>
        public const string domain = "ValraLin.Images.Size16x16.Hot"; // needed for: Print, Find, WriteEmail, Add, Remove, Clipboard, Info, GoUp, GoDown, Edit, Close, Spreadsheet, Clear
        
        /// <summary>
        /// Image of a print symbol
        /// </summary>
        public static Bitmap Print {
            get {
                // A new image is loaded on every read. Cache it when it is used in repeated
                // painting.
                return ImageLoader.GetImage(new string[]{ domain, "Print.png" });
            }
        }

        /// <summary>
        /// Image of a find symbol
        /// </summary>
        public static Bitmap Find {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Find.png" });
            }
        }

        /// <summary>
        /// Image of a writeemail symbol
        /// </summary>
        public static Bitmap WriteEmail {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "WriteEmail.png" });
            }
        }

        /// <summary>
        /// Image of a add symbol
        /// </summary>
        public static Bitmap Add {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Add.png" });
            }
        }

        /// <summary>
        /// Image of a remove symbol
        /// </summary>
        public static Bitmap Remove {
            get {
                // Remove pairs with Normal.Remove. A missing hot file fails only when this
                // property is read.
                return ImageLoader.GetImage(new string[]{ domain, "Remove.png" });
            }
        }

        /// <summary>
        /// Image of a clipboard symbol
        /// </summary>
        public static Bitmap Clipboard {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Clipboard.png" });
            }
        }

        /// <summary>
        /// Image of a info symbol
        /// </summary>
        public static Bitmap Info {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Info.png" });
            }
        }

        /// <summary>
        /// Image of a goup symbol
        /// </summary>
        public static Bitmap GoUp {
            get {
                // GoUp and GoDown are separate files. Both are needed for a hover pair in each
                // direction.
                return ImageLoader.GetImage(new string[]{ domain, "GoUp.png" });
            }
        }

        /// <summary>
        /// Image of a godown symbol
        /// </summary>
        public static Bitmap GoDown {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "GoDown.png" });
            }
        }

        /// <summary>
        /// Image of a edit symbol
        /// </summary>
        public static Bitmap Edit {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Edit.png" });
            }
        }

        /// <summary>
        /// Image of a close symbol
        /// </summary>
        public static Bitmap Close {
            get {
                // This is the hover close image at 16x16, separate from the 20x20 Close.
                return ImageLoader.GetImage(new string[]{ domain, "Close.png" });
            }
        }

        /// <summary>
        /// Image of a spreadsheet symbol
        /// </summary>
        public static Bitmap Spreadsheet {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Spreadsheet.png" });
            }
        }

        /// <summary>
        /// Image of a clear symbol
        /// </summary>
        public static Bitmap Clear {
            get {
                // The file name must match Normal.Clear exactly so the hover swap finds both
                // images.
                return ImageLoader.GetImage(new string[]{ domain, "Clear.png" });
            }
        }

    }

}
