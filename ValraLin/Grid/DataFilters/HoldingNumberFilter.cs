/*
 * Hands owner text to HoldingNumber.Clean for editing, and sends it back through
 * HoldingNumber.Format with '/' as the separator.
 */
using System;
using Infragistics.Win;
using ValraLin.Data;

namespace ValraLin.Grid.DataFilters
{
    public class HoldingNumberFilter : IEditorDataFilter
    {
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.OwnerToEditor:
                    // The as casts give null for a non-string value instead of throwing, unlike
                    // the casts in the other filters.
                    return HoldingNumber.Clean(conversionArgs.Value as string);
                case ConversionDirection.EditorToOwner:
                    conversionArgs.Handled = true;
                    return HoldingNumber.Format(conversionArgs.Value as string, '/');
                default:
                    throw new ApplicationException("Invalid value passed.");
            }
        }
    }
}
