/*
 * Holds only the antibiotic collation date range; both dates are skipped by Json.NET.
 */
using Newtonsoft.Json;
using System;

namespace RalveLia.Data.SettingsProvider.Reports.MedicalProvider
{
    public class AntibioticCollation
    {
        [JsonIgnore]
        public DateTime DateFrom { get; set; }
        [JsonIgnore]
        public DateTime DateTo { get; set; }
    }
}
