/*
 * An Infragistics editor data filter that converts in both directions in one Convert method,
 * chosen by conversionArgs.Direction: incoming text becomes a decimal, and an outgoing decimal
 * becomes text. Zero maps to and from replacementText, and every other value is written with
 * Format.
 */
using System;
using ValraLin.Data;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    /// <summary>
    /// Shows zero as replacementText and any other value in Format.
    /// </summary>
    public class DecimalZeroFilter : IEditorDataFilter
    {
        private readonly string replacementText;

        public DecimalZeroFilter(string replacementText, string format)
        {
            this.replacementText = replacementText;
            Format = format;
        }

        public string Format { get; }

        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.OwnerToEditor:
                    string text = (string)conversionArgs.Value;
                    // The match is exact, including case and spacing; any other text that isn't a
                    // number after trimming makes Convert.ToDecimal throw, and nothing here
                    // catches it.
                    if (text == replacementText)
                    {
                        // This returns a boxed decimal zero.
                        return 0m;
                    }
                    // '£' is removed from both ends before parsing.
                    return System.Convert.ToDecimal(text.Trim('£'));
                case ConversionDirection.EditorToOwner:
                    // Handled is set only on this path, so the editor takes the returned string as
                    // the result.
                    conversionArgs.Handled = true;
                    decimal number = (decimal)conversionArgs.Value;
                    // With format "0.00", 0 gives replacementText and 2.5 gives "2.50".
                    if (number == 0)
                    {
                        return replacementText;
                    }
                    return number.ToString(Format);
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
