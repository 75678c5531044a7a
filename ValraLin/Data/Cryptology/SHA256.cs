/*
 * Hashes the UTF-8 bytes of a string with SHA-256 and returns the 32-byte digest as a 44-character
 * Base64 string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ValraLin.Data.Cryptology
{
    public static class SHA256
    {
        public static string Encrypt64(string pasword)
        {
            var method = new SHA256CryptoServiceProvider();
            return Convert.ToBase64String(method.ComputeHash(System.Text.Encoding.UTF8.GetBytes(pasword)));
        }
    }
}
