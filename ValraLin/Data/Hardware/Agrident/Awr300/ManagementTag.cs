/*
 * Records a management tag assigned to an animal and derives a SHA-1 text from its timestamp, EID,
 * eartag and MTag through SHA1.CreateHashcode.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Text;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class ManagementTag
    {
        public DateTime TimeStamp { get; set; } = Constants.BLANK_DATE;
        public string Eid { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public string MTag { get; set; } = string.Empty;

        public string HashCodeSha1()
        {
            return HashCodeSha1(this);
        }

        public static string HashCodeSha1(ManagementTag item)
        {
            var sb = new StringBuilder();
            // The timestamp keeps only whole seconds, and the ':' in the pattern is the current
            // culture's time separator.
            sb.Append(item.TimeStamp.ToString("ddMMyyyy HH:mm:ss"));
            sb.Append(item.Eid);
            sb.Append(item.Eartag);
            sb.Append(item.MTag);
            return SHA1.CreateHashcode(sb.ToString());
        }
    }
}
