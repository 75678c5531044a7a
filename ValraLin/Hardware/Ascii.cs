/*
 * Control characters for serial protocols, as chars and matching bytes: STX 2, ETX 3, ENQ 5, ACK
 * 6, CR 13; LF has only a char form.
 */
namespace ValraLin.Hardware
{
    public static class Ascii
    {
        public const char STX = (char)2;
        public const char ETX = (char)3;
        public const char ENQ = (char)5;
        public const char ACK = (char)6;
        public const char CR = (char)13;
        public const char LF = (char)10;

        public const byte STX_BYTE = (byte)2;
        public const byte ETX_BYTE = (byte)3;
        public const byte ENQ_BYTE = (byte)5;
        public const byte ACK_BYTE = (byte)6;
        public const byte CR_BYTE = (byte)13;
        
    }
}
