/*
 * Records a scanning result, which is a lamb count for one animal in a named group, and derives a
 * SHA-1 text from all the fields.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Text;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class Scan
    {
        public DateTime TimeStamp { get; set; } = Constants.BLANK_DATE;
        public string GroupName { get; set; } = string.Empty;
        public string Eid { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public int Lambs { get; set; }

        public string HashCodeSha1()
        {
            return HashCodeSha1(this);
        }

        public static string HashCodeSha1(Scan item)
        {
            var sb = new StringBuilder();
            // GroupName comes before the IDs here, unlike in Treatment and Weight, where it
            // follows Eartag; keep this order or hashes already made will stop matching.
            sb.Append(item.TimeStamp.ToString("ddMMyyyy HH:mm:ss"));
            sb.Append(item.GroupName);
            sb.Append(item.Eid);
            sb.Append(item.Eartag);
            sb.Append(item.Lambs);
            return SHA1.CreateHashcode(sb.ToString());
        }
    }
}
