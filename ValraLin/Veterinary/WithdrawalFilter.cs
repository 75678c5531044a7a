/*
 * Converts withdrawal text to an integer day count for an Infragistics editor and back again. A
 * blank value maps to -1 and an asterisk maps to -2, so both markers survive the round trip
 * through an int.
 */
using System;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Veterinary;
using ValraLin.Forms;

namespace ValraLin.Veterinary
{
    public class WithdrawalFilter : Infragistics.Win.IEditorDataFilter
    {
        public object Convert(Infragistics.Win.EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case Infragistics.Win.ConversionDirection.OwnerToEditor:
                    conversionArgs.Handled = true;
                    // The cast assumes the owner always supplies a string. An empty string becomes
                    // -1 and "*" becomes -2, the exact inverse of the display branch below.
                    string text = (string)conversionArgs.Value;
                    if (text == string.Empty)
                    {
                        return -1;
                    }
                    if (text == "*")
                    {
                        return -2;
                    }
                    // Any other text must parse as an integer; for example, "28" yields 28, and
                    // non-numeric text makes Convert.ToInt32 throw.
                    return System.Convert.ToInt32(text);
                case Infragistics.Win.ConversionDirection.EditorToDisplay:
                    conversionArgs.Handled = true;
                    // Reverses the mapping above: -1 shows as blank, -2 as "*", and any other
                    // count as its digits.
                    int days = (int)conversionArgs.Value;
                    if (days == -1)
                    {
                        return string.Empty;
                    }
                    if (days == -2)
                    {
                        return "*";
                    }
                    return days.ToString();
                // Directions other than the two handled above, such as EditorToOwner, throw
                // instead of converting.
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
