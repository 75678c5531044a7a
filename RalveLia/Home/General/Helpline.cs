/*
 * Builds a help tile whose three labels sit in the inherited content panel. The constructor
 * creates the controls, tags the tile with its panel key, and sets the button images and a tooltip
 * built from the support settings. When the tile's background work completes, Complete copies the
 * telephone and e-mail settings into their labels. A button click runs the base handler and then
 * opens the tutorial video, while a click on the e-mail label starts a message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinProgressBar;
using ValraLin.Tiler;
using ValraLin.Data;

namespace RalveLia.Home.General
{
    /// <summary>
    /// Start-page tile showing support contacts; the button opens a tutorial video and the e-mail
    /// label opens a new message.
    /// </summary>
    public class Helpline : Tile
    {
        private IContainer components;
        private UltraLabel ultraLabel1;
        private UltraLabel lblTelephone;
        private UltraLabel lblEmail;

        public Helpline() : base()
        {
            InitializeComponent();

            key = PanelType.General.Helpline;

            Button(Common.Images.Size32x32.Normal.PlayBlue, Common.Images.Size32x32.Hot.PlayBlue);
            // Telephone and e-mail come from settings, so the tooltip and labels always match each
            // other.
            ButtonToolTip("Help", "For help using " + Data.Settings.Software.Product.Name + " try watching the helpful tutorial videos throughout the software by clicking the help button in the top right corner. Alternatively either give us a call on "+Data.Settings.Software.Support.Telephone+" or send us an email at "+Data.Settings.Software.Support.Email);

        }

        #region Methods

        #region Overrides

        protected override void Complete(RunWorkerCompletedEventArgs e)
        {
            // Replaces the designer placeholder text with the configured contacts once the tile's
            // work completes.
            this.lblTelephone.Text = Data.Settings.Software.Support.Telephone;
            this.lblEmail.Text = Data.Settings.Software.Support.Email;
        }

        protected override void OnButtonClick(EventArgs e)
        {
            // The base handler runs first, so whatever it does happens before the video link
            // opens.
            base.OnButtonClick(e);

            ValraLin.Data.Net.Internet.OpenLink("https://www.vendor.example/help/videos/product/general/tutorial.mp4");
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only on explicit disposal;
            // base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Events

        /// <summary>
        /// Wired in InitializeComponent; the hand cursor on this label marks it as clickable.
        /// </summary>
        private void lblEmail_Click(object sender, EventArgs e)
        {
            // The address is read from settings at click time, not from the label's text.
            ValraLin.Data.Net.Internet.OpenEmail(Data.Settings.Software.Support.Email);
        }

        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Layout is suspended on the client area, the panel and the tile while the labels are
        /// added, then resumed with false, so no immediate layout pass is forced.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new UltraLabel();
            this.lblTelephone = new UltraLabel();
            this.lblEmail = new UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblTelephone);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlContent.ClientArea.Controls.Add(this.lblEmail);
            // 
            // pnlContent
            // 
            this.pnlContent.Size = new System.Drawing.Size(328, 95);
            // 
            // ultraLabel1
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(56, 29);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(264, 16);
            this.ultraLabel1.StyleSetName = "Custom";
            this.ultraLabel1.TabIndex = 677;
            this.ultraLabel1.Text = "Get in touch we are here to help!";
            // 
            // lblTelephone
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 12F;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(59, 89, 152);
            appearance2.TextHAlignAsString = "Center";
            this.lblTelephone.Appearance = appearance2;
            this.lblTelephone.Location = new System.Drawing.Point(64, 52);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(248, 16);
            this.lblTelephone.StyleSetName = "Custom";
            this.lblTelephone.TabIndex = 681;
            this.lblTelephone.Text = "0100 000 0000";
            // 
            // lblEmail
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9F;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(59, 89, 152);
            appearance3.TextHAlignAsString = "Center";
            this.lblEmail.Appearance = appearance3;
            this.lblEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEmail.Location = new System.Drawing.Point(64, 70);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(248, 16);
            this.lblEmail.StyleSetName = "Custom";
            this.lblEmail.TabIndex = 682;
            this.lblEmail.Text = "support@vendor.example";
            this.lblEmail.Click += new System.EventHandler(this.lblEmail_Click);
            // 
            // Helpline
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "Helpline";
            this.Size = new System.Drawing.Size(336, 102);
            this.Title = "Help";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
