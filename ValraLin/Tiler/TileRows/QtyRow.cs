/*
 * A row control that shows a name on the left and one right-aligned quantity, framed by one-pixel
 * divider labels. The Qty, Suffix and OutputFormat setters each rebuild the quantity text from the
 * stored qty, format and suffix, so they can be set in any order. Condition, once set, maps the
 * quantity to a background color for both the name and quantity labels. Clicks on any child label
 * are raised as the row's own Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Tiler.TileRows
{
    public partial class QtyRow : UserControl
    {
        /// <summary>
        /// Kept apart from the label text, so Clear can blank the display without losing the value.
        /// </summary>
        private decimal qty;
        private Func<decimal, Color> condition;
        private string suffix;
        private string outputFormat;

        public QtyRow()
        {
            InitializeComponent();

            this.qty = 0;
            this.suffix = string.Empty;
            this.outputFormat = "#0";
        }


        /// <summary>
        /// The setter stores the value with one leading space for padding. The getter removes only
        /// that one space: setting "  A" stores "   A" and returns "  A".
        /// </summary>
        [DefaultValue("Row")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                if (lblName.Text.StartsWith(" "))
                    return new string(lblName.Text.Skip(1).ToArray());
                else
                    return lblName.Text;
            }
            set
            {
                lblName.Text = " " + value;
            }
        }

        [DefaultValue(typeof(Color), "255, 255, 255")]
        public override Color BackColor
        {
            // Reads only the name label. A non-null Condition overwrites both labels whenever Qty
            // or Condition is set.
            get { return lblName.Appearance.BackColor; }
            set
            {
                lblName.Appearance.BackColor = value;
                lblQty.Appearance.BackColor = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal Qty
        {
            get { return this.qty; }
            set
            {
                this.qty = value;
                // The color is applied before the text is rebuilt. With format "#0" and suffix "
                // kg", a qty of 7.5 shows "8 kg".
                if (condition != null)
                    lblName.Appearance.BackColor = lblQty.Appearance.BackColor = condition(qty);

                this.lblQty.Text = qty.ToString(this.outputFormat) + this.suffix;
            }
        }

        [DefaultValue(null)]
        public Func<decimal, Color> Condition
        {
            get { return this.condition; }
            set
            {
                this.condition = value;
                // Applied at once to the current qty, so the color does not wait for the next Qty
                // set. Setting null leaves the last color in place.
                if (condition != null)
                    lblName.Appearance.BackColor = lblQty.Appearance.BackColor = condition(qty);
            }
        }

        [DefaultValue("")]
        [Obsolete("Is suffix needed? USe TextRow for rare cases?")]
        public string Suffix
        {
            get { return this.suffix; }
            set
            {
                this.suffix = value;
                this.lblQty.Text = qty.ToString(this.outputFormat) + this.suffix;
            }
        }

        [DefaultValue("#0")]
        public string OutputFormat
        {
            get { return outputFormat; }
            set
            {
                this.outputFormat = value;

                this.lblQty.Text = qty.ToString(this.outputFormat) + this.suffix;
            }
        }

        public void Clear()
        {
            // Only the text is blanked. Qty keeps its value, and the next Qty, Suffix or
            // OutputFormat set shows it again.
            this.lblQty.Text = string.Empty;
        }


        #region Events

        private void Control_Click(object sender, EventArgs e)
        {
            // Raises the row's own Click, so handlers attached to the row run whichever child
            // label was hit.
            this.OnClick(e);
        }

        #endregion
    }
}
