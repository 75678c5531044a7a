/*
 * Writes backup entries into a zip archive with DotNetZip, extracts archives and checks them. An
 * instance builds one archive step by step: Begin opens it, Add places each BkPath, End saves it
 * and Dispose releases it; Add or End before Begin meets a null archive. Compress does the same in
 * one call over a list. The static CompressionLevel, read when an archive is opened, applies to
 * both.
 */
using System.IO;
using System.Collections.Generic;
using Ionic.Zip;
using Ionic.Zlib;

namespace ValraLin.Backup
{
    public class Compression : System.IDisposable
    {
        private ZipFile zip;
        /// <summary>
        /// Shared by every archive opened afterwards; changing it does not affect one already
        /// begun, since Begin copies the value.
        /// </summary>
        public static CompressionLevel CompressionLevel = CompressionLevel.Level6;

        public void Begin(string destination)
        {
            zip = new Ionic.Zip.ZipFile(destination);
            zip.CompressionLevel = CompressionLevel;
            zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
        }

        public void End()
        {
            // A threshold of -1 turns off parallel deflate for this save.
            zip.ParallelDeflateThreshold = -1;
            zip.Save();
        }

        public void Add(BkPath file)
        {
            if (file.IsFile)
            {
                // A file goes into the archive folder named by Root, keeping its own file name.
                zip.AddFile(file.Source, file.Root);
                return;
            }

            // Folders go under Root plus their own name, e.g. "C:\\x\\Data" with Root "\\b\\" is
            // stored as "\\b\\Data". One a new install has not made yet (its error logs, communication
            // logs, sheep documents) goes in empty, so that a restore finds it.
            Directory.CreateDirectory(file.Source);
            zip.AddDirectory(file.Source, file.Root + new DirectoryInfo(file.Source).Name);
        }

        public void Dispose()
        {
            if (zip != null)
            {
                zip.Dispose();
            }
        }

        public static void Compress(List<BkPath> files, string destination)
        {
            using (ZipFile zip = new Ionic.Zip.ZipFile(destination))
            {
                zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                zip.CompressionLevel = CompressionLevel;
                foreach (BkPath file in files)
                {
                    if (file.IsFile)
                    {
                        zip.AddFile(file.Source, file.Root);
                        continue;
                    }

                    // Unlike Add, this does not create a missing folder first.
                    zip.AddDirectory(file.Source, file.Root + new DirectoryInfo(file.Source).Name);
                }
                zip.ParallelDeflateThreshold = -1;
                zip.Save();
            }
        }

        public static void Decompress(string source, string destination)
        {
            using (ZipFile zip = ZipFile.Read(source))
            {
                zip.ExtractAll(destination);
            }
        }

        public static bool Verify(string filename)
        {
            if (!ZipFile.CheckZip(filename))
            {
                return false;
            }

            // A second pass with SharpZipLib; TestArchive(true) reads entry data as well as
            // headers, and either check failing makes the result false.
            using (ICSharpCode.SharpZipLib.Zip.ZipFile zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(filename))
            {
                if (!zip.TestArchive(true))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
