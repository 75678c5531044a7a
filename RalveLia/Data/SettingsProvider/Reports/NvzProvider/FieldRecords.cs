/*
 * Holds field records options; SelectedFields and Year, which starts at the current year, are
 * skipped by Json.NET, while Format (2) and NewPage (true) are kept.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.NvzProvider
{
    public class FieldRecords
    {
        [JsonIgnore]
        public bool SelectedFields { get; set; } = false;

        [JsonIgnore]
        public int Year { get; set; } = DateTime.Today.Year;

        [DefaultValue(2)]
        public int Format { get; set; } = 2;

        [DefaultValue(true)]
        public bool NewPage { get; set; } = true;
    }
}
