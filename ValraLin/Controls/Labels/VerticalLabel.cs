/*
 * Draws its text rotated so it reads from bottom to top. Setting Text or TextAlign, or resizing,
 * invalidates the control so OnPaint runs again. OnPaint fills the control with its back colour,
 * turns the coordinate system, works out two offsets from the alignment and then draws the string.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ValraLin.Controls.Labels {

    public class VerticalLabel : Control {

        private string labelText;
        private ContentAlignment labelTextAlign;

        public VerticalLabel() {
            // BottomLeft leaves both offsets at 0, so the text starts at the bottom-left corner.
            labelTextAlign = ContentAlignment.BottomLeft;
        }

        /// <summary>
        /// The pens and brushes created here are disposed once the text has been drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {

            var containerBackColor = BackColor;
            // A zero-width pen in the back colour makes the border blend into the fill.
            var borderPen = new Pen(containerBackColor, 0);
            var containerColorBrush = new SolidBrush(containerBackColor);
            var textBrush = new SolidBrush(ForeColor);

            base.OnPaint(e);

            var lblLabelWidth = (float)Size.Width;
            var lblLabelHeight = (float)Size.Height;

            e.Graphics.DrawRectangle(borderPen, 0, 0, lblLabelWidth, lblLabelHeight);
            e.Graphics.FillRectangle(containerColorBrush, 0, 0, lblLabelWidth, lblLabelHeight);

            float t_X, t_Y;

            t_X = 0;
            t_Y = lblLabelHeight;

            // Moving the origin to the bottom-left corner and rotating 270 degrees makes text x
            // run up the control and text y run to the right. The string's measured width is
            // therefore set against the control's height, and its height against the control's
            // width.
            e.Graphics.TranslateTransform(t_X, t_Y);
            e.Graphics.RotateTransform(270);                        //To control the way of rotation

            //Alignment in Vertical
            float s1 = 0;
            // Centre alignments centre the text along the height. With a height of 100 and a text
            // width of 40, s1 = 30, which is 30 pixels up from the bottom.
            if (labelTextAlign == ContentAlignment.BottomCenter ||
                labelTextAlign == ContentAlignment.MiddleCenter ||
                labelTextAlign == ContentAlignment.TopCenter) {
                SizeF MsizeString = e.Graphics.MeasureString(labelText, Font);
                s1 = (Size.Height - MsizeString.Width) / 2;
            }

            // Right alignments end the text at the top edge. With the same numbers, s1 = 60.
            if (labelTextAlign == ContentAlignment.BottomRight ||
                labelTextAlign == ContentAlignment.MiddleRight ||
                labelTextAlign == ContentAlignment.TopRight) {
                SizeF MsizeString = e.Graphics.MeasureString(labelText, Font);
                s1 = Size.Height - MsizeString.Width;
            }

            //Alignment in Horizontal
            float s2 = 0;
            if (labelTextAlign == ContentAlignment.MiddleCenter ||
                labelTextAlign == ContentAlignment.MiddleLeft ||
                labelTextAlign == ContentAlignment.MiddleRight) {
                SizeF MsizeString = e.Graphics.MeasureString(labelText, Font);
                s2 = (Size.Width - MsizeString.Height) / 2;
            }

            // Top alignments push the text to the right edge. With a width of 30 and a text height
            // of 15, s2 = 15.
            if (labelTextAlign == ContentAlignment.TopCenter ||
                labelTextAlign == ContentAlignment.TopLeft ||
                labelTextAlign == ContentAlignment.TopRight) {
                SizeF MsizeString = e.Graphics.MeasureString(labelText, Font);
                s2 = Size.Width - MsizeString.Height;
            }

            e.Graphics.DrawString(labelText, Font, textBrush, s1, s2);

            textBrush.Dispose();
            containerColorBrush.Dispose();
            borderPen.Dispose();
        }

        /// <summary>
        /// The offsets depend on Size, so the control is repainted whenever it is resized.
        /// </summary>
        protected override void OnResize(System.EventArgs e) {
            Invalidate();
            base.OnResize(e);
        }

        #region Properties

        [Category("VerticalLabel"), Description("Text is displayed vertiaclly in container")]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public override string Text {
            get { return labelText; }
            set {
                labelText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Alignment of the text within the container
        /// </summary>
        [Category("VerticalLabel"), Description("Text Alignment")]
        public ContentAlignment TextAlign {
            get { return labelTextAlign; }
            set {
                labelTextAlign = value;
                Invalidate();
            }
        }

        #endregion
    }

}
