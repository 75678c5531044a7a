/*
 * Reads and writes the panel-order layout of one form as a text file: a header line, then one
 * name|index line per panel. Load pushes each pair into the form through SetPanelIndex, and Save
 * overwrites the file from a name-to-index dictionary.
 */
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.IO;
using Logs = ValraLin.Data.Logs;

namespace RalveLia.Common.Forms.PanelStack.Nvz
{
    public class Checkup : BaseStacker
    {
        public Checkup() => fileName = "Nvz.frmCheckup.lyt";

        public override void Load(IPanelStack form)
        {
            if (!File.Exists(LayoutFile))
            {
                return;
            }

            try
            {
                using (TextReader reader = new StreamReader(LayoutFile))
                {
                    // The header is skipped without checking its text.
                    reader.ReadLine();     // Version

                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] parts = line.Split('|');
                        // A line without '|' or with a non-integer index throws here; pairs
                        // already applied stay applied and the rest of the file is skipped.
                        form.SetPanelIndex(parts[0], int.Parse(parts[1]));
                    }
                }
            }
            catch (Exception ex)
            {
                Logs.Error.Add(ex);
            }
        }

        public override void Save(Dictionary<string, int> indexes)
        {
            // Unlike Load, file errors here are not caught and pass to the caller; StreamWriter
            // replaces any existing file.
            using (TextWriter writer = new StreamWriter(LayoutFile))
            {
                writer.WriteLine("Northwind Labs Nvz Checkup Layout Version 1");

                foreach (string name in indexes.Keys)
                {
                    writer.Write(name);
                    writer.Write("|");
                    writer.WriteLine(indexes[name].ToString());
                }
            }
        }

        public static void LoadLayout(IPanelStack form)
        {
            new Checkup().Load(form);
        }

        public static void SaveLayout(Dictionary<string, int> indexes)
        {
            new Checkup().Save(indexes);
        }
    }
}
