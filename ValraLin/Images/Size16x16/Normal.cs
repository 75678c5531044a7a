using System.Drawing;
using ValraLin;

namespace ValraLin.Images.Size16x16 {
    /// <summary>
    /// Static class to return 16x16 normal graphics
    /// </summary>
    public class Normal {

        /// <summary>
        /// Prefix of the 16x16 resting-state images. The list is larger than Hot, so only the names
        /// also found in Size16x16.Hot have a hover image.
        /// </summary>
        public const string domain = "ValraLin.Images.Size16x16.Normal"; // needed for: Busy, Cross, Tick, Trash, Print, Find, WriteEmail, Add, Remove, Clipboard, Info, Cancel, Warning, GoUp, GoDown, Error, Edit, Play, Download, OpenFolder, EidReader, Bluetooth, Plug, Restricted, StarYellow, StarWhite, Close, Audience, Recycle, Email, BinaryData, Spreadsheet, Clear, Copy

        /// <summary>
        /// Image of a busy symbol
        /// </summary>
        public static Bitmap Busy {
            get {
                // Each read loads a new Bitmap, which the caller must dispose.
                return ImageLoader.GetImage(new string[]{ domain, "Busy.png" });
            }
        }

        /// <summary>
        /// Image of a cross symbol
        /// </summary>
        public static Bitmap Cross {
            get {
                // Cross and Tick are separate files, and Cancel and Error are separate again. Do
                // not assume any two of them share an image.
                return ImageLoader.GetImage(new string[]{ domain, "Cross.png" });
            }
        }

        /// <summary>
        /// Image of a tick symbol
        /// </summary>
        public static Bitmap Tick {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Tick.png" });
            }
        }

        /// <summary>
        /// Image of a trash symbol
        /// </summary>
        public static Bitmap Trash {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Trash.png" });
            }
        }

        /// <summary>
        /// Image of a print symbol
        /// </summary>
        public static Bitmap Print {
            get {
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
        /// Image of a cancel symbol
        /// </summary>
        public static Bitmap Cancel {
            // Cancel is its own resource, distinct from Cross and Close.
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Cancel.png" });
            }
        }

        /// <summary>
        /// Image of a warning symbol
        /// </summary>
        public static Bitmap Warning {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Warning.png" });
            }
        }

        /// <summary>
        /// Image of a goup symbol
        /// </summary>
        public static Bitmap GoUp {
            get {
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
        /// Image of a error symbol
        /// </summary>
        public static Bitmap Error {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Error.png" });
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
        /// Image of a play symbol
        /// </summary>
        public static Bitmap Play {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Play.png" });
            }
        }

        /// <summary>
        /// Image of a download symbol
        /// </summary>
        public static Bitmap Download {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Download.png" });
            }
        }

        /// <summary>
        /// Image of a openfolder symbol
        /// </summary>
        public static Bitmap OpenFolder {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "OpenFolder.png" });
            }
        }

        /// <summary>
        /// Image of a eidreader symbol
        /// </summary>
        public static Bitmap EidReader {
            get {
                // EidReader stays as named. Its resource file must carry the same casing.
                return ImageLoader.GetImage(new string[]{ domain, "EidReader.png" });
            }
        }

        /// <summary>
        /// Image of a bluetooth symbol
        /// </summary>
        public static Bitmap Bluetooth {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Bluetooth.png" });
            }
        }

        /// <summary>
        /// Image of a plug symbol
        /// </summary>
        public static Bitmap Plug {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Plug.png" });
            }
        }

        /// <summary>
        /// Image of a restricted symbol
        /// </summary>
        public static Bitmap Restricted {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Restricted.png" });
            }
        }

        /// <summary>
        /// Image of a staryellow symbol
        /// </summary>
        public static Bitmap StarYellow {
            get {
                // StarYellow and StarWhite are two files for the on and off states of the same
                // star.
                return ImageLoader.GetImage(new string[]{ domain, "StarYellow.png" });
            }
        }

        /// <summary>
        /// Image of a starwhite symbol
        /// </summary>
        public static Bitmap StarWhite {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "StarWhite.png" });
            }
        }

        /// <summary>
        /// Image of a close symbol
        /// </summary>
        public static Bitmap Close {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Close.png" });
            }
        }

        /// <summary>
        /// Image of a audience symbol
        /// </summary>
        public static Bitmap Audience {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Audience.png" });
            }
        }

        /// <summary>
        /// Image of a recycle symbol
        /// </summary>
        public static Bitmap Recycle {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Recycle.png" });
            }
        }

        /// <summary>
        /// Image of a email symbol
        /// </summary>
        public static Bitmap Email {
            get {
                return ImageLoader.GetImage(new string[]{ domain, "Email.png" });
            }
        }

        /// <summary>
        /// Image of a binarydata symbol
        /// </summary>
        public static Bitmap BinaryData {
            get {
                // BinaryData is only an image name. It loads a PNG like the rest.
                return ImageLoader.GetImage(new string[]{ domain, "BinaryData.png" });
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
                return ImageLoader.GetImage(new string[]{ domain, "Clear.png" });
            }
        }

        /// <summary>
        /// Image of a copy symbol
        /// </summary>
        public static Bitmap Copy {
            get {
                // Copy has no hover image in Size16x16.Hot.
                return ImageLoader.GetImage(new string[]{ domain, "Copy.png" });
            }
        }

    }

}
