using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Stack
{
    /// <summary>
    /// Popup that explains the panel type icons of the stack layout dialog.
    /// </summary>
    public class StackPanelTypeLegend : UserControl
    {
        public StackPanelTypeLegend()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            Size = new Size(220, 52);
            Controls.Add(Row(Images.Size16x16.Normal.Audience, "Session: sums up the whole session", 26));
            Controls.Add(Row(Images.Size16x16.Normal.Recycle, "Interactive: works on each animal", 2));
        }

        private static Label Row(Image image, string text, int top)
        {
            return new Label
            {
                Image = image,
                ImageAlign = ContentAlignment.MiddleLeft,
                Text = text,
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(20, 0, 0, 0),
                Bounds = new Rectangle(2, top, 214, 22)
            };
        }
    }
}
