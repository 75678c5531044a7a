/*
 * Holds RpaInspection options: a Holding filter starting at -1, a DateFrom that Json.NET leaves
 * out, and three display flags that all start true.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace RalveLia.Data.SettingsProvider.Reports.CattleProvider
{
    public class RpaInspection
    {
        [DefaultValue(-1)]
        public int Holding { get; set; } = -1;

        [JsonIgnore]
        public DateTime DateFrom { get; set; }

        [DefaultValue(true)]
        public bool UseAlternateColour { get; set; } = true;
        [DefaultValue(true)]
        public bool PageAnimals { get; set; } = true;
        [DefaultValue(true)]
        public bool PageMovements { get; set; } = true;
    }
}
