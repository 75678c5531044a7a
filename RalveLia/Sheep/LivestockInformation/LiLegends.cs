using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Sheep.LivestockInformation
{
    /// <summary>
    /// A bordered box of colour swatches, each with the status it marks in the grid beside it.
    /// The colours match the grid appearances the screens create.
    /// </summary>
    public class LiLegend : UserControl
    {
        protected LiLegend(params (Color Colour, string Text)[] items)
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            Visible = false;
            Size = new Size(200, 8 + 20 * items.Length);
            for (var i = 0; i < items.Length; i++)
            {
                Controls.Add(new Label { BackColor = items[i].Colour, BorderStyle = BorderStyle.FixedSingle, Location = new Point(6, 6 + 20 * i), Size = new Size(16, 16) });
                Controls.Add(new Label { Text = items[i].Text, Location = new Point(28, 6 + 20 * i), Size = new Size(166, 16), TextAlign = ContentAlignment.MiddleLeft });
            }
        }
    }

    /// <summary>
    /// Legend of the application grids: rows not yet sent, and rows sent and waiting for a result.
    /// </summary>
    public class ApplicationLegend : LiLegend
    {
        public ApplicationLegend() : base((Color.FromArgb(255, 200, 200), "Not sent"), (Color.FromArgb(255, 195, 30), "Pending result"), (Color.White, "Complete")) { }
    }

    /// <summary>
    /// Legend of the receipt grid.
    /// </summary>
    public class ReceiptLegend : LiLegend
    {
        public ReceiptLegend() : base((Color.PaleGreen, "Complete"), (Color.Yellow, "Complete with warnings"), (Color.FromArgb(255, 200, 200), "Complete with errors / Failed"), (Color.LightGray, "Cancelled"), (Color.FromArgb(213, 185, 209), "Undone")) { }
    }
}
