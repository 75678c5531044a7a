/*
 * Provides JSON converters that fix the Breedr export's text formats. The timestamp and the date
 * reuse the ISO converter with a custom format string. Weights are written as rounded whole-number
 * strings and read back leniently.
 */
using Newtonsoft.Json.Converters ;
using System;

namespace RalveLia.Data.WebServices.Breedr.Converters
{
    public class BreedrTimestampConverter : IsoDateTimeConverter
    {
        public BreedrTimestampConverter() : base()
        {
            DateTimeFormat = "yyyy'/'MM'/'dd HH':'mm':'ss";
        }
    }
    public class BreedrWeightConverter : Newtonsoft.Json.JsonConverter
    {

        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            decimal decValue = (decimal)value;
            // F0 rounds to no decimal places and writes a string rather than a number, so 412.7 is
            // written as "413".
            writer.WriteValue(decValue.ToString("F0"));
        }

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            decimal num;
            // Reads any token as text. A value that does not parse as a decimal returns 0 instead
            // of raising an error.
            if (decimal.TryParse(Convert.ToString(reader.Value), out num))
                return num;

            return 0m;
        }

        public override bool CanConvert(Type objectType)
            => objectType == typeof(decimal);
    }

    public class BreedrDateConverter : IsoDateTimeConverter
    {
        public BreedrDateConverter() : base()
        {
            DateTimeFormat = "yyyy'/'MM'/'dd";
        }
    }
}
