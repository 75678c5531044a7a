using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValraLin.Data.Layout
{
    /// <summary>Panel type codes of a StackItem; the layout dialog shows an icon for each.</summary>
    public static class StackPanelType
    {
        public const int Standard = 0;

        /// <summary>A panel the user works with while reading animals, e.g. drafting.</summary>
        public const int Interactive = 1;

        /// <summary>A panel that sums up the whole session, e.g. weight statistics.</summary>
        public const int Session = 2;
    }

    /// <summary>One panel of a stack: Index is the creator's panel code.</summary>
    public class StackItem
    {
        public int Index { get; set; }

        public string Name { get; set; }

        public bool Hidden { get; set; }

        public int Position { get; set; }

        public int PanelType { get; set; }
    }

    /// <summary>The panels of one column and whether their types are shown.</summary>
    public class StackDefinition
    {
        public bool ShowPanelType { get; set; }

        public List<StackItem> Items { get; } = new List<StackItem>();
    }

    /// <summary>
    /// The stack of panels shown in one column (LayoutColumnIndex) of one screen (LayoutIndex),
    /// saved with the other layouts under the key "index-column".
    /// </summary>
    public class StackLayout
    {
        public int LayoutIndex { get; set; }

        public int LayoutColumnIndex { get; set; }

        public StackDefinition Stack { get; } = new StackDefinition();

        internal string Key => LayoutIndex + "-" + LayoutColumnIndex;

        /// <summary>Saves the layout, replacing the one saved before.</summary>
        public void Update()
        {
            LayoutManager.Upsert(StackLayoutFactory.LayoutType, Key, JsonConvert.SerializeObject(this), 1);
        }
    }
}
