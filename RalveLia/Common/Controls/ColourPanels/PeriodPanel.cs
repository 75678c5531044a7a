/*
 * Shows a year above a clickable month-range text on a tile whose colours depend on whether the
 * period is marked valid. IsValid picks the zero colour pair when true and the non-zero pair when
 * false, then paints the panel and both labels. Each colour setter stores its colour and repaints
 * only its back or fore side, using the current isValid. The divider properties show or hide
 * one-pixel edge labels, and clicks on the labels are forwarded as the panel's MouseClick.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Common.Controls.ColourPanels
{
    using Drawing = System.Drawing;

    public partial class PeriodPanel : UserControl
    {
        /// <summary>
        /// Colour pairs chosen by isValid: the zero pair when valid, the non-zero pair when not.
        /// </summary>
        Drawing.Color zeroBackColour;
        Drawing.Color nonZeroBackColour;
        Drawing.Color zeroForeColour;
        Drawing.Color nonZeroForeColour;
        bool rightDivider;
        bool bottomDivider;
        /// <summary>
        /// Year is kept as an int here, while the label holds its text form.
        /// </summary>
        int year;
        bool isValid;

        public PeriodPanel()
        {
            this.InitializeComponent();

            this.zeroBackColour = Drawing.Color.Green;
            this.nonZeroBackColour = Drawing.Color.Red;
            this.zeroForeColour = Drawing.Color.White;
            this.nonZeroForeColour = Drawing.Color.White;
            this.rightDivider = true;
            this.bottomDivider = false;
            this.year = 2015;
            // Assigned through the property rather than the field, so the valid colours are
            // painted on the panel and labels as soon as the control is built. This relies on the
            // colour fields being set on the lines above first.
            this.IsValid = true;
        }

        [DefaultValue(2015)]
        public int Year
        {
            get { return this.year; }
            set
            {
                // Example: 2016 is stored and shown as the text "2016". No range check is made, so
                // any int, negative ones included, is accepted and shown.
                this.year = value;
                this.lblYear.Text = value.ToString();
            }
        }

        [DefaultValue("Jan-Dec")]
        public string Months
        {
            // Months has no field of its own; the label's text is the stored value.
            get { return this.lblMonths.Text; }
            set { this.lblMonths.Text = value; }
        }

        [DefaultValue(true)]
        public bool IsValid
        {
            get { return this.isValid; }
            set
            {
                this.isValid = value;
                // Both the back and fore colours are repainted because the flag switches both
                // pairs at once.
                this.BackColor = this.lblYear.Appearance.BackColor = this.lblMonths.Appearance.BackColor = (value ? this.zeroBackColour : this.nonZeroBackColour);
                this.ForeColor = this.lblYear.Appearance.ForeColor = this.lblMonths.Appearance.ForeColor = (value ? this.zeroForeColour : this.nonZeroForeColour);
            }
        }

        [DefaultValue(typeof(Drawing.Color), "Green")]
        public Drawing.Color BackColourZero
        {
            get { return this.zeroBackColour; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }
                this.zeroBackColour = value;
                // Only the back side is repainted, and the new colour shows only when it belongs
                // to the current state. Setting the zero colour while isValid is false just stores
                // it for later.
                this.BackColor = this.lblYear.Appearance.BackColor = this.lblMonths.Appearance.BackColor = (this.isValid ? this.zeroBackColour : this.nonZeroBackColour);
            }
        }

        [DefaultValue(typeof(Drawing.Color), "Red")]
        public Drawing.Color BackColourNonZero
        {
            get { return this.nonZeroBackColour; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }
                this.nonZeroBackColour = value;
                this.BackColor = this.lblYear.Appearance.BackColor = this.lblMonths.Appearance.BackColor = (this.isValid ? this.zeroBackColour : this.nonZeroBackColour);
            }
        }

        [DefaultValue(typeof(Drawing.Color), "White")]
        public Drawing.Color ForeColourZero
        {
            get { return this.zeroForeColour; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }
                this.zeroForeColour = value;
                // As with the back colours, only the fore side is repainted, using whichever pair
                // isValid currently selects.
                this.ForeColor = this.lblYear.Appearance.ForeColor = this.lblMonths.Appearance.ForeColor = (this.isValid ? this.zeroForeColour : this.nonZeroForeColour);
            }
        }

        [DefaultValue(typeof(Drawing.Color), "White")]
        public Drawing.Color ForeColourNonZero
        {
            get { return this.nonZeroForeColour; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }
                this.nonZeroForeColour = value;
                this.ForeColor = this.lblYear.Appearance.ForeColor = this.lblMonths.Appearance.ForeColor = (this.isValid ? this.zeroForeColour : this.nonZeroForeColour);
            }
        }

        [DefaultValue(true)]
        public bool RightDivider
        {
            get { return this.rightDivider; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }
                // The field and the label's Visible are changed together, so the getter matches
                // what is drawn.
                this.rightDivider = value;
                this.lblRightDivider.Visible = value;
            }
        }

        [DefaultValue(false)]
        public bool BottomDivider
        {
            get { return this.bottomDivider; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }
                this.bottomDivider = value;
                this.lblBottomDivider.Visible = value;
            }
        }

        #region UserControl

        [Browsable(false)]
        [Bindable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string Text
        {
            // Hides the inherited Text with a read-only empty string and keeps it out of the
            // designer, data binding and serialization; the shown text is set through Year and
            // Months.
            get { return string.Empty; }
        }

        #endregion UserControl

        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            // The designer wires lblYear and lblMonths to this handler, so handlers on the panel
            // also see clicks on its labels. The args keep the clicked label's own coordinates.
            this.OnMouseClick(e);
        }
    }
}
