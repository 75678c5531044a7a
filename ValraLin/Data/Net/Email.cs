using System.Text.RegularExpressions;

namespace ValraLin.Data.Net
{
    public static class Email
    {
        /// <summary>True for one address of the form name@domain.tld, with no spaces.</summary>
        public static bool IsEmail(this string address)
        {
            return address != null && Regex.IsMatch(address.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
