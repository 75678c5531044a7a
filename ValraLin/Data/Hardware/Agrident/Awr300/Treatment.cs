/*
 * Records a medicine dose given to an animal and derives a SHA-1 text from all the fields.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Text;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class Treatment
    {
        public DateTime TimeStamp { get; set; } = Constants.BLANK_DATE;
        public string Eid { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public string GroupName { get; set; } = string.Empty;
        public string Medicine { get; set; } = string.Empty;
        public decimal Dose { get; set; }

        public string HashCodeSha1()
        {
            return HashCodeSha1(this);
        }

        public static string HashCodeSha1(Treatment item)
        {
            var sb = new StringBuilder();
            // Only whole seconds are kept; milliseconds never reach the hash.
            sb.Append(item.TimeStamp.ToString("ddMMyyyy HH:mm:ss"));
            sb.Append(item.Eid);
            sb.Append(item.Eartag);
            sb.Append(item.GroupName);
            sb.Append(item.Medicine);
            // Dose always gets three decimals, so 2.5 hashes as 2.500 and 12.3456 as 12.346; the
            // decimal separator follows the current culture.
            sb.Append(item.Dose.ToString("#0.000"));
            return SHA1.CreateHashcode(sb.ToString());
        }
    }
}
