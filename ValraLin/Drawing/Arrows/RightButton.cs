/*
 * Draws a filled right-pointing triangle on a borderless, unfocusable Infragistics button. The
 * constructor sets the base look, and a Paint handler fills the arrow in the chosen colour over
 * the button's surface.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;

namespace ValraLin.Drawing.Arrows
{
    public class RightButton : UltraButton
    {
        /// <summary>
        /// Fill colour for the arrow. It starts as black and is read on every paint.
        /// </summary>
        private Color arrowColour;
        public RightButton()
            : base()
        {
            // These values match the DefaultValue attributes below, so the designer treats them as
            // defaults.
            base.ShowFocusRect = false;
            base.ShowOutline = false;
            this.TabStop = false;
            base.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            arrowColour = Color.Black;
            this.Paint += new PaintEventHandler(RightButton_Paint);
        }

        [System.ComponentModel.DefaultValue(typeof(Color), "0; 0; 0")]
        public Color ArrowColour
        {
            get { return arrowColour; }
            set
            {
                arrowColour = value;
                // Forces a repaint so the arrow takes the new colour right away.
                this.Invalidate();
            }
        }
        /// <summary>
        /// Hidden with new only to attach a DefaultValue that matches the constructor; get and set
        /// pass straight through to the base.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(Infragistics.Win.UIElementButtonStyle), "FlatBorderless")]
        public new Infragistics.Win.UIElementButtonStyle ButtonStyle
        {
            get
            {
                return base.ButtonStyle;
            }
            set
            {
                base.ButtonStyle = value;
            }
        }
        [System.ComponentModel.DefaultValue(false)]
        public new Boolean ShowFocusRect
        {
            set { base.ShowFocusRect = value; }
            get { return base.ShowFocusRect; }
        }
        [System.ComponentModel.DefaultValue(false)]
        public new Boolean ShowOutline
        {
            set { base.ShowOutline = value; }
            get { return base.ShowOutline; }
        }
        [System.ComponentModel.DefaultValue(false)]
        public new Boolean TabStop
        {
            set { base.TabStop = value; }
            get { return base.TabStop; }
        }
        private void RightButton_Paint(object sender, PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(arrowColour))
            {
                // The points are top-left, right-middle and bottom-left. For example, a 20×20
                // button with padding 4,4 gives (4,4), (16,10) and (4,16).
                Point left = new Point(this.Padding.Width, this.Padding.Height);
                Point right = new Point(this.Width - this.Padding.Width, this.Height / 2);
                Point down = new Point(this.Padding.Width, this.Height - this.Padding.Height);
                e.Graphics.FillPolygon(brush, new Point[3] { left, right, down });
            }
        }
    }
}
