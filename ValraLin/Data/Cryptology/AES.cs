/*
 * Encrypts and decrypts text with Rijndael under a key and vector fixed at construction, and
 * carries the ciphertext as groups of three decimal digits. EncryptToString passes the UTF-8 bytes
 * through Encrypt and then ByteArrToString; DecryptString reverses this through StrToByteArray and
 * Decrypt. Both transforms are built once in the constructor and reused by every call. The static
 * generators only return fresh values to the caller.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ValraLin.Data.Cryptology
{
    public class AES
    {
        private readonly ICryptoTransform EncryptorTransform;
        private readonly ICryptoTransform DecryptorTransform;
        private readonly UTF8Encoding UTFEncoder;
        private readonly byte[] Key = new byte[32]; // placeholder key
        private readonly byte[] Vector = new byte[16]; // placeholder vector

        public AES()
        {
            var method = new RijndaelManaged();
            EncryptorTransform = method.CreateEncryptor(Key, Vector);
            DecryptorTransform = method.CreateDecryptor(Key, Vector);
            UTFEncoder = new UTF8Encoding();
        }

        /// <summary>
        /// Copies one byte per character into Key and Vector, so username may hold at most 32
        /// characters and password at most 16, each with a code below 256. Otherwise
        /// IndexOutOfRangeException or OverflowException is thrown.
        /// </summary>
        public AES(string username, string password)
        {
            for (int i = 0; i < username.Length; i++)
                Key[i] = Convert.ToByte(username[i]);

            for (int i = 0; i < password.Length; i++)
                Vector[i] = Convert.ToByte(password[i]);

            var method = new RijndaelManaged();
            EncryptorTransform = method.CreateEncryptor(Key, Vector);
            DecryptorTransform = method.CreateDecryptor(Key, Vector);
            UTFEncoder = new UTF8Encoding();
        }

        /// <summary>
        /// Returns a fresh random key of the default 32-byte size.
        /// </summary>
        public static byte[] GenerateEncryptionKey()
        {
            var method = new RijndaelManaged();
            method.GenerateKey();
            return method.Key;
        }

        public static byte[] GenerateEncryptionVector()
        {
            var method = new RijndaelManaged();
            method.GenerateIV();
            return method.IV;
        }

        public string EncryptToString(string TextValue)
        {
            return ByteArrToString(Encrypt(TextValue));
        }

        public byte[] Encrypt(string TextValue)
        {
            var bytes = UTFEncoder.GetBytes(TextValue);
            var memoryStream = new MemoryStream();
            var cryptoStream = new CryptoStream(memoryStream, EncryptorTransform, CryptoStreamMode.Write);
            cryptoStream.Write(bytes, 0, bytes.Length);
            // With the default PKCS7 padding the output is the input length rounded up to the next
            // multiple of 16: 5 bytes give 16, and 16 bytes give 32.
            cryptoStream.FlushFinalBlock();
            memoryStream.Position = 0L;
            var array = new byte[checked((int)unchecked(memoryStream.Length))];
            memoryStream.Read(array, 0, array.Length);
            // The buffer is read before the crypto stream is closed, because closing that stream
            // also closes the memory stream.
            cryptoStream.Close();
            memoryStream.Close();
            return array;
        }

        public string DecryptString(string EncryptedString)
        {
            return Decrypt(StrToByteArray(EncryptedString));
        }

        public string Decrypt(byte[] EncryptedValue)
        {
            var memoryStream = new MemoryStream();
            var cryptoStream = new CryptoStream(memoryStream, DecryptorTransform, CryptoStreamMode.Write);
            cryptoStream.Write(EncryptedValue, 0, EncryptedValue.Length);
            // Removes the padding; input whose length is not whole 16-byte blocks, or whose
            // padding is bad, throws CryptographicException.
            cryptoStream.FlushFinalBlock();
            memoryStream.Position = 0L;
            var array = new byte[checked((int)unchecked(memoryStream.Length))];
            memoryStream.Read(array, 0, array.Length);
            memoryStream.Close();
            return UTFEncoder.GetString(array);
        }
        /// <summary>
        /// Reads fixed three-character groups, so the length must be a multiple of 3: a length of 7
        /// allocates 2 bytes and then fails on the last Substring. A group above 255 also throws.
        /// </summary>
        public byte[] StrToByteArray(string str)
        {
            if (str.Length == 0)
                throw new Exception("Invalid string value in StrToByteArray");

            byte value;
            var byteArr = new byte[str.Length / 3];
            int i = 0;
            int j = 0;
            do
            {
                value = byte.Parse(str.Substring(i, 3));
                byteArr[j++] = value;
                i += 3;
            }
            while (i < str.Length);
            return byteArr;
        }
        /// <summary>
        /// Writes each byte as three zero-padded decimal digits, so {7, 42, 200} becomes
        /// "007042200" and n bytes give 3n characters.
        /// </summary>
        public string ByteArrToString(byte[] byteArr)
        {
            byte value;
            var str = "";
            for (int i = 0; i <= byteArr.GetUpperBound(0); i++)
            {
                value = byteArr[i];
                if (value < 10)
                {
                    str = str + "00" + value.ToString();
                }
                else if (value < 100)
                {
                    str = str + "0" + value.ToString();
                }
                else
                {
                    str += value.ToString();
                }
            }
            return str;
        }
    }
}
