/*
 * Carries the fields of one grouped animal movement event, including the event type and date, a
 * quantity, several integer ids and three boolean flags.
 */
using System;

namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoMovementGroup
    {
        public int Species { get; set; }

        public int EventType { get; set; }

        public DateTime EventDate { get; set; }

        /// <summary>
        /// From and To are plain ints here, unlike the Location-typed From and To in
        /// JalleVoMovementDetails.
        /// </summary>
        public int From { get; set; }

        public int To { get; set; }

        public int Qty { get; set; }

        public int HaulierId { get; set; }

        public int VehicleId { get; set; }

        public int FlockMark { get; set; }

        public int Breed { get; set; }

        public bool HomeLocation { get; set; }

        public bool Internal { get; set; }

        public bool Import { get; set; }
        public int Ewes { get; set; }
    }
}
