/*
 * Lets the user pick an animal transfer file through the standard open and save dialogs and passes
 * the chosen path to the animal data layer. Import reads the file into a list of animals returned
 * through an out parameter. Export writes a given list and then confirms with a message. Both
 * dialogs use the same extension and filter pattern, and neither does anything further when the
 * user cancels.
 */
#pragma warning disable 1591

namespace RalveLia.Cattle.AnimalItems
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    using RalveLia.Data.Cattle;

    using ValraLin;

    /// <summary>
    /// Transfer file 
    /// </summary>
    public static class AnimalTransferFile
    {
        /// <summary>
        /// Extension
        /// </summary>
        public const String Extension = @"fma";

        /// <summary>
        /// Imports a file
        /// </summary>
        public static Boolean Import(out List<Animal> animals)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Title = "Import Animal Transfer File";
                // The extension fills both placeholders, giving "Animal Transfer File
                // (*.fma)|*.fma|All files (*.*)|*.*", so the transfer file entry comes first in
                // the filter list.
                dlg.Filter = String.Format("Animal Transfer File (*.{0})|*.{0}|All files (*.*)|*.*", AnimalTransferFile.Extension);
                dlg.DefaultExt = Extension;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The list comes straight from the factory for the chosen path; nothing here
                    // catches an error while reading it, so any such error reaches the caller.
                    animals = AnimalFactory.FromTransferFile(dlg.FileName, true);
                    return true;
                }
            }

            // Reached only when the dialog was not confirmed; the out parameter must still be
            // assigned, so callers get null together with false.
            animals = null;
            return false;
        }

        /// <summary>
        /// Exports a file
        /// </summary>
        public static void Export(IList<Animal> animals)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Title = "Export RalveLia Animal Transfer File";
                dlg.Filter = String.Format("RalveLia Animal Transfer File (*.{0})|*.{0}|All files (*.*)|*.*", AnimalTransferFile.Extension);
                dlg.DefaultExt = Extension;

                // Cancelling returns before anything is written or reported.
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                animals.ToTransferFile(dlg.FileName);

                // The message counts the list that was passed in and shows only the file name
                // without its folder, e.g. "Exported 3 animals written to file" followed by
                // "herd.fma" on the next line.
                PhsMessageDialog.Show("Export", String.Format("Exported {0} animals written to file\n{1}",
                                                              animals.Count, Path.GetFileName(dlg.FileName)),
                                               MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
            }
        }
    }
}
