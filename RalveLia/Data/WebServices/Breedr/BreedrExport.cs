/*
 * Builds a JSON file of weighings for one holding. CreateFile fills the header from the holding,
 * then loads the on-farm weights with a farm database connection open. It keeps only weights whose
 * location belongs to that holding and groups them by animal. Each group becomes one BreedrAnimal
 * listing every dated weight. The result is written as indented JSON, and property converters set
 * the text formats of the timestamp, the dates and the weights.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using Newtonsoft.Json;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RalveLia.Data.WebServices.Breedr
{
    public class BreedrExport
    {
             
        /// <summary>
        /// Still written to the file even though default values are ignored, because Ignore only
        /// drops values equal to the type default, which is null for a string.
        /// </summary>
        public string data_version { get; set; } = "0.1";

        [JsonConverter(typeof(Converters.BreedrTimestampConverter))]
        public DateTime export_ts { get; set; }
        public string farm_name { get; set; }
        public string holding_number { get; set; }

        public List<BreedrAnimal> animals { get; set; }

        public static void CreateFile(string filename, Holding holding)
        {

            BreedrExport export = new BreedrExport();
            // Local time, written by BreedrTimestampConverter as year/month/day
            // hours:minutes:seconds.
            export.export_ts = DateTime.Now;
            export.farm_name = holding.HoldingName;
            export.holding_number = holding.FormattedHoldingNumber;
            export.animals = new List<BreedrAnimal>();

            // The weights are loaded while this connection is open, and the using block disposes
            // it before the file is written.
            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                List<Location> locations = Globals.Locations;

                // A weight whose Location matches no known location gets null from Find, and null
                // never equals the holding id, so that weight is dropped rather than throwing.
                foreach (IGrouping<int, Weight> group in WeightFactory.LoadAnimalOnFarm().
                                                                            Where(item => locations.Find(find => find.LocationId == item.Location)?.Holding == holding.HoldingId).
                                                                            GroupBy(item => item.AnimalId)
                    )
                {
                    // Eartag and EidNumber come only from the group's first weight. GroupBy never
                    // yields an empty group, so First cannot fail here.
                    BreedrAnimal insert = new BreedrAnimal()
                    {
                        passport_number = group.First().Eartag,
                        eid = group.First().EidNumber,
                        weights = new List<BreedrWeight>()
                    };

                    foreach (Weight weight in group)
                    {
                        // Only the date part is kept, so two weighings on the same day both appear
                        // with the same date.
                        BreedrWeight insertWeight = new BreedrWeight()
                        {
                            date = weight.EventDate.Date,
                            weight = weight.Weight
                        };
                        insert.weights.Add(insertWeight);
                    }

                    export.animals.Add(insert);
                }
            }


            // DefaultValueHandling.Ignore leaves out properties equal to their type's default, so
            // a weight of exactly 0 or an unset DateTime is omitted from the output.
            File.WriteAllText(filename, JsonConvert.SerializeObject(export, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore }));
        }
    }
}
