/*
 * Stores the sheep Tags report's column count, which starts at 3.
 */
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.SheepProvider
{
    public class Tags
    {
        [DefaultValue(3)]
        public int Columns { get; set; } = 3;
    }
}
