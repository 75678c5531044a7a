namespace RalveLia
{
    partial class frmAbout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.picShieldLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 287);
            this.pnlButtons.Size = new System.Drawing.Size(415, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // picShieldLogo
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picShieldLogo.Appearance = appearance2;
            this.picShieldLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picShieldLogo.Location = new System.Drawing.Point(8, 16);
            this.picShieldLogo.Name = "picShieldLogo";
            this.picShieldLogo.Size = new System.Drawing.Size(400, 160);
            this.picShieldLogo.StyleSetName = "Borderless";
            this.picShieldLogo.TabIndex = 109;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 10F);
            this.lblVersion.Location = new System.Drawing.Point(8, 200);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(400, 24);
            this.lblVersion.TabIndex = 110;
            this.lblVersion.Text = "Version 3.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBasicDetails
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.pnlBasicDetails.Appearance = appearance1;
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblVersion);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.picShieldLogo);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(416, 240);
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.UseAppStyling = false;
            this.pnlBasicDetails.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // frmAbout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(415, 335);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Vista;
            this.Name = "frmAbout";
            this.SaveText = "";
            this.Text = "About";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox picShieldLogo;
        private System.Windows.Forms.Label lblVersion;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    }
}
