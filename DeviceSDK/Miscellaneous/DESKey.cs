/*
 * Holds 16 round-key arrays of 48 bytes each, built by Load, and encrypts or decrypts blocks with
 * them. Each call runs on a fresh DesBox, so calls share no working state. The parameterless
 * constructor only allocates the arrays; Load must fill them before Encrypt or Decrypt is used.
 */
using System;

namespace DeviceSDK.Miscellaneous
{
    public class DesKey
    {
        private Byte[][] m_keyInfo = new Byte[16][];

        public DesKey()
        {
            for (int i = 0; i < 16; i++)
            {
                m_keyInfo[i] = new Byte[48];
            }
        }

        public DesKey(Byte[] oKey)
            : this()
        {
            Load(oKey);
        }

        public void Load(Byte[] oKey)
        {
            DesBox oDES = new DesBox();
            oDES.BitToByte(oKey);
            oDES.Des_KP1();

            // Des_KM runs once in rounds 0, 1, 8 and 15 and twice in the other twelve rounds, 28
            // calls in all, before Des_KP2 takes each round key.
            for (Byte i = 0; i < 16; i++)
            {
                oDES.Des_KM();
                if (i > 1 && i != 8 && i != 15)
                {
                    oDES.Des_KM();
                }

                oDES.Des_KP2(m_keyInfo[i]);
            }
        }

        public Byte[] Encrypt(Byte[] pIn)
        {
            DesBox oDES = new DesBox();
            oDES.BitToByte(pIn);
            oDES.Des_IP();

            for (Byte i = 0; i < 16; i++)
            {
                oDES.Des_E();
                oDES.Des_XR(m_keyInfo[i]);
                oDES.Des_S();
                oDES.Des_P();
                oDES.Des_XT(i);
            }

            oDES.Des_UNIP();

            return oDES.ByteToBit();
        }

        public Byte[] Decrypt(Byte[] pIn)
        {
            DesBox oDES = new DesBox();
            oDES.BitToByte(pIn);
            oDES.Des_IP();

            for (Byte i = 0; i < 16; i++)
            {
                oDES.Des_E();
                // Decryption repeats the encryption round steps but takes the round keys from 15
                // down to 0.
                oDES.Des_XR(m_keyInfo[15 - i]);
                oDES.Des_S();
                oDES.Des_P();
                oDES.Des_XT(i);
            }

            oDES.Des_UNIP();

            return oDES.ByteToBit();
        }
    }
}
