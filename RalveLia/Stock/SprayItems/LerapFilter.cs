using System;
using Infragistics.Win;

namespace RalveLia.Stock.SprayItems
{
    /// <summary>
    /// Maps owner strings to single characters for a combo editor and back, with "**" and character
    /// zero standing for each other.
    /// </summary>
    public class LerapFilter : IEditorDataFilter
    {
        #region IEditorDataFilter Members

        /// <summary>
        /// Converts ultragrid combobox value.
        /// </summary>
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            // Each direction marks the conversion as handled; for example, "**" becomes '\0' going
            // in, and '\0' becomes "**" coming out.
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.OwnerToEditor: // Comes into the combo
                    conversionArgs.Handled = true;
                    String value1 = (String)conversionArgs.Value;

                    if (value1 == "**") // means blank
                        return (char)0; // return a zero

                    // Any other string must be exactly one character long, or
                    // System.Convert.ToChar throws.
                    return System.Convert.ToChar(value1);

                case ConversionDirection.EditorToOwner:  // Coming out of the combo
                    conversionArgs.Handled = true;
                    char value2 = (char)conversionArgs.Value;

                    if (value2 == (char)0)  //zero means blank
                        return "**";
                    else
                        return value2.ToString();

                // Any other direction throws rather than passing the value through.
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
        #endregion
    }
}
