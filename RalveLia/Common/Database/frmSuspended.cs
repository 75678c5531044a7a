/*
 * A topmost warning dialog, built on EditForm, shown while the databases are suspended. A yellow
 * panel holds a warning icon and a formatted label; the label's text comes from the form's
 * resources, and its [TELEPHONE] placeholder is replaced with the company telephone number. The
 * parameterless constructor passes an empty save text on to the other constructor, which builds
 * the controls before it touches them and sets SaveText last. The cancel button is labelled
 * "Close".
 */
namespace RalveLia.Common.Database
{
    using ValraLin;
    using ValraLin.Forms;
    using ValraLin.Images;
    using Size32x32 = ValraLin.Images.Size32x32;

    /// <summary>
    /// The suspended message that can be opened while the databases are suspended.
    /// </summary>
    public class frmSuspended : EditForm
    {
        #region Fields

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the null check in
        /// Dispose passes over it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Yellow panel starting below the 48-pixel header and holding the icon and the label; it
        /// is added to Controls after pnlButtons, so the last SetChildIndex puts it in front.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWarning;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWarning;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="frmSuspended"/> class.
        /// </summary>
        public frmSuspended()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmSuspended"/> class.
        /// </summary>
        /// <param name="saveText">The text to use for the save button.</param>
        public frmSuspended(string saveText)
        {
            // Must run first, because the lines below use picWarning and lnkWarning, which it
            // creates.
            this.InitializeComponent();

            this.SetHeader("Suspended");
            this.picWarning.Image = Size32x32.Normal.Warning;
            // The [TELEPHONE] placeholder in the warning text is filled from the company settings
            // each time the form is built.
            this.lnkWarning.Replace("[TELEPHONE]", RalveLia.Data.Settings.Software.Company.Telephone);
            // Set after InitializeComponent, which sets SaveText to an empty string and would
            // overwrite any earlier value.
            this.SaveText = saveText;
        }

        #endregion Constructor

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not from a finalizer; base
            // disposal runs in both cases.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSuspended));
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.picWarning = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lnkWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();

            // pnlButtons
            this.pnlButtons.Location = new System.Drawing.Point(0, 343);
            this.pnlButtons.Size = new System.Drawing.Size(344, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";

            // ultraPanel1
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 100);
            this.ultraPanel1.Appearance = appearance1;
            this.ultraPanel1.ClientArea.Controls.Add(this.picWarning);
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkWarning);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(344, 296);
            this.ultraPanel1.TabIndex = 675;
            this.ultraPanel1.UseAppStyling = false;
            this.ultraPanel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

            // picWarning
            appearance2.BackColor = System.Drawing.Color.FromArgb(255, 255, 100);
            this.picWarning.Appearance = appearance2;
            this.picWarning.BackColor = System.Drawing.Color.FromArgb(255, 255, 100);
            this.picWarning.BackColorInternal = System.Drawing.Color.FromArgb(255, 255, 170);
            this.picWarning.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWarning.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picWarning.Location = new System.Drawing.Point(156, 24);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(32, 32);
            this.picWarning.StyleSetName = "Custom";
            this.picWarning.TabIndex = 658;

            // lnkWarning
            appearance3.BackColor = System.Drawing.Color.FromArgb(255, 255, 100);
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Top";
            this.lnkWarning.Appearance = appearance3;
            this.lnkWarning.Location = new System.Drawing.Point(8, 64);
            this.lnkWarning.Name = "lnkWarning";
            this.lnkWarning.Padding = new System.Drawing.Size(16, 8);
            this.lnkWarning.Size = new System.Drawing.Size(328, 184);
            this.lnkWarning.StyleSetName = "Custom";
            this.lnkWarning.TabIndex = 657;
            this.lnkWarning.TabStop = true;
            this.lnkWarning.Value = resources.GetString("lnkWarning.Value");

            // frmSuspended
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(344, 391);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Warning;
            this.Name = "frmSuspended";
            this.SaveText = "";
            this.ShowInTaskbar = true;
            this.Text = "Suspended";
            this.Theme = ValraLin.Data.Enums.Theme.Warning;
            this.TopMost = true;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Private Methods
    }
}
