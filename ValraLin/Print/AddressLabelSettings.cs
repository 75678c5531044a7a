/*
 * Stores the grid, margin and font settings for address label sheets and keeps them as indented
 * JSON in a Labels folder under the user data folder. Load reads that JSON file when it exists.
 * Otherwise it calls LoadLegacy, which reads each value from a registry key chosen by the product
 * key. Save writes only the JSON file, so after the first save, Load stops reading the registry.
 * Properties absent from either source keep the defaults set in their initializers.
 */
using System.IO;
using Microsoft.Win32;
using Newtonsoft.Json;
using ValraLin.Data;

namespace ValraLin.Print
{
    public class AddressLabelSettings
    {
        #region Properties

        /// <summary>
        /// Rows times Columns is the number of labels on one sheet: the default 8 by 3 gives 24,
        /// and PrintSheet uses that as the last label number.
        /// </summary>
        public int Rows { get; set; } = 8;

        public int Columns { get; set; } = 3;

        public float Width { get; set; } = 5;

        public float Height { get; set; } = 3;

        public float SideMargin { get; set; } = .2f;

        public float TopMargin { get; set; } = .2f;

        public float VerticalSpacing { get; set; } = .2f;

        public float HorizontalSpacing { get; set; } = .2f;

        public string FontName { get; set; } = "Arial";

        public float FontSize { get; set; } = 10;

        public float IndentationRight { get; set; } = .7f;

        public float IndentationTop { get; set; } = .2f;

        #endregion

        #region Methods

        public void Save()
        {
            // This path must match the one built in Load, or saved settings are never found again.
            var fileInfo = new FileInfo(Path.Combine(Constants.UserDataFolder, "Labels", "Address.json"));
            // Creates the Labels folder when it is missing, so the write below cannot fail for
            // lack of a directory.
            fileInfo.Directory?.Create();
            // Include writes every property, even those equal to their type default, such as 0 or
            // null, so a saved 0 comes back as 0 on load.
            File.WriteAllText(fileInfo.FullName, JsonConvert.SerializeObject(this, Formatting.Indented, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Include }));
        }

        public static AddressLabelSettings Load(string oldKey)
        {
            var labelPath = Path.Combine(Constants.UserDataFolder, "Labels", "Address.json");
            if (!File.Exists(labelPath))
            {
                return LoadLegacy(oldKey);
            }

            // The deserializer builds a new instance first, so properties missing from an older
            // file keep their initializer defaults.
            var settings = JsonConvert.DeserializeObject<AddressLabelSettings>(File.ReadAllText(labelPath), new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });

            // Deserializing JSON whose content is null gives null, and that case falls back to a
            // fresh default instance.
            if (settings != null)
            {
                return settings;
            }

            return new AddressLabelSettings();
        }

        public static AddressLabelSettings LoadLegacy(string key)
        {
            var settings = new AddressLabelSettings();

            // OpenSubKey is opened writable because each CreateSubKey opens the level or creates
            // it, so reading legacy settings also creates the vendor, product-key and PrintTools
            // keys if they are absent.
            using (var printKey = Registry.CurrentUser
                                            .OpenSubKey("SOFTWARE", true)?
                                            .CreateSubKey("Example Vendor")
                                            .CreateSubKey(key)
                                            .CreateSubKey("PrintTools"))
            {
                // Rows and Columns are read as integer values, but the other numbers are stored as
                // strings and parsed with the current culture.
                settings.Rows = (int)printKey?.GetValue("Rows", 8);
                settings.Columns = (int)printKey?.GetValue("Columns", 3);
                settings.Width = float.Parse((string) printKey?.GetValue("LabelWidth", "5"));
                settings.Height = float.Parse((string) printKey?.GetValue("LabelHeight", "3"));
                // The fallback is the initializer value turned into text with the current culture,
                // so parsing it gives back the same default, for example "0.2" becomes 0.2f.
                settings.SideMargin = float.Parse((string) printKey?.GetValue("SideMargin", settings.SideMargin.ToString()));
                settings.TopMargin = float.Parse((string) printKey?.GetValue("TopMargin", settings.TopMargin.ToString()));
                settings.VerticalSpacing = float.Parse((string) printKey?.GetValue("VerticalSpacing", settings.VerticalSpacing.ToString()));
                settings.HorizontalSpacing = float.Parse((string) printKey?.GetValue("HorizontalSpacing", settings.HorizontalSpacing.ToString()));
                settings.FontName = (string)printKey?.GetValue("FontName", "Arial");
                settings.FontSize = float.Parse((string) printKey?.GetValue("FontSize", "10"));
                settings.IndentationRight = float.Parse((string) printKey?.GetValue("IndentationRight", settings.IndentationRight.ToString()));
                settings.IndentationTop = float.Parse((string) printKey?.GetValue("IndentationTop", settings.IndentationTop.ToString()));
            }

            return settings;
        }

        #endregion
    }
}
