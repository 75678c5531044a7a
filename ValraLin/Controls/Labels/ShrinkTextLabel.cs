using System.ComponentModel;
using System.Drawing;

using Infragistics.Win.Misc;

namespace ValraLin.Controls.Labels {

    /// <summary>
    /// Infragistics Ultra label control that auto reduces the font to try and fit the text in available space
    /// <para>Also disables the mnemonic '&amp;' by default</para>
    /// </summary>
    public class ShrinkTextLabel : UltraLabel {

        private float standardFont = 9.75f;
        private float textBuffer = 0f;

        /// <summary>
        /// The standard font is a 'container' value - it holds the user's font size that is then shrunk to fit the control's available width by decrementing by the Reduction Increment<para />The maximum decrement is 10 points i.e. beyond that the label will not show any text
        /// <para>Default is [9.75f]</para>
        /// </summary>
        [DefaultValue(9.75f)]
        public float StandardFont {
            get { return standardFont; }
            set {
                standardFont = value;

                //fire resizing
                ResizeFont();
            }
        }

        /// <summary>
        /// The decrement (too much detail?) Anyway, this is the amount the label will reduce the 'holding' Standard Font by in order to try and fit the text into the available space<para/>
        /// The smaller the value the longer it will take to calculate, so smaller fonts will take longer
        /// <para>Default is [0.25f]</para>
        /// </summary>
        [DefaultValue(0.25f)]
        public float ReductionIncrement { get; set; } = 0.25f;

        /// <summary>
        /// In some cases the label cannot fit all the text and what is left behind looks 'wrong', set this to a slightly -ve value to allow the label to understate the available space and garauntee no left-over text
        /// <para>Default is [0f -- i.e., dead on the available width]</para>
        /// </summary>
        [DefaultValue(0f)]
        public float TextBuffer {
            get { return textBuffer; }
            set {
                textBuffer = value;
                ResizeFont();
            }
        }

        /// <summary>
        /// The Text for the label [string.Empty]
        /// </summary>
        [DefaultValue("")]
        new public string Text {
            get { return base.Text; }
            set {
                base.Text = value;
                ResizeFont();
            }
        }

        protected override void OnSizeChanged(System.EventArgs e) {
            base.OnSizeChanged(e);
            ResizeFont();
        }


        /// <summary>
        /// Runs on every text, size, buffer and standard-size change, and creates a graphics handle
        /// and one font per step each time.
        /// </summary>
        private void ResizeFont() {
            //just in case
            using Graphics MyGraphics = CreateGraphics();

            //Measure string.
            float MyAvailableWidth = CalculateWidthAvailable(Width);

            //set font
            float fs = standardFont + ReductionIncrement;
            // Starting one unit above the available width forces at least one pass of the loop,
            // and the extra increment added to fs is taken off on that first pass, so the first
            // size measured is StandardFont itself.
            float sw = MyAvailableWidth + 1f;

            // Each pass lowers the size by ReductionIncrement and measures again; with 9.75 and
            // 0.25 it tries 9.75, 9.5, 9.25 and so on until the text fits. A zero or negative
            // increment never ends the loop unless the text already fits.
            while (sw > MyAvailableWidth) {
                fs -= ReductionIncrement;

                // Once the size reaches zero the font is clamped to 1 point and the search stops,
                // even if the text still overflows.
                if (fs <= 0f) {
                    fs = 1;
                    break;
                } else {
                    using var MyFont = new Font(Appearance.FontData.Name, fs);
                    sw = MyGraphics.MeasureString(Text, MyFont).Width + textBuffer;
                }
            }

            // The chosen size is written to the appearance, not to StandardFont, so every later
            // resize starts again from the stored full size.
            Appearance.FontData.SizeInPoints = fs;
        }

        /// <summary>The width left for the text: the given width less the padding on both sides.</summary>
        private float CalculateWidthAvailable(int width) => width - Padding.Width * 2;
    }
}
