/*
 * Backs up a list of paths into one zip in the temp folder and restores such a zip. Backup
 * compacts the .mdb sources and writes a pipe-delimited tag file describing each top-level entry.
 * It adds that file as the single TAG item, compresses every item, then deletes the tag file.
 * Restore extracts to a fresh temp folder and reads the tag file line by line, copying or running
 * each entry and resolving copy destinations through the matching tag. The other helpers write and
 * read a small active-database text file and build a timestamped zip name from the user profile.
 */
using Ionic.Zip;
using Newtonsoft.Json.Linq;
using ValraLin.Data;
using ValraLin.Data.Db.OleDb;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ValraLin.Backup
{
    public static class Tools
    {
        /// <summary>
        /// Each line has the form name|tag|operation|isFolder, and Restore splits it on "|" in that
        /// order. Only the first item to yield a given name is written, so later items with the
        /// same top-level name are dropped.
        /// </summary>
        public static string CreateTagFile(List<BkPath> files)
        {
            // The temp path and file name are fixed, so a file left by an earlier call is
            // overwritten.
            string filename = Path.Combine(Path.GetTempPath(),"tagfile.tag");

            if (File.Exists(filename))
            {
                File.Delete(filename);
            }

            HashSet<string> names = new HashSet<string>();
            using (StreamWriter writer = File.CreateText(filename))
            {
                foreach (var item in files)
                {
                    string name;
                    if (item.IsFolder && (item.Root == @"\"))
                    {
                        name = new DirectoryInfo(item.Source).Name;
                    }
                    else if (item.IsFolder)
                    {
                        // The first segment of Root becomes the name. For example, a Root of
                        // "\Data\Sub\" trims to "Data\Sub\" and yields "Data". Root needs a second
                        // backslash here, because otherwise IndexOf gives -1 and Substring throws.
                        name = item.Root.TrimStart('\\').Substring(0,item.Root.TrimStart('\\').IndexOf(@"\"));
                    }
                    else
                    {
                        name = Path.GetFileName(item.Source);
                    }

                    if (names.Add(name))
                    {
                        writer.Write(name);
                        writer.Write("|");
                        writer.Write(item.Tag);
                        writer.Write("|");
                        writer.Write(item.Operation);
                        writer.Write("|");
                        writer.WriteLine(item.IsFolder.ToString());
                    }
                }

                writer.Flush();
            }

            return filename;
        }

        public static string CreateActiveDbFile(string id)
        {
            string filename = Path.Combine(Path.GetTempPath(), "activeDb.txt");

            if (File.Exists(filename))
            {
                File.Delete(filename);
            }

            using (StreamWriter writer = File.CreateText(filename))
            {
                writer.Write(id);

                writer.Flush();
            }

            return filename;
        }

        public static string ReadActiveDbFile(string path)
        {
            using (StreamReader reader = File.OpenText(path))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// This changes the caller's list: old TAG entries are removed and the new tag file is
        /// appended. The returned zip has a random name in the temp folder and is left for the
        /// caller to handle.
        /// </summary>
        public static string Backup(List<BkPath> files, Action<string> statusMessage)
        {
            // Compact each database in turn.
            int completed = 0;
            statusMessage.Invoke("Preparing databases");
            // The ".mdb" match is case-sensitive, so a source ending in ".MDB" is not compacted.
            var dbs = files.Where(item => item.Source.EndsWith(".mdb")).ToList();
            foreach (var item in dbs)
            {
                statusMessage.Invoke("Compacting databases " + (++completed).ToString() + "/" + dbs.Count.ToString());
                Maintenance.CompactDatabase(item.Source);
            }

            // Create the tag file.
            statusMessage.Invoke("Creating tag file");
            string tagFile = Tools.CreateTagFile(files);

            // Remove any existing tag files and add the new one.
            files.RemoveAll(item => item.Operation == "TAG");
            files.Add(new BkPath(tagFile, "TAG", "TAG"));

            // Create a new blank zip and open it.
            completed = 0;
            statusMessage.Invoke("Preparing compression");
            string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (var archive = new Compression())
            {
                archive.Begin(fileName);

                // Add each file to the archive.
                foreach (var item in files)
                {
                    statusMessage.Invoke("Compressing files " + (++completed).ToString() + "/" + files.Count.ToString());
                    archive.Add(item);
                }

                // Finalise the archive.
                statusMessage.Invoke("Finalising compression");
                archive.End();
            }

            statusMessage.Invoke("Finalising tag file");
            // The tag file is deleted only after the archive has been disposed, because it had to
            // exist while End ran.
            File.Delete(tagFile);

            return fileName;
        }

        public static void Restore(string backupFile, List<BkTag> tags)
        {
            string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tempPath);

            Compression.Decompress(backupFile, tempPath);

            using (TextReader reader = File.OpenText(Path.Combine(tempPath, "tagfile.tag")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Index 0 is the entry name, 1 the tag, 2 the operation and 3 the folder flag.
                    string[] parts = line.Split('|');

                    string path = Path.Combine(tempPath, parts[0]);

                    // Any name that resolves outside the extraction folder, such as "..\x", is
                    // skipped.
                    if (!IsWithinFolder(tempPath, path))
                    {
                        continue;
                    }

                    switch (parts[2])
                    {
                        case "COPY":
                            if (Convert.ToBoolean(parts[3]))
                            {
                                // First throws if no tag in the list matches the entry's tag text,
                                // which ends the restore at that line.
                                CyvirenIO.CopyDirectory(path, Path.Combine(tags.First(tag => tag.Tag == parts[1]).Destination, new DirectoryInfo(path).Name), true, true);
                            }
                            else
                            {
                                // Copy the files one by one to ensure the correct destination is selected per item.
                                File.Copy(path, Path.Combine(tags.First(tag => tag.Tag == parts[1]).Destination, Path.GetFileName(path)), true);
                            }
                            break;

                        case "RUN":
                            // The extracted file is started directly by path, so this relies on
                            // the shell's default handling for its type.
                            Process.Start(path);
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        private static bool IsWithinFolder(string folder, string path)
        {
            // Appending the separator stops "C:\T\abc" from matching "C:\T\abcd\f". The comparison
            // ignores case.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public static string CreateWebname()
        {
            StringBuilder webname = new StringBuilder();
            var now = DateTime.Now;

            // Characters that are invalid in file names are dropped from both profile fields.
            webname.Append(UserProfile.Instance.Username.Where(item => !Path.GetInvalidFileNameChars().Contains(item)).ToArray());
            webname.Append(" ");
            webname.Append(UserProfile.Instance.Name.Where(item => !Path.GetInvalidFileNameChars().Contains(item)).ToArray());
            webname.Append(" ");
            // This builds the form yyyyMMdd"T"HHmm followed by milliseconds. For example, 5 March
            // at 14:07 and 9 ms gives "20xx0305T1407009".
            webname.Append(now.Year.ToString("0000"));
            webname.Append(now.Month.ToString("00"));
            webname.Append(now.Day.ToString("00"));
            webname.Append("T");
            webname.Append(now.Hour.ToString("00"));
            webname.Append(now.Minute.ToString("00"));
            webname.Append(now.Millisecond.ToString("000"));
            webname.Append(".zip");

            // Trim removes a leading space that would remain if Username is empty.
            return webname.ToString().Trim();
        }
    }
}
