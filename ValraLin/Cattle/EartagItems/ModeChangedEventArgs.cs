using System;

namespace ValraLin.Cattle.EartagItems
{
    /// <summary>The ear tag style (format) chosen from the mode list.</summary>
    public class ModeChangedEventArgs : EventArgs
    {
        public ModeChangedEventArgs(int tagStyle) { TagStyle = tagStyle; }

        public int TagStyle { get; }
    }
}
