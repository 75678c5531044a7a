/*
 * Shows dates at month precision as an English month name and year, and turns such text back into
 * the first day of that month. The "-" and "--" markers map to the blank and blank-future date
 * constants in both directions. A leading "Unknown" stands for January when parsed.
 */
using System;
using Infragistics.Win;
using ValraLin.Data;

namespace ValraLin.Grid.DataFilters
{
    public class DateEditorMonthFilter : IEditorDataFilter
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
                    // Replace swaps every occurrence, not just the leading one, so any later
                    // "Unknown" in the text also becomes "January".
                    if (text.StartsWith("Unknown")) {
                        text = text.Replace("Unknown", "January");
                    }
                    // Prefixing "1 " gives day-first text such as "1 March" plus the year, which
                    // Convert.ToDateTime reads under the current culture as the first of that
                    // month.
                    return System.Convert.ToDateTime("1 " + text);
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
                    // Month names are fixed English strings whatever the culture, and the day is
                    // dropped: an editor date on the 17th of March shows as "March" with its year
                    // and parses back to the 1st.
                    switch (date.Month)
                    {
                        case 1:
                            return "January " + date.Year.ToString();
                        case 2:
                            return "February " + date.Year.ToString();
                        case 3:
                            return "March " + date.Year.ToString();
                        case 4:
                            return "April " + date.Year.ToString();
                        case 5:
                            return "May " + date.Year.ToString();
                        case 6:
                            return "June " + date.Year.ToString();
                        case 7:
                            return "July " + date.Year.ToString();
                        case 8:
                            return "August " + date.Year.ToString();
                        case 9:
                            return "September " + date.Year.ToString();
                        case 10:
                            return "October " + date.Year.ToString();
                        case 11:
                            return "November " + date.Year.ToString();
                        case 12:
                            return "December " + date.Year.ToString();
                        default:
                            return "Unknown " + date.Year.ToString();
                    }
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
