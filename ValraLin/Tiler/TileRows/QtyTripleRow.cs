/*
 * A row control with a name label and three right-aligned value columns, each holding a decimal
 * shown with one shared format string. Setting First, Second or Thrid stores the value and redraws
 * only its own label. OutputFormat redraws all three labels from the stored values. Empty and
 * Clear change only the label text, to a dash or a blank, and keep the stored numbers, so a later
 * OutputFormat set brings them back. Clicks on a value label raise its own event, while clicks on
 * the name label and some dividers raise the control's Click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Tiler.TileRows
{
    public partial class QtyTripleRow : UserControl
    {
        private decimal first;
        private decimal second;
        private decimal thrid;

        private string outputFormat = "#0";

        /// <summary>
        /// The fields start at zero, but the value labels stay blank until a value setter or
        /// OutputFormat runs.
        /// </summary>
        public QtyTripleRow()
        {
            InitializeComponent();

            this.first = 0;
            this.second = 0;
            this.thrid = 0;
        }

        public event EventHandler FirstClicked;
        public event EventHandler SecondClicked;
        public event EventHandler ThirdClicked;

        [DefaultValue("Row")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // Trim removes all leading and trailing whitespace, not just the padding space added
            // by the setter: setting " A " reads back as "A".
            get { return lblName.Text.Trim(); }
            set { lblName.Text = " " + value; }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal First
        {
            get { return this.first; }
            set
            {
                this.first = value;

                // outputFormat starts as the declared default "#0", so until OutputFormat is changed
                // values show as whole numbers: 12.50 shows "13".
                this.lblOne.Text = first.ToString(this.outputFormat);
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal Second
        {
            get { return this.second; }
            set
            {
                this.second = value;

                this.lblTwo.Text = second.ToString(this.outputFormat);
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal Thrid
        {
            get { return this.thrid; }
            set
            {
                this.thrid = value;

                this.lblThree.Text = thrid.ToString(this.outputFormat);
            }
        }

        [DefaultValue("#0")]
        public string OutputFormat
        {
            get { return outputFormat; }
            set
            {
                // Changing the format reformats every column at once, so all three columns always
                // share the same format.
                this.outputFormat = value;

                this.lblOne.Text = first.ToString(this.outputFormat);
                this.lblTwo.Text = second.ToString(this.outputFormat);
                this.lblThree.Text = thrid.ToString(this.outputFormat);
            }
        }

        /// <summary>
        /// A dash marks a value as unavailable. Clear below shows nothing instead.
        /// </summary>
        public void Empty()
        {
            this.lblOne.Text = "-";
            this.lblTwo.Text = "-";
            this.lblThree.Text = "-";
        }

        public void Clear()
        {
            this.lblOne.Text = string.Empty;
            this.lblTwo.Text = string.Empty;
            this.lblThree.Text = string.Empty;
        }


        #region Events

        /// <summary>
        /// The null-conditional invoke makes a click with no subscribers do nothing. The sender is
        /// the row itself, not the label that was clicked.
        /// </summary>
        protected void OnFirstClicked(EventArgs e)
        {
            FirstClicked?.Invoke(this, e);
        }

        protected void OnSecondClicked(EventArgs e)
        {
            SecondClicked?.Invoke(this, e);
        }

        protected void OnThirdClicked(EventArgs e)
        {
            ThirdClicked?.Invoke(this, e);
        }

        #endregion

        #region Events

        private void Control_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        /// <summary>
        /// A click on a value label raises only its own column event, not the row's Click.
        /// </summary>
        private void lblOne_Click(object sender, EventArgs e)
        {
            OnFirstClicked(e);
        }

        private void lblTwo_Click(object sender, EventArgs e)
        {
            OnSecondClicked(e);
        }

        private void lblThree_Click(object sender, EventArgs e)
        {
            OnThirdClicked(e);
        }

        #endregion
    }
}
