/*
 * Holds treatment data: tag storage, breed and a per-type sheep quantity map. AddSheepType sums
 * repeated types, so adding 4 and then 6 for one type gives 10.
 */
using System.Collections.Generic;
using RalveLia.Data.Contacts;
using ValraLin;

namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoTreatmentDetails
    {
        public int TagStorage { get; set; }

        public string Breed { get; set; }

        public Dictionary<int, int> SheepTypes { get; set; } = new Dictionary<int, int>();

        public void AddSheepType(int type, int qty)
        {
            if (SheepTypes.ContainsKey(type))
                SheepTypes[type] += qty;
            else
                SheepTypes[type] = qty;
        }
    }
}
