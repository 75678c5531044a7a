using System.Drawing;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Common.Cattle.ManagementTagItems
{
    /// <summary>
    /// Text box for a management tag; Colour is the tag's colour and is shown as the box's
    /// background.
    /// </summary>
    public class ManagementTagEditor : UltraTextEditor
    {
        private Color colour;

        public Color Colour
        {
            get => colour;
            set => BackColor = (colour = value).IsEmpty ? SystemColors.Window : value;
        }
    }
}
