/*
 * Records a dam and up to six lambs linked on one date. Counts come either from the stored
 * DeadLambs, Male and Female fields or are computed from the lamb slots. A SHA-1 text is built
 * from a fixed subset of the fields.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class LambLinking
    {
        public DateTime LinkDate { get; set; } = Constants.BLANK_DATE;
        public string DamEid { get; set; } = string.Empty;
        public string DamEartag { get; set; } = string.Empty;
        public string DamSprayNumber { get; set; } = string.Empty;
        public string Breed { get; set; } = string.Empty;
        /// <summary>
        /// Starts with six empty slots; GetLamb and SetLamb index them 0 to 5, and any index
        /// outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        public List<Lamb> Lambs { get; set; } = new List<Lamb>
        {
            new Lamb(), new Lamb(), new Lamb(),
            new Lamb(), new Lamb(), new Lamb()
        };

        public int DeadLambs { get; set; }
        public int Male { get; set; }
        public int Female { get; set; }

        public int LiveCount => Lambs.Count(item => !item.Eartag.Empty());
        /// <summary>
        /// With eartags in slots 0 and 1 and DeadLambs set to 1, LiveCount is 2 and TotalCount is
        /// 3.
        /// </summary>
        public int TotalCount => Lambs.Count(item => !item.Eartag.Empty()) + DeadLambs;

        public Lamb GetLamb(int index)
        {
            return Lambs[index];
        }

        public void SetLamb(int index, Lamb lamb)
        {
            Lambs[index] = lamb;
        }

        /// <summary>
        /// Computed from the slots only, where empty slots have Sex 0; it does not update the
        /// stored Male or Female values.
        /// </summary>
        public int CountMaleLambs()
        {
            return Lambs.Count(item => item.Sex == 1);
        }

        public int CountFemaleLambs()
        {
            return Lambs.Count(item => item.Sex == 2);
        }

        public string HashCodeSha1()
        {
            return HashCodeSha1(this);
        }

        public static string HashCodeSha1(LambLinking item)
        {
            var sb = new StringBuilder();
            // Only the first four slots' eartags enter the hash, and DamSprayNumber, lamb sex and
            // lamb weight are left out, so changing them leaves the hash unchanged.
            sb.Append(item.LinkDate.ToString("ddMMyyyy HH:mm:ss"));
            sb.Append(item.DamEid);
            sb.Append(item.DamEartag);
            sb.Append(item.Breed);
            sb.Append(item.DeadLambs);
            sb.Append(item.Male);
            sb.Append(item.Female);
            sb.Append(item.Lambs[0].Eartag);
            sb.Append(item.Lambs[1].Eartag);
            sb.Append(item.Lambs[2].Eartag);
            sb.Append(item.Lambs[3].Eartag);
            return SHA1.CreateHashcode(sb.ToString());
        }
    }
}
