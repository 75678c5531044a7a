using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Legends
{
    /// <summary>
    /// A legend laid out as DeathLegend is: a titled header, then one swatch and caption for each
    /// status colour a panel gives its rows.
    /// </summary>
    public class StatusLegend : UserControl
    {
        protected StatusLegend(string title, params (Color Colour, string Text)[] items)
        {
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            Size = new Size(193, 40 + items.Length * 24);

            for (int i = 0; i < items.Length; i++)
            {
                Controls.Add(new Label { BackColor = items[i].Colour, BorderStyle = BorderStyle.FixedSingle, Location = new Point(8, 32 + i * 24), Size = new Size(23, 23) });
                Controls.Add(new Infragistics.Win.Misc.UltraLabel { Location = new Point(40, 32 + i * 24), Size = new Size(144, 23), Text = items[i].Text });
            }

            Controls.Add(new ValraLin.Controls.DialogSectionHeader { Dock = DockStyle.Top, Size = new Size(191, 24), Title = title });
            Controls.Add(new Infragistics.Win.Misc.UltraLabel { Dock = DockStyle.Bottom, Size = new Size(191, 1), StyleSetName = "CustomControlDivider" });
            Controls.Add(new Infragistics.Win.Misc.UltraLabel { Dock = DockStyle.Right, Size = new Size(1, 112), StyleSetName = "CustomControlDivider" });
            Controls.Add(new Infragistics.Win.Misc.UltraLabel { Dock = DockStyle.Left, Size = new Size(1, 112), StyleSetName = "CustomControlDivider" });
        }
    }
}
