using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Sheep.Controls
{
    /// <summary>
    /// Body condition score picker: one button per score from 1 to 5 in halves. Clicking the
    /// pressed button again clears the score to 0.
    /// </summary>
    public class BcsEditor : UserControl
    {
        private readonly FlowLayoutPanel pnlScores = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private decimal score;

        public BcsEditor()
        {
            for (var value = 1M; value <= 5M; value += 0.5M)
            {
                var button = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, Tag = value, Text = value.ToString("0.#"), TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Width = 28, Height = 40, Margin = new Padding(1) };
                button.Click += (sender, e) => Value = (decimal)((Control)sender).Tag == score ? 0M : (decimal)((Control)sender).Tag;
                pnlScores.Controls.Add(button);
            }
            Controls.Add(pnlScores);
        }

        public event EventHandler ValueChanged;

        [DefaultValue(typeof(decimal), "0")]
        public decimal Value
        {
            get => score;
            set
            {
                if (score == value) return;
                score = value;
                foreach (CheckBox button in pnlScores.Controls)
                    button.Checked = (decimal)button.Tag == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
