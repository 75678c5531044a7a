/*
 * Converts between owner text and an editor DateTime that keeps the time of day, with "-" and "--"
 * standing for the blank and blank-future date constants in both directions.
 */
using System;
using Infragistics.Win;
using ValraLin.Data;

namespace ValraLin.Grid.DataFilters
{
    public class DateTimeEditorDataFilter : IEditorDataFilter
    {
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.OwnerToEditor:
                    string text = (string)conversionArgs.Value;
                    if (text == "-")
                    {
                        return Constants.BLANK_DATE;
                    }
                    if (text == "--")
                    {
                        return Constants.BLANK_FUTURE_DATE;
                    }
                    // Other text is parsed by Convert.ToDateTime in the current culture, so it may
                    // carry a time or only a date, which gives midnight.
                    return System.Convert.ToDateTime(conversionArgs.Value);
                case ConversionDirection.EditorToOwner:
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
                    // "g" is the culture's short date plus short time, so seconds are not shown.
                    return date.ToString("g");
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
