/*
 * Records a lambing tally for one ewe, with live, dead, male and female counts, and derives a
 * SHA-1 text from all its fields.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Text;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class LambPerformance
    {
        public DateTime TimeStamp { get; set; } = Constants.BLANK_DATE;
        public string Eid { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public int Live { get; set; }
        public int Dead { get; set; }
        public int Male { get; set; }
        public int Female { get; set; }

        public string HashCodeSha1()
        {
            return HashCodeSha1(this);
        }

        public static string HashCodeSha1(LambPerformance item)
        {
            var sb = new StringBuilder();
            // Fields are joined with no separator, so Eid 12 with Eartag 3 builds the same string
            // as Eid 1 with Eartag 23; the counts are appended as plain decimal digits.
            sb.Append(item.TimeStamp.ToString("ddMMyyyy HH:mm:ss"));
            sb.Append(item.Eid);
            sb.Append(item.Eartag);
            sb.Append(item.Live);
            sb.Append(item.Dead);
            sb.Append(item.Male);
            sb.Append(item.Female);
            return SHA1.CreateHashcode(sb.ToString());
        }
    }
}
