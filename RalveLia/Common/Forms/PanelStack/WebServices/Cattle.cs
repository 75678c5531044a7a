/*
 * Persists the panel order of one form in a per-user text file. Its first line is a header, and
 * each other line holds a panel name and its index separated by '|'. The static helpers build a
 * throwaway instance so callers need no object.
 */
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.IO;
using Logs = ValraLin.Data.Logs;

namespace RalveLia.Common.Forms.PanelStack.WebServices
{
    public class Cattle : BaseStacker
    {
        public Cattle() => fileName = "WebServices.frmCattle.lyt";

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
                    // Whatever the first line says, it is read past and ignored.
                    reader.ReadLine();     // Version

                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] parts = line.Split('|');
                        // For example "Details|2" calls SetPanelIndex("Details", 2); a malformed
                        // line ends the loop through the catch, which logs it.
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
            // File errors here propagate to the caller.
            using (TextWriter writer = new StreamWriter(LayoutFile))
            {
                writer.WriteLine("Northwind Labs Web Services Cattle Layout Version 1");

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
            new Cattle().Load(form);
        }

        public static void SaveLayout(Dictionary<string, int> indexes)
        {
            new Cattle().Save(indexes);
        }
    }
}
