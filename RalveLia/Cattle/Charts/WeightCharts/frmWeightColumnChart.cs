/*
 * A settings dialog for the weight column chart. OnLoad copies four threshold numbers and five
 * colours from Settings.Cattle.Charts.WeightColumnChart into the number editors and label back
 * colours. Clicking a label opens a colour picker. Save writes every value back and persists
 * Settings.Cattle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using ValraLin.Data;
using ValraLin.Forms;

namespace RalveLia.Cattle.Charts.WeightCharts
{
    public partial class frmWeightColumnChart : EditForm
    {
        public frmWeightColumnChart()
        {
            InitializeComponent();

        }

        #region UI Methods


        protected override void Save()
        {
            // Each editor and label goes back to the setting OnLoad read it from, so the pairs
            // must match OnLoad's; note that numHigh holds TargetTooHigh, not TargetHigh.
            Settings.Cattle.Charts.WeightColumnChart.TargetTooHigh = numHigh.AsDecimal;
            Settings.Cattle.Charts.WeightColumnChart.TargetHigh = numHighTarget.AsDecimal;
            Settings.Cattle.Charts.WeightColumnChart.TargetLow = numLowTarget.AsDecimal;
            Settings.Cattle.Charts.WeightColumnChart.TargetTooLow = numLow.AsDecimal;
            Settings.Cattle.Charts.WeightColumnChart.ColourHigh = lblHigh.BackColor;
            Settings.Cattle.Charts.WeightColumnChart.ColourHighTolerance = lblHighTolerance.BackColor;
            Settings.Cattle.Charts.WeightColumnChart.ColourTarget = lblTarget.BackColor;
            Settings.Cattle.Charts.WeightColumnChart.ColourLowTolerance = lblLowTolerance.BackColor;
            Settings.Cattle.Charts.WeightColumnChart.ColourLow = lblLow.BackColor;


            Settings.Cattle.Save();
        }


        #endregion


        #region UI Event Handlers
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            SetHeader("Weight Column Chart");

            // Settings are read after base.OnLoad, so they overwrite the designer defaults of 1.
            numHigh.Value = Settings.Cattle.Charts.WeightColumnChart.TargetTooHigh;
            numHighTarget.Value = Settings.Cattle.Charts.WeightColumnChart.TargetHigh;
            numLowTarget.Value = Settings.Cattle.Charts.WeightColumnChart.TargetLow;
            numLow.Value = Settings.Cattle.Charts.WeightColumnChart.TargetTooLow;
            //GetColours
            lblHigh.BackColor = Settings.Cattle.Charts.WeightColumnChart.ColourHigh;
            // Each BackColor assignment raises Label_BackColorChanged, so the text colour is also
            // set for every loaded colour.
            lblHighTolerance.BackColor = Settings.Cattle.Charts.WeightColumnChart.ColourHighTolerance;
            lblTarget.BackColor = Settings.Cattle.Charts.WeightColumnChart.ColourTarget;
            lblLowTolerance.BackColor = Settings.Cattle.Charts.WeightColumnChart.ColourLowTolerance;
            lblLow.BackColor = Settings.Cattle.Charts.WeightColumnChart.ColourLow;
        }


        private void Label_Click(object sender, EventArgs e)
        {
            var lbl = sender as Label;

            using (ColorDialog cd = new ColorDialog())
            {
                // The dialog starts on the current colour. Cancelling leaves the label unchanged;
                // only OK assigns BackColor, which then updates the text colour.
                cd.Color = lbl.BackColor;

                if (cd.ShowDialog() == DialogResult.OK)
                {
                    lbl.BackColor = cd.Color;
                }
            }
        }

        /// <summary>
        /// Uses black text when perceived brightness is above 130 and white text at 130 or below,
        /// for contrast.
        /// </summary>
        private void Label_BackColorChanged(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = ValraLin.Drawing.Colour.PerceivedBrightness((sender as Label).BackColor) > 130 ? Color.Black : Color.White;
        }



        /// <summary>
        /// Passes KeyUp from the four number editors to the inherited NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }



        #endregion
    }
}
