/*
 * Formats an EID number string as two space-separated parts.
 */
namespace ValraLin.Data.Hardware.Gallagher
{
    public static class GallagherFormatter
    {
        public static string FormatEid(string eidNumber)
        {
            // Drops the first character and puts a space after the next three, so "X123456"
            // becomes "123 456". Input must have at least four characters; shorter strings throw
            // ArgumentOutOfRangeException, and null throws NullReferenceException.
            return eidNumber.Substring(1, 3) + " " + eidNumber.Substring(4);
        }
    }
}
