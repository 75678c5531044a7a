/*
 * Shows a value in a bordered box with optional text at its right; each property reads and writes
 * an inner label directly.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Controls.Labels
{
    public partial class PaddedDataLabel : UserControl
    {
        #region Constructors

        public PaddedDataLabel()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Hides the inherited Text so it forwards to the value label.
        /// </summary>
        public string Text
        {
            get { return this.lblValue.Text; }
            set { this.lblValue.Text = value; }
        }

        [DefaultValue("")]
        public string RightText
        {
            get { return this.lblRightText.Text; }
            set { this.lblRightText.Text = value; }
        }

        /// <summary>
        /// Pixel width of the right-docked strip between the value and the divider before the right
        /// text.
        /// </summary>
        [DefaultValue(1)]
        public int SpacerWidth
        {
            get { return this.lblPadder.Width; }
            set { this.lblPadder.Width = value; }
        }

        #endregion Properties
    }
}
