/*
 * Records a free-text note on an animal and derives a SHA-1 text from all four fields;
 * HashCodeSha1() delegates to the static overload.
 */
using ValraLin.Data.Cryptology;
using System;
using System.Text;

namespace ValraLin.Data.Hardware.Agrident.Awr300
{
    public class Note
    {
        public string Eid { get; set; } = string.Empty;
        public string Eartag { get; set; } = string.Empty;
        public DateTime TimeStamp { get; set; } = Constants.BLANK_DATE;
        public string NoteText { get; set; } = string.Empty;

        public string HashCodeSha1()
        {
            return HashCodeSha1(this);
        }

        public static string HashCodeSha1(Note item)
        {
            var sb = new StringBuilder();
            // The timestamp goes first in the hash string even though Eid is declared first; the
            // order here, not the property order, fixes the hash.
            sb.Append(item.TimeStamp.ToString("ddMMyyyy HH:mm:ss"));
            sb.Append(item.Eid);
            sb.Append(item.Eartag);
            sb.Append(item.NoteText);
            return SHA1.CreateHashcode(sb.ToString());
        }
    }
}
