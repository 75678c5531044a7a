using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValraLin.Data.Eartag.Cattle
{
    /// <summary>
    /// Check digits for UK, UK9, IE and 372 cattle tags. Each calculator returns 0 when it cannot
    /// compute a digit.
    /// </summary>
    public class CheckDigit
    {
        /// <summary>
        /// Calculates the correct check digit or returns zero.
        /// </summary>
        /// <param name="eartag"></param>
        /// <returns></returns>
        public static int Calculate(string eartag)
        {
            // Input that matches no known pattern gives 0.
            Allowable(eartag, out int digit);
            return digit;
        }

        /// <summary>
        /// Checks what we can check.  Not Irish/EIRE811?
        /// </summary>
        /// <param name="eartag"></param>
        /// <param name="checkDigit"></param>
        /// <returns></returns>
        public static bool Allowable(string eartag, out int checkDigit)
        {
            // UK9 - Northern Irish.
            if (Regex.IsMatch(eartag, "^UK9[0-9]{11}$"))
            {
                checkDigit = CheckDigit.CalculateNorthernIrish(eartag.Substring(2, 7), eartag.Substring(9, 4));
                // For UK9 the digit is the last character and is checked against the herd from
                // index 2, so the "9" is part of the herd.
                return checkDigit.ToString() == eartag.Substring(13, 1);
            }

            // British.
            if (Regex.IsMatch(eartag, "^UK[0-9]{12}$"))
            {
                checkDigit = CheckDigit.CalculateBritish(eartag.Substring(2, 6), eartag.Substring(9, 5));
                // For British tags the digit sits at index 8, between the herd and the five-digit
                // tag.
                return checkDigit.ToString() == eartag.Substring(8, 1);
            }

            // Eire IE.
            if (Regex.IsMatch(eartag, "^IE[0-9]{12}$"))
            {
                checkDigit = CheckDigit.CalculateEire(eartag.Substring(2, 7), eartag.Substring(10, 4));
                return checkDigit.ToString() == eartag.Substring(9, 1);
            }

            // Eire 372.  Cows normally, not sheep? Should not re-issue in 372?
            if (Regex.IsMatch(eartag, "^372[0-9]{12}$"))
            {
                checkDigit = CheckDigit.CalculateEire(eartag.Substring(3, 7), eartag.Substring(11, 4));
                return checkDigit.ToString() == eartag.Substring(10, 1);
            }

            // We couldn't match, so just acknowledge and return pass.
            checkDigit = 0;
            // Unknown formats always pass, so true does not prove the tag was checked.
            return true;
        }

        public static int CalculateBritish(string herdNumber, string strippedTag)
        {
            // British:  (String.Left(strProducerLocationCode,6) & String.Left(strAnimalIdRegulatoryIdentificationNumber,5)) Mod 7) + 1
            if (herdNumber.Length > 6 || strippedTag.Length > 5)
            {
                // Longer parts return 0. This can never equal a real digit, because results run
                // from 1 to 7.
                return 0;
            }
            // Example: herd 123456 and tag 00001 give 12345600001 mod 7, plus 1.
            return Convert.ToInt32((long.Parse(herdNumber.PadLeft(6, '0') + strippedTag.PadLeft(5, '0')) % 7) + 1);
        }

        public static int CalculateNorthernIrish(string herdNumber, string strippedTag)
        {
            // Northern Irish: (String.Left(strProducerLocationCode,3) & String.Right(strProducerLocationCode,4) & String.Left(strAnimalIdRegulatoryIdentificationNumber,4)) Mod 7) + 1
            try
            {
                herdNumber = herdNumber.Trim();
                strippedTag = strippedTag.Trim();
                var start = herdNumber.Substring(0, 3);
                var end = herdNumber.Substring(3).PadLeft(4, '0');
                // Any parse or substring failure, such as a herd shorter than 3 characters, is
                // swallowed and returns 0.
                return Convert.ToInt32((long.Parse(start + end + strippedTag.PadLeft(4, '0')) % 7) + 1);
            }
            catch
            {
            }
            return 0;
        }

        public static int CalculateEire(string herdNumber, string strippedTag)
        {
            // Eire: (S.Location Code + EarTag Number) Mod 97
            // Herd No & tag numbers adb tag days are multiplied in a pair starting from left - beginning with multiplier of 1.
            // Each multiplication product digits are added to build a starting number.  Then all number digits added - now if the result if 
            // greater than 1 digit, the new digits are added and the process continues until a single digit is reached.
            try
            {
                //  '(001500299  2000)    1*0+5*0+0*2+1*0+2*0+9*2+9*0+2*0+0*0+0*2+2*0+0*0 = 16
                //  ' 1+6 = 7 CHECK DIGIT '
                var strConcat = herdNumber + strippedTag;
                int intCheckDigitTotal = 0;
                for (int intDigits = 0; intDigits < strConcat.Length; intDigits++)
                {
                    // Digits in odd positions (1st, 3rd and so on) count once, and digits in even
                    // positions count twice. Products are summed as whole numbers, not digit by
                    // digit.
                    intCheckDigitTotal += int.Parse(strConcat.Substring(intDigits, 1)) * (((intDigits + 1) % 2 == 0) ? 2 : 1);
                }
                var check = intCheckDigitTotal.ToString();
                // Repeated digit sums reduce the total to one digit, for example 16 becomes 7.
                while (check.Length > 1)
                {
                    intCheckDigitTotal = 0;
                    for (int intDigits = 0; intDigits < check.Length; intDigits++)
                    {
                        intCheckDigitTotal += int.Parse(check.Substring(intDigits, 1));
                    }
                    check = intCheckDigitTotal.ToString();
                }
                return int.Parse(check);
            }
            catch
            {
            }
            // A non-digit character makes int.Parse throw, and the result is 0.
            return 0;
        }

        /// <summary>
        /// Removes the check digit.  Usually this is either printed or not.  Mid-line elsewhere in the 372?
        /// </summary>
        /// <param name="eartag"></param>
        /// <param name="checkdigitReplacement"></param>
        /// <returns></returns>
        public static string StripCheckDigit(string eartag, string checkdigitReplacement = " ")
        {
            // Can't strip empty strings.
            if (eartag.Empty())
            {
                return string.Empty;
            }

            // UK9 - Northern Irish.
            if (Regex.IsMatch(eartag, "^UK9[0-9]{11}$"))
            {
                return eartag.Substring(0, 9) + checkdigitReplacement + eartag.Substring(9, 4);
            }

            // British.
            if (Regex.IsMatch(eartag, "^UK[0-9]{12}$"))
            {
                return eartag.Substring(0, 8) + checkdigitReplacement + eartag.Substring(9, 5);
            }

            // Eire IE.
            if (Regex.IsMatch(eartag, "^IE[0-9]{12}$"))
            {
                return eartag.Substring(0, 9) + checkdigitReplacement + eartag.Substring(10, 4);
            }

            // Eire 372.  Cows normally, not sheep? Should not re-issue in 372?
            if (Regex.IsMatch(eartag, "^372[0-9]{12}$"))
            {
                return eartag.Substring(0, 10) + checkdigitReplacement + eartag.Substring(11, 4);
            }

            // XI0 - Northern Irish.
            if (Regex.IsMatch(eartag, "^XI0[0-9]{11}$"))
            {
                // For XI0 the last character is replaced, so the result is 13 characters plus the
                // replacement.
                return eartag.Substring(0, 13) + checkdigitReplacement;
            }

            // No normal alteration.  Send back completely.
            return eartag;
        }
    }
}
