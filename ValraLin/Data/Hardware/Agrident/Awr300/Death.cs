/*
 * Records one death and derives a SHA-1 text from its fields through SHA1.CreateHashcode; the
 * instance method delegates to the static one.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Text;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class Death
    {
        public DateTime TimeStamp { get; set; } = Constants.BLANK_DATE;
        public string Eid { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public string DeathReason { get; set; } = string.Empty;

        public string HashCodeSha1()
        {
            return HashCodeSha1(this);
        }

        public static string HashCodeSha1(Death item)
        {
            var sb = new StringBuilder();
            // The time is cut to whole seconds, so records that differ only in milliseconds give
            // the same hash.
            sb.Append(item.TimeStamp.ToString("ddMMyyyy HH:mm:ss"));
            sb.Append(item.Eid);
            sb.Append(item.Eartag);
            sb.Append(item.DeathReason);
            return SHA1.CreateHashcode(sb.ToString());
        }
    }
}
