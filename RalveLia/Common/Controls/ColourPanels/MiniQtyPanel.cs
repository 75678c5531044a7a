/*
 * Shows an integer quantity above a clickable description on a small tile whose background and
 * text colours follow the quantity's state. Each colour property and Qty store their value and
 * then call SetColours, which paints the panel and both labels with one of three colour pairs
 * chosen from qty: -1 for a calculating state, 0, or any other value. The divider properties show
 * or hide one-pixel labels docked at the right and bottom edges. Clicks on the child labels are
 * forwarded, so the panel raises a single MouseClick event.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Common.Controls.ColourPanels
{
    using Drawing = System.Drawing;

    public partial class MiniQtyPanel : UserControl
    {
        /// <summary>
        /// Colour pairs for the three states that SetColours picks between; each pair is a back
        /// colour and a fore colour.
        /// </summary>
        Drawing.Color zeroBackColour;
        Drawing.Color nonZeroBackColour;
        Drawing.Color zeroForeColour;
        Drawing.Color nonZeroForeColour;
        Drawing.Color calcBackColour;
        Drawing.Color calcForeColour;
        /// <summary>
        /// These mirror the visibility of the divider labels; the start values true and false match
        /// the designer, where only the bottom divider is hidden.
        /// </summary>
        bool rightDivider;
        bool bottomDivider;
        /// <summary>
        /// Quantity shown on the tile; -1 is the calculating state and is displayed as a dash.
        /// </summary>
        int qty;

        public MiniQtyPanel()
        {
            // InitializeComponent must run first because it creates the labels that the setters
            // write to. The fields below are only assigned, so nothing is repainted here; the
            // designer's background stays until a colour setter or Qty calls SetColours.
            this.InitializeComponent();

            this.zeroBackColour = Drawing.Color.Green;
            this.nonZeroBackColour = Drawing.Color.Red;
            this.zeroForeColour = Drawing.Color.White;
            this.nonZeroForeColour = Drawing.Color.White;
            this.calcBackColour = Drawing.Color.White;
            this.calcForeColour = Drawing.Color.Black;
            this.rightDivider = true;
            this.bottomDivider = false;
            this.qty = 0;
        }

        [DefaultValue(typeof(Drawing.Color), "Green")]
        public Drawing.Color BackColourZero
        {
            get { return this.zeroBackColour; }
            set
            {
                // Once the control is disposed, the setter drops the value silently, so the getter
                // keeps returning the old colour.
                if (this.IsDisposed)
                {
                    return;
                }
                this.zeroBackColour = value;
                this.SetColours();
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
                this.SetColours();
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
                this.SetColours();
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
                this.SetColours();
            }
        }

        [DefaultValue(typeof(Drawing.Color), "White")]
        public Drawing.Color BackColourCalculating
        {
            get { return this.calcBackColour; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }
                this.calcBackColour = value;
                this.SetColours();
            }
        }

        [DefaultValue(typeof(Drawing.Color), "Black")]
        public Drawing.Color ForeColourCalculating
        {
            get { return this.calcForeColour; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }
                this.calcForeColour = value;
                this.SetColours();
            }
        }

        [DefaultValue("Description")]
        public string Description
        {
            // Description has no field of its own; the getter returns whatever the label holds.
            get { return this.lblDescription.Text; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }

                this.lblDescription.Text = value;
            }
        }

        [DefaultValue(0)]
        public int Qty
        {
            get { return this.qty; }
            set
            {
                if (this.IsDisposed)
                {
                    return;
                }

                // The field is set before SetColours because SetColours reads qty to choose the
                // colour pair. Example: 5 shows "5" in the non-zero colours, -1 shows "-" in the
                // calculating colours, and -3 shows "-3" in the non-zero colours because only -1
                // is treated specially.
                this.qty = value;
                this.SetColours();
                this.lblQty.Text = (qty == -1 ? "-" : value.ToString());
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

        private void SetColours()
        {
            if (this.IsDisposed)
            {
                return;
            }
            // Exactly one branch runs: -1 selects the calculating pair, 0 the zero pair, and every
            // other value, negative ones included, the non-zero pair. Each chained assignment sets
            // the same colour on the panel and on both labels' appearances, so the tile reads as
            // one block of colour.
            if (this.qty == -1)
            {
                this.BackColor = this.lblQty.Appearance.BackColor = this.lblDescription.Appearance.BackColor = this.calcBackColour;
                this.ForeColor = this.lblQty.Appearance.ForeColor = this.lblDescription.Appearance.ForeColor = this.calcForeColour;
            }
            else if (this.qty == 0)
            {
                this.BackColor = this.lblQty.Appearance.BackColor = this.lblDescription.Appearance.BackColor = this.zeroBackColour;
                this.ForeColor = this.lblQty.Appearance.ForeColor = this.lblDescription.Appearance.ForeColor = this.zeroForeColour;
            }
            else
            {
                this.BackColor = this.lblQty.Appearance.BackColor = this.lblDescription.Appearance.BackColor = this.nonZeroBackColour;
                this.ForeColor = this.lblQty.Appearance.ForeColor = this.lblDescription.Appearance.ForeColor = this.nonZeroForeColour;
            }
        }

        #region UserControl
        [Browsable(false)]
        [Bindable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string Text
        {
            // Hides the inherited Text with a read-only property that returns an empty string. The
            // attributes keep it out of the designer, data binding and serialization; displayed
            // text goes through Qty and Description instead.
            get { return string.Empty; }
        }
        #endregion UserControl

        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            // The designer wires both labels' MouseClick to this handler, so a click on either
            // label raises the panel's MouseClick. The event args are passed on unchanged, so
            // their coordinates are those of the clicked label.
            this.OnMouseClick(e);
        }
    }
}
