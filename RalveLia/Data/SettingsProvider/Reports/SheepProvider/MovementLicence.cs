/*
 * Holds movement licence options: a Format code, PopulateDestination starting false, and
 * PageNotes, PageTags, PopulateDeparture and PopulateTransport starting true; no member is marked
 * for Json.NET to skip.
 */
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.SheepProvider
{
    public class MovementLicence
    {
        [DefaultValue(0)]
        public int Format { get; set; }

        [DefaultValue(false)]
        public bool PopulateDestination { get; set; } = false;

        [DefaultValue(true)]
        public bool PageNotes { get; set; } = true;
        [DefaultValue(true)]
        public bool PageTags { get; set; } = true;
        [DefaultValue(true)]
        public bool PopulateDeparture { get; set; } = true;
        [DefaultValue(true)]
        public bool PopulateTransport { get; set; } = true;
    }
}
