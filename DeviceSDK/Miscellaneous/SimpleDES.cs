/*
 * Wraps the framework DES class in ECB mode with no padding, so each Encrypt or Decrypt call
 * transforms exactly one 8-byte block at the given offsets. LoadKey must run first, because both
 * transforms stay null until then; calling it again replaces them.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace DeviceSDK.Miscellaneous
{
    public class SimpleDES
    {
        private ICryptoTransform m_oEncrypt;
        private ICryptoTransform m_oDecrypt;

        public SimpleDES()
            : base()
        {

        }

        /// <summary>
        /// Copies eight key bytes from oKeyBuff[iKeyOffset]. The zero IV is ignored in ECB mode,
        /// and setting Key throws CryptographicException for a key that DES classes reject as weak.
        /// </summary>
        public void LoadKey(Byte[] oKeyBuff, int iKeyOffset)
        {
            DES des = new DESCryptoServiceProvider();
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.None;
            Byte[] pKey = new Byte[8];
            Array.Copy(oKeyBuff, iKeyOffset, pKey, 0, 8);
            des.Key = pKey;
            des.IV = new Byte[8];
            m_oDecrypt = des.CreateDecryptor();
            m_oEncrypt = des.CreateEncryptor();
        }

        public void Encrypt(Byte[] oInput, int iInputOffset, Byte[] oOutput, int iOutputOffset)
        {
            m_oEncrypt.TransformBlock(oInput, iInputOffset, 8, oOutput, iOutputOffset);
        }

        /// <summary>
        /// Decrypts through a CryptoStream, where FlushFinalBlock pushes the single block out. With
        /// no padding, exactly 8 bytes are copied to oOutput.
        /// </summary>
        public void Decrypt(Byte[] oInput, int iInputOffset, Byte[] oOutput, int iOutputOffset)
        {
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, m_oDecrypt, CryptoStreamMode.Write);
            cs.Write(oInput, iInputOffset, 8);
            cs.FlushFinalBlock();
            cs.Close();
            ms.Close();
            Array.Copy(ms.ToArray(), 0, oOutput, iOutputOffset, 8);
        }
    }
}
