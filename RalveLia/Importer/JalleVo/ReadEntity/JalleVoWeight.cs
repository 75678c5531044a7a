/*
 * Holds one weighing: its event date, a decimal weight and a Processed flag.
 */
using System;
using ValraLin;

namespace RalveLia.Importer.JalleVo.ReadEntity
{
    public class JalleVoWeight
    {
        public DateTime EventDate { get; set; }

        public decimal Weight { get; set; }

        public bool Processed { get; set; }
    }
}
