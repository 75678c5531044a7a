/*
 * Holds one backup entry: a source path, a tag, an operation string, a folder flag and the archive
 * folder it is stored under. Compression reads IsFile, Source and Root to place the entry in a
 * zip. IsFile and IsFolder are one flag read two ways.
 */
using System.Linq;

namespace ValraLin.Backup
{
    public class BkPath
    {
        /// <summary>
        /// Stays null after the parameterless constructor until Root is set; the five-argument
        /// constructor stores its value as given, without the normalization the Root setter
        /// applies.
        /// </summary>
        private string root;

        //This overload is required for serialization and deserialization 
        public BkPath()
        {
            Source = string.Empty;
            Tag = string.Empty;
            Operation = "IGNORE";
            IsFolder = false;
        }

        public BkPath(string source, string tag, string operation)
        {
            Source = source;
            Tag = tag;
            Operation = operation;
            IsFolder = false;
            root = "\\";
        }

        public BkPath(string source, string tag, string operation, bool isFolder)
        {
            Source = source;
            Tag = tag;
            Operation = operation;
            IsFolder = isFolder;
            root = "\\";
        }

        public BkPath(string source, string tag, string operation, bool isFolder, string root)
        {
            Source = source;
            Tag = tag;
            Operation = operation;
            IsFolder = isFolder;
            this.root = root;
        }

        public string Source { get; set; }
        public string Tag { get; set; }
        public string Operation { get; set; }
        //Need this to be a settable property for deserialization
        public bool IsFolder { get; set; }
        /// <summary>
        /// Setting IsFile writes the inverse into IsFolder, so whichever of the two is set last
        /// wins.
        /// </summary>
        public bool IsFile
        {
            get { return !IsFolder; }
            set { IsFolder = !value; }
        }

        public string Root
        {
            get { return root; }
            // Normalizes to a backslash at both ends, e.g. "b" becomes "\\b\\" and an empty string
            // becomes "\\".
            set
            {
                root = value;

                if (root == string.Empty)
                {
                    root = "\\";
                }

                if (root.First() != '\\')
                {
                    root = "\\" + root;
                }

                if (root.Last() != '\\')
                {
                    root = root + "\\";
                }
            }
        }
    }
}
