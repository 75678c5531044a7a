namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    #region Namespaces

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RalveLia.Data;
    using ValraLin.Data;

    #endregion Namespaces

    /// <summary>Panel that shows information about ScotMoves Cross Check.</summary>
    public partial class SmCrossCheckPanel : UserControl
    {
        #region Private Variables

        #region Private Instance

        /// <summary>Whether the right divider should be shown.</summary>
        private bool rightDivider;

        /// <summary>Whether the bottom divider should be shown.</summary>
        private bool bottomDivider;

        #endregion Private Variables

        #endregion Private Instance

        #region Constructors

        /// <summary>Initialises a new instance of the <see cref="SmCrossCheckPanel"/> class.</summary>
        public SmCrossCheckPanel()
        {
            this.InitializeComponent();

            // These values must stay in step with the DefaultValue attributes. The designer does
            // not serialize a value equal to its DefaultValue, so a mismatch would silently revert
            // designer settings to these constructor values.
            this.BackColourTrue = Color.Green;
            this.BackColourFalse = Color.Red;
            this.ForeColourTrue = Color.White;
            this.ForeColourFalse = Color.White;

            // The fields are set directly because the designer already shows the right divider and
            // hides the bottom one.
            this.rightDivider = true;
            this.bottomDivider = false;
        }

        #endregion Constructors

        #region Properties

        #region Public Instance

        /// <summary>Gets or sets the custom BackColour when the cross check is up to date.</summary>
        [DefaultValue(typeof(Color), "Green")]
        public Color BackColourTrue { get; set; }

        /// <summary>Gets or sets the custom BackColour when the cross check is out of date.</summary>
        [DefaultValue(typeof(Color), "Red")]
        public Color BackColourFalse { get; set; }

        /// <summary>Gets or sets the custom ForeColour when the cross check is up to date.</summary>
        [DefaultValue(typeof(Color), "White")]
        public Color ForeColourTrue { get; set; }

        /// <summary>Gets or sets the custom ForeColour when the cross check is out of date.</summary>
        [DefaultValue(typeof(Color), "White")]
        public Color ForeColourFalse { get; set; }

        /// <summary>Gets or sets a value indicating whether the control should have a divider on the right.</summary>
        [DefaultValue(true)]
        public bool RightDivider
        {
            get => this.rightDivider;
            set
            {
                // Once disposed, a set is ignored and the getter keeps returning the previous
                // value.
                if (this.IsDisposed) return;

                this.rightDivider = value;
                this.lblRightDivider.Visible = value;
            }
        }

        /// <summary>Gets or sets a value indicating whether the control should have a divider on the bottom.</summary>
        [DefaultValue(false)]
        public bool BottomDivider
        {
            get => this.bottomDivider;
            set
            {
                if (this.IsDisposed) return;

                this.bottomDivider = value;
                this.lblBottomDivider.Visible = value;
            }
        }

        #endregion Public Instance

        #endregion Properties

        #region Methods

        #region Public Instance

        /// <summary>
        /// Reload the last cross check date on the screen
        /// </summary>
        public void Reload()
        {
            var lastCrossCheck = Globals.BusinessDetails.WebServices.LastScotMovesCrossCheck;
            // BLANK_DATE means no cross check has been recorded.
            this.lblDate.Text = lastCrossCheck == Constants.BLANK_DATE ? "None" : lastCrossCheck.ToShortDateString();

            // This counts as up to date only within one calendar month. A check on 15 Jan stays
            // green until 14 Feb and turns red on 15 Feb, unless it carries a time of day, because
            // Today is midnight. AddMonths clamps month ends, so 31 Jan runs to 28 or 29 Feb. A
            // blank date is always red. The constructor does not call Reload, so the designer's
            // white background shows until it is called.
            if (lastCrossCheck != Constants.BLANK_DATE && lastCrossCheck.AddMonths(1) > System.DateTime.Today)
            {
                this.BackColor = this.BackColourTrue;
                this.ForeColor = this.ForeColourTrue;
            }
            else
            {
                this.BackColor = this.BackColourFalse;
                this.ForeColor = this.ForeColourFalse;
            }
        }

        #endregion Public Instance

        #endregion Methods

        #region Events/Event Handlers

        #region Private Instance

        /// <summary>Raises the Click event to every control on the panel</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A MouseEventArgs that contains the event data.</param>
        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks on the child labels are re-raised as the panel's own MouseClick. The
            // coordinates stay relative to the label that was clicked, not to the panel.
            this.OnMouseClick(e);
        }

        #endregion Private Instance

        #endregion Events/Event Handlers

        #region Disposal

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Disposal
    }
}
