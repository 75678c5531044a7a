/*
 * Holds transport certificate options; the DaeraMc2SerialNumber text starts empty and is skipped
 * by Json.NET, while Format and both DaeraMc2 flags, which start true, are kept.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public class TransportCertificate
    {
        [JsonIgnore]
        public string DaeraMc2SerialNumber { get; set; } = string.Empty;

        [DefaultValue(0)]
        public int Format { get; set; }

        [DefaultValue(true)]
        public bool DaeraMc2B { get; set; } = true;
        [DefaultValue(true)]
        public bool DaeraMc2C { get; set; } = true;
    }
}
