/*
 * Saves and loads a tile layout made of a column count plus one text line per tile. Load prefers
 * the layout store record, then a layout file and notes file in the user data folder, and
 * otherwise returns the manager's default for the key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using ValraLin.Data.Layout;
using ValraLin.Data.Logs;

namespace ValraLin.Tiler
{
    public class TileLayout
    {
        /// <summary>
        /// Starts as an empty two-column layout with empty key and notes.
        /// </summary>
        public TileLayout()
        {

            Tiles = new List<Tile>();
            Key = string.Empty;
            Columns = 2;
            Notes = string.Empty;
        }

        public List<Tile> Tiles { get; set; }
        public string Key { get; set; }
        public int Columns { get; set; }
        public string Notes { get; set; }

        public void Save(string key)
        {

            // A zero column count stores nothing, so any earlier record for the key stays as it
            // was.
            if (Columns == 0)
            {
                return;
            }
            var contents = new StringBuilder();
            contents.AppendLine("HEADER," + Columns);
            foreach (var item in Tiles)
            {
                contents.AppendLine(item.ToString());
            }
            // The record is stored under the key argument, not the Key property.
            LayoutManager.Upsert("Tile", key, contents.ToString(), Notes, 1);
        }

        public static TileLayout Load(string key, TileManager mnger)
        {
            try
            {
                var l = LayoutManager.FindOne("Tile", key);
                if (l != null)
                {
                    var layout = new TileLayout { Notes = l.Additional };
                    using (StringReader reader = new StringReader(l.Contents))
                    {
                        var r = reader.ReadLine() ?? string.Empty;
                        // The first line is "HEADER,n". For "HEADER,3" the split yields "3", so
                        // Columns becomes 3. A line with no comma throws, and control goes to the
                        // catch.
                        layout.Columns = int.Parse(r.Split(',')[1]);
                        while ((r = reader.ReadLine()) != null)
                        {
                            layout.Tiles.Add(Tile.Parse(r));
                        }
                    }
                    return layout;
                }

                var fullPath = Path.Combine(Data.Constants.UserDataFolder, "Tile", "Layout", key + ".hme");
                if (!File.Exists(fullPath))
                {
                    return mnger.Default(key);
                }
                var result = new TileLayout();
                using (TextReader reader = new StreamReader(fullPath))
                {

                    var line = reader.ReadLine();
                    // The file format puts a fixed version line before the column line.
                    if (line != "Example Vendor Home Layout Version 1") { throw new Exception("Invalid home layout file: missing header"); }

                    line = reader.ReadLine() ?? string.Empty;
                    result.Columns = int.Parse(line.Split(',')[1]);
                    while ((line = reader.ReadLine()) != null)
                    {
                        result.Tiles.Add(Tile.Parse(line));
                    }
                }
                // The notes file must exist as well. If it is missing, the read throws and the
                // default layout is returned.
                result.Notes = File.ReadAllText(Path.Combine(Data.Constants.UserDataFolder, "Tile", "Notes", key + ".txt"));
                return result;
            }
            catch (Exception e)
            {
                // Any failure while loading is logged, and the key's default layout is used
                // instead.
                Error.Add(e);
                return mnger.Default(key);
            }

        }

    }
}
