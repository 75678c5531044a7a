/*
 * Holds tagging data (tag storage, birth year, breed) and per-type sheep totals that AddSheepType
 * builds up.
 */
using System.Collections.Generic;
using RalveLia.Data.Contacts;
using ValraLin;

namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoTaggingDetails
    {
        public int TagStorage { get; set; }

        public int BirthYear { get; set; }

        public string Breed { get; set; }

        /// <summary>
        /// Unlike JalleVoMovementDetails and JalleVoTreatmentDetails, this property is get-only, so
        /// the dictionary can be filled but never replaced.
        /// </summary>
        public Dictionary<int, int> SheepTypes { get; } = new Dictionary<int, int>();

        public void AddSheepType(int type, int qty)
        {
            if (SheepTypes.ContainsKey(type))
                SheepTypes[type] += qty;
            else
                SheepTypes[type] = qty;
        }
    }
}
