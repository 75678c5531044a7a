/*
 * Records an animal given a new eartag, keeping OriginalTag beside the current one, and derives a
 * SHA-1 text from all the fields.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Text;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class Retag
    {
        public DateTime TimeStamp { get; set; } = Constants.BLANK_DATE;
        public string Eid { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public string OriginalTag { get; set; } = string.Empty;

        public string HashCodeSha1()
        {
            return HashCodeSha1(this);
        }

        public static string HashCodeSha1(Retag item)
        {
            var sb = new StringBuilder();
            sb.Append(item.TimeStamp.ToString("ddMMyyyy HH:mm:ss"));
            sb.Append(item.Eid);
            sb.Append(item.Eartag);
            // Swapping Eartag and OriginalTag changes the hash, but moving characters from one to
            // the other may not, since no separator is used.
            sb.Append(item.OriginalTag);
            return SHA1.CreateHashcode(sb.ToString());
        }
    }
}
