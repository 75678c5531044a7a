using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace RalveLia.Common.Controls.ColourPanels
{
    /// <summary>
    /// The full-size tile of MiniQtyPanel: the same count, caption, colours and click, with the
    /// count in a larger font filling the space above the description.
    /// </summary>
    public class QtyPanel : MiniQtyPanel
    {
        public QtyPanel()
        {
            var lblQty = (UltraLabel)this.Controls["lblQty"];
            // Docked last so that it fills what the description and dividers leave.
            lblQty.Dock = DockStyle.Fill;
            lblQty.BringToFront();
            lblQty.Appearance.FontData.SizeInPoints = 16F;
        }
    }
}
