/*
 * Records a weighing, with weight and grade for one animal in a group, and derives a SHA-1 text
 * from all the fields.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Text;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class Weight
    {
        public DateTime TimeStamp { get; set; } = Constants.BLANK_DATE;
        public string GroupName { get; set; } = string.Empty;
        public string Eid { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public decimal WeightValue { get; set; }
        public decimal Grade { get; set; }

        public string HashCodeSha1()
        {
            return HashCodeSha1(this);
        }

        public static string HashCodeSha1(Weight item)
        {
            var sb = new StringBuilder();
            sb.Append(item.TimeStamp.ToString("ddMMyyyy HH:mm:ss"));
            sb.Append(item.Eid);
            sb.Append(item.Eartag);
            // GroupName follows Eartag here, unlike in Scan.
            sb.Append(item.GroupName);
            // Weight and grade are fixed at three decimals, so 0 becomes 0.000 and 41.25 becomes
            // 41.250; values that are equal after rounding give the same hash.
            sb.Append(item.WeightValue.ToString("#0.000"));
            sb.Append(item.Grade.ToString("#0.000"));
            return SHA1.CreateHashcode(sb.ToString());
        }
    }
}
