using System.Drawing;
using System.Reflection;
using ValraLin;

namespace ValraLin.Images.Size20x20 {
    /// <summary>
    /// Static class to return 20x20 normal graphics
    /// </summary>
    public class Normal {

        /// <summary>
        /// Prefix of the normal-state 20x20 resources. Each getter here must keep the same set of
        /// names as the Hot class so the state swap finds both images.
        /// </summary>
        public const string domain = "ValraLin.Images.Size20x20.Normal"; // needed for: Trash, GreenCog, Clear, Search

        /// <summary>
        /// Image of a find symbol
        /// </summary>
        public static Bitmap Find {
            get {
                // A new Bitmap and stream come back on each read. The caller owns and disposes the
                // Bitmap.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Find.png");
            }
        }

        /// <summary>
        /// Image of a add symbol
        /// </summary>
        public static Bitmap Add {
            get {
                // A missing resource gives a blank 20x20 image.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Add.png");
            }
        }

        /// <summary>
        /// Image of a alignleft symbol
        /// </summary>
        public static Bitmap AlignLeft {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.AlignLeft.png");
            }
        }

        /// <summary>
        /// Image of a email symbol
        /// </summary>
        public static Bitmap Email {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Email.png");
            }
        }

        /// <summary>
        /// Image of a internet symbol
        /// </summary>
        public static Bitmap Internet {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Internet.png");
            }
        }

        /// <summary>
        /// Image of a clipboard symbol
        /// </summary>
        public static Bitmap Clipboard {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Clipboard.png");
            }
        }

        /// <summary>
        /// Image of a grid symbol
        /// </summary>
        public static Bitmap Grid {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Grid.png");
            }
        }

        /// <summary>
        /// Image of a checkall symbol
        /// </summary>
        public static Bitmap CheckAll {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.CheckAll.png");
            }
        }

        /// <summary>
        /// Image of a print symbol
        /// </summary>
        public static Bitmap Print {
            get {
                // The normal Print image is the resting state paired with Hot.Print and
                // Light.Print. All three share the 20x20 size.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Print.png");
            }
        }

        /// <summary>
        /// Image of a spreadsheet symbol
        /// </summary>
        public static Bitmap Spreadsheet {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Spreadsheet.png");
            }
        }

        /// <summary>
        /// Image of a options symbol
        /// </summary>
        public static Bitmap Options {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Options.png");
            }
        }

        /// <summary>
        /// Image of a save symbol
        /// </summary>
        public static Bitmap Save {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Save.png");
            }
        }

        /// <summary>
        /// Image of a saveas symbol
        /// </summary>
        public static Bitmap SaveAs {
            get {
                // SaveAs is a separate file from Save. Both must exist in the Normal folder.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.SaveAs.png");
            }
        }

        /// <summary>
        /// Image of a backup symbol
        /// </summary>
        public static Bitmap Backup {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Backup.png");
            }
        }

        /// <summary>
        /// Image of a refresh symbol
        /// </summary>
        public static Bitmap Refresh {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Refresh.png");
            }
        }

        /// <summary>
        /// Image of a jigsawblue symbol
        /// </summary>
        public static Bitmap JigsawBlue {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.JigsawBlue.png");
            }
        }

        /// <summary>
        /// Image of a download symbol
        /// </summary>
        public static Bitmap Download {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Download.png");
            }
        }

        /// <summary>
        /// Image of a upload symbol
        /// </summary>
        public static Bitmap Upload {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Upload.png");
            }
        }

        /// <summary>
        /// Image of a newpage symbol
        /// </summary>
        public static Bitmap NewPage {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.NewPage.png");
            }
        }

        /// <summary>
        /// Image of a repairdatabase symbol
        /// </summary>
        public static Bitmap RepairDatabase {
            get {
                // RepairDatabase only supplies an image. Showing it triggers no database action.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.RepairDatabase.png");
            }
        }

        /// <summary>
        /// Image of a folder symbol
        /// </summary>
        public static Bitmap Folder {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Folder.png");
            }
        }

        /// <summary>
        /// Image of a close symbol
        /// </summary>
        public static Bitmap Close {
            get {
                // This is the resting-state close image that pairs with Hot.Close.
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Close.png");
            }
        }

        /// <summary>
        /// Image of a sortclear symbol
        /// </summary>
        public static Bitmap SortClear {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.SortClear.png");
            }
        }

        /// <summary>
        /// Image of a edit symbol
        /// </summary>
        public static Bitmap Edit {
            get {
                return ImageLoader.GetImage(Assembly.GetExecutingAssembly(), "ValraLin.Images.Size20x20.Normal.Edit.png");
            }
        }

        /// <summary>
        /// Image of a trash symbol
        /// </summary>
        public static Bitmap Trash {
            get {
                // The name is built from domain and file name. If the PNG is moved out of the
                // Normal folder, this getter fails but still compiles.
                return ImageLoader.GetImage(new string[]{ domain, "Trash.png" });
            }
        }

        /// <summary>
        /// Image of a green cog symbol
        /// </summary>
        public static Bitmap GreenCog {
            get {
                // GreenCog.png must exist in both the Normal and the Hot folders for a hover swap
                // to work.
                return ImageLoader.GetImage(new string[]{ domain, "GreenCog.png" });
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
        /// Image of a search symbol
        /// </summary>
        public static Bitmap Search {
            get {
                // Search pairs with Hot.Search, so keep the file names identical in both folders.
                return ImageLoader.GetImage(new string[]{ domain, "Search.png" });
            }
        }

    }

}
