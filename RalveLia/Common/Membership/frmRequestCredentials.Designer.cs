namespace RalveLia.Common.Membership
{
    partial class frmRequestCredentials
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequestCredentials));
            this.pnlCustomerType = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFailure = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lblThankyou = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.requestWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlCustomerType.ClientArea.SuspendLayout();
            this.pnlCustomerType.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "UpdateScreen";
            // 
            // pnlCustomerType
            // 
            this.pnlCustomerType.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlCustomerType.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlCustomerType.Location = new System.Drawing.Point(0, 48);
            this.pnlCustomerType.Name = "pnlCustomerType";
            this.pnlCustomerType.Size = new System.Drawing.Size(366, 416);
            this.pnlCustomerType.StyleSetName = "DialogPanel";
            this.pnlCustomerType.TabIndex = 681;
            this.pnlCustomerType.TabStop = false;
            this.pnlCustomerType.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFailure);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtEmail);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblEmail);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 288);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(366, 128);
            this.ultraPanel1.TabIndex = 674;
            // 
            // lblFailure
            // 
            appearance1.BackColor = System.Drawing.Color.Red;
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblFailure.Appearance = appearance1;
            this.lblFailure.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblFailure.Location = new System.Drawing.Point(11, 64);
            this.lblFailure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFailure.Name = "lblFailure";
            this.lblFailure.Padding = new System.Drawing.Size(15, 0);
            this.lblFailure.Size = new System.Drawing.Size(344, 52);
            this.lblFailure.TabIndex = 683;
            this.lblFailure.TabStop = true;
            this.lblFailure.UseAppStyling = false;
            this.lblFailure.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblFailure.Value = "Request failed";
            this.lblFailure.Visible = false;
            // 
            // txtEmail
            // 
            this.txtEmail.AutoSize = false;
            this.txtEmail.Location = new System.Drawing.Point(120, 32);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 1;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(24, 32);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(88, 23);
            this.lblEmail.StyleSetName = "MandatoryLabel";
            this.lblEmail.TabIndex = 669;
            this.lblEmail.Text = "Email:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader1.TabIndex = 667;
            this.dialogSectionHeader1.Title = "Email Address";
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.lblThankyou);
            this.ultraPanel4.ClientArea.Controls.Add(this.picLogo);
            this.ultraPanel4.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(366, 288);
            this.ultraPanel4.TabIndex = 673;
            // 
            // lblThankyou
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.lblThankyou.Appearance = appearance2;
            this.lblThankyou.Location = new System.Drawing.Point(8, 144);
            this.lblThankyou.Name = "lblThankyou";
            this.lblThankyou.Size = new System.Drawing.Size(352, 136);
            this.lblThankyou.StyleSetName = "ChoiceLabel";
            this.lblThankyou.TabIndex = 666;
            this.lblThankyou.TabStop = true;
            this.lblThankyou.UseAppStyling = false;
            this.lblThankyou.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblThankyou.Value = resources.GetString("lblThankyou.Value");
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(104, 40);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(160, 88);
            this.picLogo.StyleSetName = "Borderless";
            this.picLogo.TabIndex = 670;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader5.TabIndex = 667;
            this.dialogSectionHeader5.Title = "Request";
            // 
            // requestWorker
            // 
            this.requestWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.requestWorker_DoWork);
            this.requestWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.requestWorker_RunWorkerCompleted);
            // 
            // frmRequestCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlCustomerType);
            this.Name = "frmRequestCredentials";
            this.SaveText = "Request";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RalveLia";
            this.Theme = ValraLin.Data.Enums.Theme.Normal;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlCustomerType, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlCustomerType.ClientArea.ResumeLayout(false);
            this.pnlCustomerType.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlCustomerType;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblThankyou;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.Misc.UltraLabel lblEmail;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblFailure;
        private System.ComponentModel.BackgroundWorker requestWorker;
    }
}
