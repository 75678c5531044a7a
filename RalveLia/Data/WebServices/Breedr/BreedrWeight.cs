/*
 * One dated weighing. Its converters write the date as year/month/day and the weight as a
 * whole-number string.
 */
using Newtonsoft.Json;
using System;

namespace RalveLia.Data.WebServices.Breedr
{
    public class BreedrWeight
    {
        [JsonConverter(typeof(Converters.BreedrDateConverter))]
        public DateTime date { get; set; }
        [JsonConverter(typeof(Converters.BreedrWeightConverter))]
        public decimal weight { get; set; }
    }
}
