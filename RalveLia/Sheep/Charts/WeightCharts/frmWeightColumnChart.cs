using System;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;

namespace RalveLia.Sheep.Charts.WeightCharts
{
    /// <summary>
    /// The sheep weight chart's target bands: four limits, from too high down to too low, and the
    /// colour of each of the five bands they make. Clicking a colour picks a new one.
    /// </summary>
    public class frmWeightColumnChart : EditForm
    {
        private readonly NumberEditor numHigh = new NumberEditor(), numHighTarget = new NumberEditor(), numLowTarget = new NumberEditor(), numLow = new NumberEditor();
        private readonly Label lblHigh = new Label(), lblHighTolerance = new Label(), lblTarget = new Label(), lblLowTolerance = new Label(), lblLow = new Label();

        public frmWeightColumnChart()
        {
            ClientSize = new Size(320, 240);
            var top = 8;
            foreach (var (text, colour, limit) in new (string, Label, NumberEditor)[] { ("Too high above", lblHigh, numHigh), ("High above", lblHighTolerance, numHighTarget), ("Target", lblTarget, null), ("Low below", lblLowTolerance, numLowTarget), ("Too low below", lblLow, numLow) })
            {
                colour.SetBounds(8, top, 120, 23);
                colour.Text = text;
                colour.TextAlign = ContentAlignment.MiddleCenter;
                colour.Cursor = Cursors.Hand;
                colour.BackColorChanged += Label_BackColorChanged;
                colour.Click += Label_Click;
                Controls.Add(colour);
                if (limit != null)
                {
                    limit.SetBounds(136, top + 12, 96, 23);
                    limit.DecimalLength = 1;
                    Controls.Add(limit);
                }
                top += 32;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetHeader("Weight Column Chart");
            var bands = Settings.Sheep.Charts.WeightColumnChart;
            numHigh.Value = bands.TargetTooHigh;
            numHighTarget.Value = bands.TargetHigh;
            numLowTarget.Value = bands.TargetLow;
            numLow.Value = bands.TargetTooLow;
            lblHigh.BackColor = bands.ColourHigh;
            lblHighTolerance.BackColor = bands.ColourHighTolerance;
            lblTarget.BackColor = bands.ColourTarget;
            lblLowTolerance.BackColor = bands.ColourLowTolerance;
            lblLow.BackColor = bands.ColourLow;
        }

        protected override void Save()
        {
            var bands = Settings.Sheep.Charts.WeightColumnChart;
            bands.TargetTooHigh = numHigh.AsDecimal;
            bands.TargetHigh = numHighTarget.AsDecimal;
            bands.TargetLow = numLowTarget.AsDecimal;
            bands.TargetTooLow = numLow.AsDecimal;
            bands.ColourHigh = lblHigh.BackColor;
            bands.ColourHighTolerance = lblHighTolerance.BackColor;
            bands.ColourTarget = lblTarget.BackColor;
            bands.ColourLowTolerance = lblLowTolerance.BackColor;
            bands.ColourLow = lblLow.BackColor;
            Settings.Sheep.Save();
        }

        private void Label_Click(object sender, EventArgs e)
        {
            var lbl = (Label)sender;
            using (var cd = new ColorDialog { Color = lbl.BackColor })
                if (cd.ShowDialog() == DialogResult.OK)
                    lbl.BackColor = cd.Color;
        }

        private void Label_BackColorChanged(object sender, EventArgs e)
        {
            var lbl = (Label)sender;
            lbl.ForeColor = ValraLin.Drawing.Colour.PerceivedBrightness(lbl.BackColor) > 130 ? Color.Black : Color.White;
        }
    }
}
