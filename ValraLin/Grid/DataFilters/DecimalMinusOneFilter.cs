/*
 * Maps a decimal value of -1 to fixed replacement text and back, and formats other values with the
 * given format string; owner text may carry a leading pound sign.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class DecimalMinusOneFilter : IEditorDataFilter
    {
        private readonly string replacementText;

        public DecimalMinusOneFilter(string replacementText, string format)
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
                    if (text == replacementText)
                    {
                        return -1M;
                    }
                    // TrimStart removes every leading '£', so "£12.50" parses to 12.50 in the
                    // current culture.
                    return System.Convert.ToDecimal(text.TrimStart('£'));
                case ConversionDirection.EditorToOwner:
                    conversionArgs.Handled = true;
                    decimal number = (decimal)conversionArgs.Value;
                    // A real -1 cannot be told apart from the marker, so it always shows as the
                    // replacement text.
                    if (number == -1M)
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
