using RalveLia.Data.Nvz.Enums;
using Infragistics.Win;

namespace RalveLia.Land.GridFormat.DataFilters
{
    /// <summary>
    /// Maps the sentinel nitrogen-supply values -1, -100, -101 and -102 to their text labels and
    /// back. Any other value passes through as a decimal.
    /// </summary>
    public class SnsDataFilter : IEditorDataFilter
    {
        /// <summary>
        /// Converts the value assigned to a cell or cell editor to the value sent to the control.
        /// </summary>
        /// <param name="conversionArgs">An EditorDataFilterConvertArgs object.</param>
        /// <returns>An object that is the converted value of the value in the inputMemberInfo parameter.</returns>
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.OwnerToEditor:
                    // The owner value is expected to be a string. A label is matched first, and
                    // any other text must parse as a decimal or the conversion throws.
                    var snsValue = (string)conversionArgs.Value;

                    if (snsValue == SnsGrass.ToString(-1))
                        return -1;
                    if (snsValue == SnsGrass.ToString(-100))
                        return -100;
                    if (snsValue == SnsGrass.ToString(-101))
                        return -101;
                    if (snsValue == SnsGrass.ToString(-102))
                        return -102;

                    return System.Convert.ToDecimal(snsValue);

                case ConversionDirection.EditorToDisplay:
                    // Marked handled so the grid shows this text instead of applying its own
                    // formatting.
                    conversionArgs.Handled = true;
                    var decValue = System.Convert.ToDecimal(conversionArgs.Value);
                    // Truncating to int means a fractional value such as -1.5 becomes -1 and shows
                    // the -1 label.
                    var value = (int)decValue;

                    if (value == -1)
                        return SnsGrass.ToString(-1);
                    if (value == -100)
                        return SnsGrass.ToString(-100);
                    if (value == -101)
                        return SnsGrass.ToString(-101);
                    if (value == -102)
                        return SnsGrass.ToString(-102);

                    // Ordinary values show with two decimals, so 12.345 displays as 12.35.
                    return decValue.ToString("#0.00");
                default:
                    // Only the two directions above are supported. Any other conversion direction
                    // throws.
                    throw new System.ApplicationException("Invalid value passed.");
            }
        }
    }
}
