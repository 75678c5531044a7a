using System;
using Newtonsoft.Json;

namespace ValraLin.Data.Layout
{
    public static class StackLayoutFactory
    {
        internal const string LayoutType = "Stack";

        /// <summary>
        /// The saved layout of the screen's column, or the creator's default for the column when
        /// none was saved or the saved one cannot be read.
        /// </summary>
        public static StackLayout Load(int layoutIndex, int columnIndex, Func<int, StackLayout> defaultLayout)
        {
            var saved = LayoutManager.FindOne(LayoutType, layoutIndex + "-" + columnIndex);
            if (saved != null)
            {
                try
                {
                    var layout = JsonConvert.DeserializeObject<StackLayout>(saved.Contents);
                    if (layout != null)
                        return layout;
                }
                catch (JsonException)
                {
                }
            }

            return defaultLayout(columnIndex);
        }
    }
}
