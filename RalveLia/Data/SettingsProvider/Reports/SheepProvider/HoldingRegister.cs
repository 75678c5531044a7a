/*
 * Holds holding register options: a date range that Json.NET skips, a Tags code from zero, Format
 * starting at 2, TagsLength at 30, and seven numbered section flags that all start true.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.SheepProvider
{
    public class HoldingRegister
    {
        [JsonIgnore]
        public DateTime DateFrom { get; set; }
        [JsonIgnore]
        public DateTime DateTo { get; set; }

        [DefaultValue(0)]
        public int Tags { get; set; }

        [DefaultValue(2)]
        public int Format { get; set; } = 2;

        [DefaultValue(30)]
        public int TagsLength { get; set; } = 30;

        /// <summary>
        /// Each of the seven section flags is independent of the others, and nothing here stops all
        /// of them being false at once.
        /// </summary>
        [DefaultValue(true)]
        public bool IncludeSection1 { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeSection2 { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeSection3 { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeSection4 { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeSection5 { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeSection6 { get; set; } = true;
        [DefaultValue(true)]
        public bool IncludeSection7 { get; set; } = true;
    }
}
