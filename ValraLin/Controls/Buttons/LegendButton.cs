using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data.Legend;

namespace ValraLin.Controls.Buttons
{
    /// <summary>
    /// Button holding a colour legend: a click lists each item with its colour, and GetColour
    /// gives the colour of a value for the rows of a grid.
    /// </summary>
    public class LegendButton : ImageButton
    {
        private List<LegendItem> items = new List<LegendItem>();
        private string title = string.Empty;

        public LegendButton() { }

        public LegendButton(IContainer container)
        {
            container.Add(this);
        }

        public void Populate(string title, IEnumerable<LegendItem> legend)
        {
            this.title = title;
            items = legend.ToList();
        }

        /// <summary>An unknown value gives Color.Empty.</summary>
        public Color GetColour(int value)
        {
            var item = items.FirstOrDefault(i => i.Value == value);
            return item == null ? Color.Empty : item.Colour;
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            var menu = new ContextMenuStrip();
            menu.Items.Add(new ToolStripLabel(title) { Font = new Font(Font, FontStyle.Bold) });
            foreach (var item in items)
            {
                var swatch = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(swatch)) g.Clear(item.Colour);
                menu.Items.Add(item.Name, swatch);
            }
            menu.Closed += (o, args) => menu.Dispose();
            menu.Show(this, new Point(0, Height));
        }
    }
}
