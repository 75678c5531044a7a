/*
 * Converts cell values for an editor. Four codes (-1, -100, -101, -102) are matched by their
 * SnsGrass.ToString text, and any other value is treated as a decimal. OwnerToEditor turns strings
 * into numbers, EditorToDisplay turns numbers back into code text or a two-decimal string, and any
 * other direction throws ApplicationException.
 */
using System;
using Infragistics.Win;
using RalveLia.Data.Nvz.Enums;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.GridFormat.Land.DataFilters
{
    public class SnsDataFilter : IEditorDataFilter 
    {
        #region IEditorDataFilter Members

        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.OwnerToEditor:
                    String stringValue = (String)conversionArgs.Value;

                    // The owner value is cast to String. A string equal to one of the four code
                    // texts maps back to its code, checked in the order -1, -100, -101, -102.
                    if (stringValue == SnsGrass.ToString(-1))
                    {
                        return -1; 
                    }
                    if (stringValue == SnsGrass.ToString(-100))
                    {
                        return -100;
                    }
                    if(stringValue == SnsGrass.ToString(-101))
                    {
                        return -101;
                    }
                    if (stringValue == SnsGrass.ToString(-102))
                    {
                        return -102;
                    }
                    // Any other string is parsed with the current culture and throws
                    // FormatException if it is not numeric.
                    return System.Convert.ToDecimal(stringValue);
                case ConversionDirection.EditorToDisplay:
                    // Handled is set so the editor shows the text returned here.
                    conversionArgs.Handled = true;

                    Decimal numberValue = (Decimal)conversionArgs.Value;
                    // The cast truncates toward zero, so -100.4 becomes -100 and shows that code's
                    // text; a value outside Int32 range throws OverflowException.
                    int convertToInt = (Int32)numberValue;

                    if (convertToInt == -1)
                    {
                        return SnsGrass.ToString(-1);
                    }

                    if (convertToInt == -100)
                    {
                        return SnsGrass.ToString(-100);
                    }

                    if (convertToInt == -101)
                    {
                        return SnsGrass.ToString(-101);
                    }

                    if (convertToInt == -102)
                    {
                        return SnsGrass.ToString(-102);
                    }
                    // For example, 7.5 is shown as "7.50".
                    return numberValue.ToString("#0.00");
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
        #endregion
    }
}
