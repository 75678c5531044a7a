/*
 * Works like the -1 replacement filter for ints, but formats other values with the given numeric
 * format string.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class Int32MinusOneFormattedFilter : IEditorDataFilter
    {
        private readonly string format;
        private readonly string replacementText;

        /// <summary>
        /// Takes the format first and the replacement text second, the reverse of the
        /// DecimalMinusOneFilter constructor.
        /// </summary>
        public Int32MinusOneFormattedFilter(string format, string replacementText)
        {
            this.format = format;
            this.replacementText = replacementText;
        }

        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.OwnerToEditor:
                    string text = (string)conversionArgs.Value;
                    if (text == replacementText)
                    {
                        return -1;
                    }
                    // Parsing ignores the format and reads the text as a plain integer with
                    // Convert.ToInt32 in the current culture.
                    return System.Convert.ToInt32(text);
                case ConversionDirection.EditorToOwner:
                    conversionArgs.Handled = true;
                    int num = (int)conversionArgs.Value;
                    if (num == -1)
                    {
                        return replacementText;
                    }
                    // For example, a format of "N0" shows 1234 as "1,234" in an English culture.
                    return num.ToString(format);
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
