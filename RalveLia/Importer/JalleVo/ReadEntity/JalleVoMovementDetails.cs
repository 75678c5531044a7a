/*
 * Holds the details of one movement: tag storage, the from and to locations, a birth year and
 * running sheep quantities keyed by type.
 */
using System.Collections.Generic;
using RalveLia.Data.Contacts;
using ValraLin;

namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoMovementDetails
    {
        public int TagStorage { get; set; }

        public Location From { get; set; }

        public Location To { get; set; }

        public int BirthYear { get; set; }

        public Dictionary<int, int> SheepTypes { get; set; } = new Dictionary<int, int>();

        /// <summary>
        /// Adds to any existing total. For example, AddSheepType(2, 5) followed by AddSheepType(2,
        /// 3) leaves SheepTypes[2] at 8.
        /// </summary>
        public void AddSheepType(int type, int qty)
        {
            if (SheepTypes.ContainsKey(type))
                SheepTypes[type] += qty;
            else
                SheepTypes[type] = qty;
        }
    }
}
