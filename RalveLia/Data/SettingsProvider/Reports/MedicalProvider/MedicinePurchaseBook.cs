/*
 * Holds medicine purchase book options: a date range that Json.NET skips, a Format code starting
 * at zero, and an IncludeDisposal flag starting false.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.MedicalProvider
{
    public class MedicinePurchaseBook
    {
        [JsonIgnore]
        public DateTime DateFrom { get; set; }
        [JsonIgnore]
        public DateTime DateTo { get; set; }

        [DefaultValue(0)]
        public int Format { get; set; }

        [DefaultValue(false)]
        public bool IncludeDisposal { get; set; }
    }
}
