using System.Drawing;
using System.Reflection;
using ValraLin;

namespace ValraLin.Images.Size20x20 {
    /// <summary>
    /// Static class to return 20x20 hot graphics
    /// </summary>
    public class Hot {

        /// <summary>
        /// Prefix of every embedded resource in this class. The hard-coded names below equal this
        /// value plus "." plus the file name, so moving or renaming the resource folder means
        /// changing both this constant and each literal.
        /// </summary>
        public const string domain = "ValraLin.Images.Size20x20.Hot"; // needed for: Trash, GreenCog, Clear, Search

        /// <summary>
        /// Image of a find symbol
        /// </summary>
        public static Bitmap Find {
            get {
                // Each call builds a new Bitmap from a fresh resource stream, so callers own the
                // result and should dispose it. The stream is left open because GDI+ may read from
                // it for as long as the image lives.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Find.png");
            }
        }

        /// <summary>
        /// Image of a add symbol
        /// </summary>
        public static Bitmap Add {
            get {
                // A name that does not match exactly, case included, gives a blank 20x20 image.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Add.png");
            }
        }

        /// <summary>
        /// Image of a alignleft symbol
        /// </summary>
        public static Bitmap AlignLeft {
            get {
                // The name must match the embedded file's namespace path exactly. A renamed PNG
                // breaks this getter only at run time, never at compile time.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.AlignLeft.png");
            }
        }

        /// <summary>
        /// Image of a email symbol
        /// </summary>
        public static Bitmap Email {
            get {
                // A new image is built on every read. Cache the value when it is drawn repeatedly,
                // for example in a paint handler, rather than reading this property each time.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Email.png");
            }
        }

        /// <summary>
        /// Image of a internet symbol
        /// </summary>
        public static Bitmap Internet {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Internet.png");
            }
        }

        /// <summary>
        /// Image of a clipboard symbol
        /// </summary>
        public static Bitmap Clipboard {
            get {
                // Clipboard here is only an image name. It does not touch the system clipboard.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Clipboard.png");
            }
        }

        /// <summary>
        /// Image of a grid symbol
        /// </summary>
        public static Bitmap Grid {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Grid.png");
            }
        }

        /// <summary>
        /// Image of a checkall symbol
        /// </summary>
        public static Bitmap CheckAll {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.CheckAll.png");
            }
        }

        /// <summary>
        /// Image of a print symbol
        /// </summary>
        public static Bitmap Print {
            get {
                // The hot Print image pairs with Normal.Print and Light.Print in the same size.
                // All three must stay 20x20 so a button does not resize when it swaps state.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Print.png");
            }
        }

        /// <summary>
        /// Image of a spreadsheet symbol
        /// </summary>
        public static Bitmap Spreadsheet {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Spreadsheet.png");
            }
        }

        /// <summary>
        /// Image of a options symbol
        /// </summary>
        public static Bitmap Options {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Options.png");
            }
        }

        /// <summary>
        /// Image of a save symbol
        /// </summary>
        public static Bitmap Save {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Save.png");
            }
        }

        /// <summary>
        /// Image of a saveas symbol
        /// </summary>
        public static Bitmap SaveAs {
            get {
                // SaveAs and Save are separate resources. Changing one image does not change the
                // other.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.SaveAs.png");
            }
        }

        /// <summary>
        /// Image of a backup symbol
        /// </summary>
        public static Bitmap Backup {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Backup.png");
            }
        }

        /// <summary>
        /// Image of a refresh symbol
        /// </summary>
        public static Bitmap Refresh {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Refresh.png");
            }
        }

        /// <summary>
        /// Image of a jigsawblue symbol
        /// </summary>
        public static Bitmap JigsawBlue {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.JigsawBlue.png");
            }
        }

        /// <summary>
        /// Image of a download symbol
        /// </summary>
        public static Bitmap Download {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Download.png");
            }
        }

        /// <summary>
        /// Image of a upload symbol
        /// </summary>
        public static Bitmap Upload {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Upload.png");
            }
        }

        /// <summary>
        /// Image of a newpage symbol
        /// </summary>
        public static Bitmap NewPage {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.NewPage.png");
            }
        }

        /// <summary>
        /// Image of a repairdatabase symbol
        /// </summary>
        public static Bitmap RepairDatabase {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.RepairDatabase.png");
            }
        }

        /// <summary>
        /// Image of a folder symbol
        /// </summary>
        public static Bitmap Folder {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Folder.png");
            }
        }

        /// <summary>
        /// Image of a close symbol
        /// </summary>
        public static Bitmap Close {
            get {
                // This is the hot-state close image. Callers swap it with Normal.Close on hover,
                // so the two names must stay in step.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Close.png");
            }
        }

        /// <summary>
        /// Image of a sortclear symbol
        /// </summary>
        public static Bitmap SortClear {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.SortClear.png");
            }
        }

        /// <summary>
        /// Image of a edit symbol
        /// </summary>
        public static Bitmap Edit {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Hot.Edit.png");
            }
        }

        /// <summary>
        /// Image of a trash symbol
        /// </summary>
        public static Bitmap Trash {
            get {
                // This is the same resource path as the literal-based getters, built from domain
                // and file name and loaded through ImageLoader instead of inline.
                return ImageLoader.GetImage(new string[]{ domain, "Trash.png" });
            }
        }

        /// <summary>
        /// Image of a green cog symbol
        /// </summary>
        public static Bitmap GreenCog {
            get {
                // GreenCog.png must be embedded under the Hot domain. The Normal domain has its
                // own copy.
                return ImageLoader.GetImage(new string[]{ domain, "GreenCog.png" });
            }
        }

        /// <summary>
        /// Image of a clear symbol
        /// </summary>
        public static Bitmap Clear {
            get {
                // Clear is also defined at 16x16 and 12x12. This one resolves only within the
                // Size20x20.Hot prefix.
                return ImageLoader.GetImage(new string[]{ domain, "Clear.png" });
            }
        }

        /// <summary>
        /// Image of a search symbol
        /// </summary>
        public static Bitmap Search {
            get {
                // Search and Find are separate resources, even though both show a lookup action.
                return ImageLoader.GetImage(new string[]{ domain, "Search.png" });
            }
        }

    }

}
