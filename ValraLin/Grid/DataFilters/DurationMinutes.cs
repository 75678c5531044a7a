/*
 * Converts hours-and-minutes text such as "2h 15m" into a whole number of minutes for the editor,
 * and formats minutes back the same way. Text that cannot be read becomes the string "error"
 * instead of a number.
 */
using System;
using Infragistics.Win;

namespace ValraLin.Grid.DataFilters
{
    public class DurationMinutes : IEditorDataFilter
    {
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.OwnerToEditor:
                    try
                    {
                        string input = System.Convert.ToString(conversionArgs.Value);
                        // The first non-digit switches to minutes for good, so in "2h 15m" the '2'
                        // goes to hours and "15" to minutes, giving 2 * 60 + 15 = 135.
                        bool reachedMinutes = false;
                        string hours = string.Empty;
                        string minutes = string.Empty;
                        foreach (char ch in input)
                        {
                            if (!char.IsDigit(ch))
                            {
                                reachedMinutes = true;
                            }
                            else if (reachedMinutes)
                            {
                                minutes += ch;
                            }
                            else
                            {
                                hours += ch;
                            }
                        }
                        // A missing hours or minutes part, such as "2h" or "15m", counts as zero.
                        if (hours.Length > 0 || minutes.Length > 0)
                        {
                            // Text with an 'm' but no 'h', such as "15m", moves the lone number to
                            // minutes; plain digits like "90" stay as hours and give 5400.
                            if (minutes.Length == 0 && input.IndexOf("m", StringComparison.OrdinalIgnoreCase) >= 0 && input.IndexOf("h", StringComparison.OrdinalIgnoreCase) < 0)
                            {
                                minutes = hours;
                                hours = string.Empty;
                            }
                            if (hours.Length == 0) hours = "0";
                            if (minutes.Length == 0) minutes = "0";
                        }
                        // When neither part has digits, as with text made only of letters,
                        // int.Parse throws and the catch returns "error".
                        return int.Parse(hours) * 60 + int.Parse(minutes);
                    }
                    catch
                    {
                        return "error";
                    }
                case ConversionDirection.EditorToOwner:
                    conversionArgs.Handled = true;
                    try
                    {
                        int input = System.Convert.ToInt32(conversionArgs.Value);
                        // Integer division and remainder split the total, so 135 becomes "2h 15m".
                        return input / 60 + "h " + input % 60 + "m";

                    }
                    catch
                    {
                        return "error";
                    }
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
