/*
 * Static file and folder helpers: two recursive copy routines, unique temp paths, whole-file
 * reads, line counting, a Base64 check, creating an Access database from an embedded resource, and
 * directory creation and deletion. The methods share no state and can be called in any order. Two
 * Kernel32 entry points are exposed directly for native deletes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ValraLin.Data
{
    public class CyvirenIO
    {
        /// <summary>
        /// These are the Win32 DeleteFile and RemoveDirectory calls; each returns true on success,
        /// and RemoveDirectory removes only an empty folder.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint = "DeleteFile")]
        public static extern bool DeleteFile(String lpPathName);

        [System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint = "RemoveDirectory")]
        public static extern bool RemoveDirectory(String lpPathName);


        /// <summary>
        /// Paths are joined by plain concatenation, so source and destination must end in a
        /// backslash: with destination @"D:\out\", a file x.txt lands at @"D:\out\x.txt".
        /// Exclusions match bare file names at every depth and are case-sensitive, and existing
        /// targets are overwritten.
        /// </summary>
        public static void CopyFiles(string source, string destination, List<string> exculsions)
        {
            //Creates the destination if it doesn't exist
            if (!Directory.Exists(destination))
            {
                Directory.CreateDirectory(destination);
            }

            //grabs a list of files and a list of folders and iterates through both ...
            foreach (string files in Directory.GetFiles(source))
            {
                if (!exculsions.Contains(Path.GetFileName(files))) File.Copy(files, destination + Path.GetFileName(files), true);
            }

            foreach (string folders in Directory.GetDirectories(source))
            {
                // Both child paths get a trailing backslash, so the next level can concatenate
                // file names the same way.
                CopyFiles(folders + @"\", destination + Path.GetFileName(folders) + @"\", exculsions);
            }
        }

        /// <summary>
        /// Unlike CopyFiles, this joins paths with Path.Combine, so no trailing separator is
        /// needed. With overwrite false, CopyTo throws IOException when a target file already
        /// exists.
        /// </summary>
        public static void CopyDirectory(string sourceDirName, string destDirName, bool copySubDirs, bool overwrite)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            //If the destination directory doesn't exist, create it. 
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                String temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, overwrite);
            }

            // If copying subdirectories, copy them and their contents to new location. 
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    CopyDirectory(subdir.FullName, temppath, copySubDirs, overwrite);
                }
            }
        }

        public static string GetTempFileName()
        {
            // Only a free path is returned; nothing is created on disk.
            string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            while (File.Exists(fileName))
            {
                fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            }
            return fileName;
        }

        public static string GetTempFileName(string extension)
        {
            // The dot is stripped from the random name before the extension is added, so
            // "k3j5x2qa.b1c" with extension "pdf" becomes "k3j5x2qab1c.pdf". Pass the extension
            // without its leading dot.
            string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().Replace(".", "")) + "." + extension;
            while (File.Exists(fileName))
            {
                fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName().Replace(".", "")) + "." + extension;
            }
            return fileName;
        }

        public static string GetTempFolderName()
        {
            // The folder itself is not created.
            string folderName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            while (Directory.Exists(folderName))
            {
                folderName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            }
            return folderName;
        }

        public static byte[] GetFileBytes(string filename)
        {
            byte[] bytes;
            using (FileStream fileStream = File.OpenRead(filename))
            {
                bytes = new byte[fileStream.Length];
                fileStream.Read(bytes, 0, (int)fileStream.Length);
            }
            return bytes;
        }

        public static int CountLinesInFile(string filename)
        {
            int ret = 0;
            using (var sr = new StreamReader(filename))
            {
                // ReadLine returns null only at end of file, so "a\nb\n" counts 2 lines and an
                // empty file counts 0.
                while (sr.ReadLine() != null)
                {
                    ret++;
                }
            }
            return ret;
        }

        public static bool IsBase64String(string str)
        {
            // The cheap checks run first. Base64 text always comes in 4-character groups, and
            // every character must be in the standard alphabet or be '='. A null string throws at
            // Length.
            if (str.Length % 4 != 0) return false;

            List<char> charList = new List<char>("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=".ToCharArray());

            foreach (char c in str)
            {
                if (!charList.Contains(c))
                {
                    return false;
                }
            }

            // The full decode catches what the character test cannot, such as padding in the
            // middle, as in "A=AA".
            try
            {
                Convert.FromBase64String(str);
                return true;
            }
            catch
            {
                return false;
            }
        }
		
		public static void CreateMdb(string filename)
        {
            string path = Path.GetDirectoryName(filename);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // Copies the embedded empty database in 32 KB chunks. FileMode.Create replaces any
            // file already at that path.
            using (Stream src = Assembly.GetExecutingAssembly().GetManifestResourceStream("ValraLin.Data.Empty.mdb"))
            {
                using (Stream dest = new FileStream(filename, FileMode.Create))
                {
                    byte[] buffer = new byte[32768];
                    int read;

                    while ((read = src.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        dest.Write(buffer, 0, read);
                    }

                }
            }
        }
		
        public static string CombineAndCreate(params string[] parts)
        {
            string combined = Path.Combine(parts);
            // Only the parent folder is created: for ("C:\out", "sub", "f.txt") it creates
            // C:\out\sub and returns C:\out\sub\f.txt.
            string path = Path.GetDirectoryName(combined);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return combined;
        }

        public static void DirectorySafeDelete(string directoryPath, bool recursive)
        {
            // Any exception is swallowed, so the caller cannot tell whether the folder was
            // removed. A missing folder does nothing, and with recursive false a non-empty folder
            // stays.
            try
            {
                if (Directory.Exists(directoryPath))
                {
                    Directory.Delete(directoryPath, recursive);
                }
            }
            catch (Exception)
            {
            }
        }
    }

}
