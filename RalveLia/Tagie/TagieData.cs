/*
 * Holds one set of handset records in one of two shapes, chosen by Handset: the value 4 selects
 * the TagieLine4 list, and any other value selects the TagieLine2 list. GetView, GetBatches,
 * GetDefaultLayout, LayoutGrid and RemoveRow all branch on that same value, so Handset must match
 * the list that is actually populated. Views over the lists are created on first access and then
 * reused, while Filter and UpdateView act only on views that already exist. Load and Save store
 * the object as JSON in a "Data" folder under the Tagie user-data folder, leaving the views out of
 * the file.
 */
using Newtonsoft.Json;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Hardware.Tagie;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using System;
using System.Collections.Generic;
using System.IO;
using ProductCode = ValraLin.Data.SoftwareId;

namespace RalveLia.Tagie
{
    public class TagieData
    {
        /// <summary>
        /// Any value other than 4 falls to the Tagie2 branch, including the 0 left when the JSON
        /// has no Handset property.
        /// </summary>
        public int Handset { get; set; }
        /// <summary>
        /// Only the list that matches Handset is expected to be set; the Load fallback sets Tagie4
        /// and leaves this one null.
        /// </summary>
        public List<TagieLine2> Tagie2 { get; set; }
        public List<TagieLine4> Tagie4 { get; set; }

        /// <summary>
        /// These stay null until the matching property is read, and Filter and UpdateView test them
        /// directly so they never force a view into existence.
        /// </summary>
        BindingListView<TagieLine2> tagie2View;
        BindingListView<TagieLine4> tagie4View;

        [JsonIgnore]
        public BindingListView<TagieLine2> Tagie2View => tagie2View ?? (tagie2View = new BindingListView<TagieLine2>(Tagie2));
        [JsonIgnore]
        public BindingListView<TagieLine4> Tagie4View => tagie4View ?? (tagie4View = new BindingListView<TagieLine4>(Tagie4));

        /// <summary>
        /// The result is returned as object so a caller can bind either row type without knowing
        /// Handset.
        /// </summary>
        public object GetView()
        {
            if (Handset == 4)
                return Tagie4View;
            return Tagie2View;
        }

        /// <summary>
        /// Collects distinct batches keyed by their index as a string, and the first name seen for
        /// an index wins. For example, a Batch1Index of 3 named "North" on one line and a
        /// Batch2Index of 3 named "South" on a later line yield a single batch "3" named "North".
        /// </summary>
        public List<TagieBatch> GetBatches()
        {
            var batches = new List<TagieBatch>();

            if (Handset == 4)
            {
                foreach (var line in Tagie4)
                {
                    // An index of -1 marks an empty batch slot and is skipped; each of the six
                    // slots is checked the same way.
                    if (line.Batch1Index != -1 && !batches.Exists(item => item.Index == line.Batch1Index.ToString()))
                        batches.Add(new TagieBatch(line.Batch1Index.ToString(), line.Batch1Name));
                    if (line.Batch2Index != -1 && !batches.Exists(item => item.Index == line.Batch2Index.ToString()))
                        batches.Add(new TagieBatch(line.Batch2Index.ToString(), line.Batch2Name));
                    if (line.Batch3Index != -1 && !batches.Exists(item => item.Index == line.Batch3Index.ToString()))
                        batches.Add(new TagieBatch(line.Batch3Index.ToString(), line.Batch3Name));
                    if (line.Batch4Index != -1 && !batches.Exists(item => item.Index == line.Batch4Index.ToString()))
                        batches.Add(new TagieBatch(line.Batch4Index.ToString(), line.Batch4Name));
                    if (line.Batch5Index != -1 && !batches.Exists(item => item.Index == line.Batch5Index.ToString()))
                        batches.Add(new TagieBatch(line.Batch5Index.ToString(), line.Batch5Name));
                    if (line.Batch6Index != -1 && !batches.Exists(item => item.Index == line.Batch6Index.ToString()))
                        batches.Add(new TagieBatch(line.Batch6Index.ToString(), line.Batch6Name));
                }
            }
            else
            {
                // For two-shape lines the lot number serves as both key and name, so repeated lots
                // collapse into one entry.
                foreach (var line in Tagie2)
                    if (!batches.Exists(item => item.Index == line.LotNumber))
                        batches.Add(new TagieBatch(line.LotNumber, line.LotNumber));

            }
            return batches;
        }

        /// <summary>
        /// Returns the builder method rather than a built table, so each call to it produces a
        /// fresh default layout.
        /// </summary>
        public Func<GridLayoutTable> GetDefaultLayout() { return Handset == 4 ? (Func<GridLayoutTable>)DefaultLayout4 : (Func<GridLayoutTable>)DefaultLayout2; }

        /// <summary>
        /// The same filter string is applied to whichever views exist now; a view created later
        /// starts without it.
        /// </summary>
        public void Filter(string filter)
        {
            if (tagie2View != null)
                tagie2View.Filter = filter;
            if (tagie4View != null)
                tagie4View.Filter = filter;
        }

        public void LayoutGrid(CyvirenGrid grid)
        {
            if (Handset == 4)
                LayoutGrid4(grid);
            else
                LayoutGrid2(grid);
        }

        /// <summary>
        /// Column settings are applied first, then LayoutName is assigned, and then LoadLayout is
        /// called with DefaultLayout2 as the default builder.
        /// </summary>
        private void LayoutGrid2(CyvirenGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];

            band.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;

