/*
 * Shows an int of zero as fixed replacement text and reads that text back as zero; other values
 * pass through as plain integer text.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class Int32ZeroFilter : IEditorDataFilter
    {
        private readonly string replacementText;

        public Int32ZeroFilter(string replacementText)
        {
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
                        return 0;
                    }
                    // Convert.ToInt32 also returns 0 for null text, so both null and the
                    // replacement text become zero.
                    return System.Convert.ToInt32(text);
                case ConversionDirection.EditorToOwner:
                    conversionArgs.Handled = true;
                    int num = (int)conversionArgs.Value;
                    // With replacement text "None", 0 displays as "None" and 7 as "7".
                    if (num == 0)
                    {
                        return replacementText;
                    }
                    return num.ToString();
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
