using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Cattle.EartagItems;
using ValraLin.Data;
using ValraLin.Data.Eartag.Sheep;

namespace RalveLia.Common.Sheep.EartagItems
{
    /// <summary>
    /// The list of eartag formats shown in the editor's popup; choosing one raises ModeChanged
    /// with that format.
    /// </summary>
    public class EartagMode : UserControl
    {
        private readonly Dictionary<int, UltraButton> buttons = new Dictionary<int, UltraButton>();

        public EartagMode() : this(EartagType.LongValuePairs())
        {
        }

        public EartagMode(DisplayPairList<int> formats)
        {
            BackColor = Color.White;
            var top = 8;
            foreach (DisplayPair<int> format in formats)
            {
                var button = new UltraButton { Text = format.DisplayValue, Tag = format.DataValue, Location = new Point(8, top), Size = new Size(160, 28) };
                button.Click += (sender, e) => ModeChanged?.Invoke(this, new ModeChangedEventArgs((int)((Control)sender).Tag));
                buttons[format.DataValue] = button;
                Controls.Add(button);
                top += 32;
            }
        }

        public event ModeChangedEventHandler ModeChanged;

        /// <summary>
        /// Formats in the set are greyed out; every other format is enabled.
        /// </summary>
        public void DisableFormats(ICollection<int> formats)
        {
            foreach (KeyValuePair<int, UltraButton> pair in buttons)
                pair.Value.Enabled = !formats.Contains(pair.Key);
        }
    }
}
