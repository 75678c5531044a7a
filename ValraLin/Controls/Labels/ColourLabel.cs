/*
 * Shows a colour as the background of an inner label and lets the user pick a new one by clicking
 * it. Both the Colour setter and the click handler set the background, choose black or white text
 * for contrast, then raise ColourChanged.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Drawing;

namespace ValraLin.Controls.Labels
{
    [Obsolete("Use Infragistics UltraColorPicker")]
    public partial class ColourLabel : UserControl
    {
        public ColourLabel()
        {
            InitializeComponent();
        }

        [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "White")]
        public System.Drawing.Color Colour
        {
            get { return lblColour.BackColor; }
            set
            {
                lblColour.BackColor = value;
                // Text turns black when perceived brightness is above 130; exactly 130 or less
                // gives white text.
                lblColour.ForeColor = ValraLin.Drawing.Colour.PerceivedBrightness(lblColour.BackColor) > 130 ? System.Drawing.Color.Black : System.Drawing.Color.White;

                if (ColourChanged != null) { ColourChanged(this, EventArgs.Empty); }
            }
        }

        public event EventHandler ColourChanged;

        private void lblColour_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // Cancelling the dialog leaves the colour unchanged and raises no event.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    lblColour.BackColor = dlg.Color;
                    lblColour.ForeColor = ValraLin.Drawing.Colour.PerceivedBrightness(lblColour.BackColor) > 130 ? System.Drawing.Color.Black : System.Drawing.Color.White;

                    if (ColourChanged != null) { ColourChanged(this, EventArgs.Empty); }
                }
            }
        }
    }
}
