/*
 * Holds one integer export type and reads or writes it through DataAdapter under the "Framework"
 * key, via static Load and instance Save.
 */
using ValraLin.Data.Settings;
using System.ComponentModel;

namespace ValraLin.Print
{
    public class ExportSettings
    {
        [DefaultValue(0)]
        public int ExportType { get; set; }

        public void Save()
        {
            DataAdapter.Save(this, "Framework");
        }

        public static ExportSettings Load()
        {
            return DataAdapter.Load<ExportSettings>("Framework");
        }
        
    }
}
