using System;
using System.Text;

namespace ValraLin.Data.Encoding
{
    /// <summary>
    /// A Guid's 128 bits written as a base-36 number with digits 0-9 and A-Z, e.g. for short
    /// unique ids.
    /// </summary>
    public class Base36
    {
        private const string Digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public Base36(Guid value)
        {
            byte[] number = value.ToByteArray();
            Array.Reverse(number);
            var sb = new StringBuilder();
            do
            {
                // Long division of the big-endian number by 36; the remainder is the next digit.
                int remainder = 0;
                bool zero = true;
                for (int i = 0; i < number.Length; i++)
                {
                    int current = (remainder << 8) | number[i];
                    number[i] = (byte)(current / 36);
                    remainder = current % 36;
                    zero &= number[i] == 0;
                }
                sb.Insert(0, Digits[remainder]);
                if (zero)
                    break;
            } while (true);
            Value = sb.ToString();
        }

        public string Value { get; }
    }
}
