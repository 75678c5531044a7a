/*
 * Hashes the UTF-8 bytes of a string with MD5. Encrypt reinterprets the 16 hash bytes as an
 * 8-character UTF-16 string, while Encrypt64 returns them as 24 Base64 characters ending in "==".
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ValraLin.Data.Cryptology
{
    public class MD5
    {
        public static string Encrypt(string data)
        {
            var method = new MD5CryptoServiceProvider();
            var uTF8Encoding = new UTF8Encoding();
            var input = method.ComputeHash(uTF8Encoding.GetBytes(data));
            return System.Text.Encoding.Unicode.GetString(input);
        }

        public static string Encrypt64(string password)
        {
            var method = new MD5CryptoServiceProvider();
            var uTF8Encoding = new UTF8Encoding();
            return Convert.ToBase64String(method.ComputeHash(uTF8Encoding.GetBytes(password)));
        }
    }
}
