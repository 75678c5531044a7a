/*
 * Hashes the UTF-8 bytes of a string with SHA-1 and returns the 20-byte digest as 40 uppercase
 * hexadecimal characters.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ValraLin.Data.Cryptology
{
    public static class SHA1
    {
        public static string CreateHashcode(string str)
        {
            var data = new SHA1Managed().ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
            return string.Concat(data.Select(b => b.ToString("X2")));
        }
    }
}
