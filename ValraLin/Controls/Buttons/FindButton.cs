using Infragistics.Win.Misc;

namespace ValraLin.Controls.Buttons
{
    /// <summary>
    /// The find screens' search button; its images come from the Appearance and
    /// HotTrackAppearance that the screen sets.
    /// </summary>
    public class FindButton : UltraButton
    {
    }
}
