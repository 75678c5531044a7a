/*
 * Translates between the owner's date text and the editor's DateTime, mapping "-" and "--" to the
 * blank and blank-future date constants in both directions so these markers survive editing.
 */
using System;
using Infragistics.Win;
using ValraLin.Data;

namespace ValraLin.Grid.DataFilters
{
    public class DateEditorDataFilter : IEditorDataFilter
    {
        public string DateFormat { get; set; }
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {                
                case ConversionDirection.OwnerToEditor:
                    // The cast throws for a non-string value; any text other than the two markers
                    // goes to Convert.ToDateTime under the current culture.
                    string text = (string)conversionArgs.Value;                    
                    if (text == "-")
                    {
                        return Constants.BLANK_DATE;
                    }
                    if (text == "--")
                    {
                        return Constants.BLANK_FUTURE_DATE;
                    }
                    return System.Convert.ToDateTime(conversionArgs.Value);
                case ConversionDirection.EditorToOwner:
                    // Handled is set only on the way back to the owner, marking that this filter
                    // produced the text.
                    conversionArgs.Handled = true;
                    DateTime date = (DateTime)conversionArgs.Value;
                    if (date == Constants.BLANK_DATE)
                    {
                        return "-";
                    }
                    if (date == Constants.BLANK_FUTURE_DATE)
                    {
                        return "--";
                    }
                    // With no DateFormat the culture's short date pattern is used; a custom format
                    // applies only here, not when parsing.
                    return DateFormat != null ? date.ToString(DateFormat) : date.ToShortDateString();
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