            // The text editor is attached only to LambDateOfBirth, while DateOfBirth keeps its own
            // editor and receives only the date data filter.
            var dateEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();

            band.Columns["LambDateOfBirth"].EditorComponent = dateEditor;
            band.Columns["LambDateOfBirth"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["DateOfBirth"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["Weight"].Format = "#0.00";

            band.Columns["RamLambs"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["EweLambs"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["Fetus"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["DeadLambs"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["TagType"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["Weight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            grid.LayoutName = "Tagie2Data";
            grid.LoadLayout(false, DefaultLayout2);
        }

        private void LayoutGrid4(CyvirenGrid grid)
        {
            var band = grid.DisplayLayout.Bands[0];

            band.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;

            // A single editor instance is shared by all five date columns, but only Weight1Date
            // gets a DateEditorDataFilter.
            var dateEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();

            band.Columns["Weight1Date"].EditorComponent = dateEditor;
            band.Columns["Weight1Date"].Editor.DataFilter = new DateEditorDataFilter();

            band.Columns["Weight2Date"].EditorComponent = dateEditor;
            band.Columns["Weight3Date"].EditorComponent = dateEditor;
            band.Columns["Weight4Date"].EditorComponent = dateEditor;
            band.Columns["Timestamp"].EditorComponent = dateEditor;

            band.Columns["Weight1"].Format = "#0.00";
            band.Columns["Weight2"].Format = "#0.00";
            band.Columns["Weight3"].Format = "#0.00";
            band.Columns["Weight4"].Format = "#0.00";

            band.Columns["Weight1"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["Weight2"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["Weight3"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["Weight4"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            band.Columns["FetusCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["EweLambs"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            band.Columns["RamLambs"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            grid.LayoutName = "Tagie4Data";
            grid.LoadLayout(false, DefaultLayout4);
        }

        private GridLayoutTable DefaultLayout2()
        {
            var layout = new GridLayoutTable();
            // layout.Count grows by one with each Add, so the third argument runs 0, 1, 2 and so
            // on in call order, and moving a line moves that column.
            layout.Add("Eartag", false, layout.Count, 135, "Eartag");
            layout.Add("ManagementTag", false, layout.Count, 95, "MTag");
            layout.Add("Breed", false, layout.Count, 90, "Breed");
            layout.Add("LotNumber", false, layout.Count, 100, "Lot Num");
            layout.Add("Weight", false, layout.Count, 80, "Weight");

            return layout;
        }

        private GridLayoutTable DefaultLayout4()
        {
            var layout = new GridLayoutTable();
            // Eartag is followed by six batch columns of equal width, one for each batch slot on a
            // four-shape line.
            layout.Add("Eartag", false, layout.Count, 135, "Eartag");
            layout.Add("Batch1", false, layout.Count, 95, "Batch1");
            layout.Add("Batch2", false, layout.Count, 95, "Batch2");
            layout.Add("Batch3", false, layout.Count, 95, "Batch3");
            layout.Add("Batch4", false, layout.Count, 95, "Batch4");
            layout.Add("Batch5", false, layout.Count, 95, "Batch5");
            layout.Add("Batch6", false, layout.Count, 95, "Batch6");

            return layout;
        }

        /// <summary>
        /// The row must be of the line type that matches Handset, or the cast throws
        /// InvalidCastException; the list itself is changed, not the view.
        /// </summary>
        public void RemoveRow(object row)
        {
            if (Handset == 4)
                Tagie4.Remove((TagieLine4)row);
            else
                Tagie2.Remove((TagieLine2)row);
        }

        /// <summary>
        /// Only views that have already been created are refreshed.
        /// </summary>
        public void UpdateView()
        {
            if (tagie2View != null)
            {
                tagie2View.UpdateView();
            }
            if (tagie4View != null)
                tagie4View.UpdateView();
        }

        /// <summary>
        /// Reads &lt;user data&gt;/Data/&lt;filename&gt;.json; a missing file or a JSON null result
        /// gives a new Handset-4 object with an empty Tagie4 list.
        /// </summary>
        public static TagieData Load(string filename)
        {
            var filePath = Path.Combine($"{Constants.SoftwareUserDataFolder(ProductCode.Tagie)}", "Data", $"{filename}.json");
            if (File.Exists(filePath))
            {
                var json = new JsonSerializerSettings();
                // Replace makes the deserializer assign new lists taken wholly from the file.
                json.ObjectCreationHandling = ObjectCreationHandling.Replace;
                var data = JsonConvert.DeserializeObject<TagieData>(File.ReadAllText(filePath), json);
                if (data != null)
                    return data;
            }
            return new TagieData { Handset = 4, Tagie4 = new List<TagieLine4>() };
        }

        public static void Save(TagieData data, string filename)
        {
            // The folder is created first because File.WriteAllText throws when the directory is
            // missing.
            if (!Directory.Exists(Path.Combine(Constants.SoftwareUserDataFolder(ProductCode.Tagie), "Data")))
                Directory.CreateDirectory(Path.Combine(Constants.SoftwareUserDataFolder(ProductCode.Tagie), "Data"));

            var filePath = Path.Combine($"{Constants.SoftwareUserDataFolder(ProductCode.Tagie)}", "Data", $"{filename}.json");

            // DefaultValueHandling.Ignore omits default-valued properties such as Handset 0 or
            // null lists, and Load restores them as the same defaults.
            var json = JsonConvert.SerializeObject(data, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore });
            File.WriteAllText(filePath, json);
        }
    }
}
