/*
 * Holds one animal's passport_number, eid and its weighings, written as one entry in the export's
 * animals array.
 */
using RalveLia.Data.Cattle;
using System.Collections.Generic;

namespace RalveLia.Data.WebServices.Breedr
{
    public class BreedrAnimal
    {
        public string passport_number { get; set; }
        public string eid { get; set; }

        public List<BreedrWeight> weights { get; set; }
    }
}
