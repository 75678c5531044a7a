namespace RalveLia.Sheep.LivestockInformation
{
    partial class frmUndoRequest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUndoRequest));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlSecurity = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.undoWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlResult = new Infragistics.Win.Misc.UltraPanel();
            this.lnkResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picResult = new System.Windows.Forms.PictureBox();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.pnlButtons.SuspendLayout();
            this.pnlSecurity.ClientArea.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlResult.ClientArea.SuspendLayout();
            this.pnlResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlSecurity
            // 
            // 
            // pnlSecurity.ClientArea
            // 
            this.pnlSecurity.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSecurity.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlSecurity.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlSecurity.ClientArea.Controls.Add(this.txtPinCode);
            this.pnlSecurity.Location = new System.Drawing.Point(0, 47);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(368, 369);
            this.pnlSecurity.StyleSetName = "DialogPanel";
            this.pnlSecurity.TabIndex = 678;
            this.pnlSecurity.TabStop = false;
            this.pnlSecurity.Tag = "1";
            this.pnlSecurity.Visible = false;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 192);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 680;
            this.dialogSectionHeader2.Title = "Security Code";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 168);
            this.ultraPanel1.TabIndex = 677;
            // 
            // lblConfirmationMessage
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lblConfirmationMessage.Appearance = appearance1;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 152);
            this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
            this.lblConfirmationMessage.TabIndex = 664;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.UseAppStyling = false;
            this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 663;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(265, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 686;
            // 
            // undoWorker
            // 
            this.undoWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.undoWorker_DoWork);
            this.undoWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.undoWorker_RunWorkerCompleted);
            // 
            // pnlResult
            // 
            // 
            // pnlResult.ClientArea
            // 
            this.pnlResult.ClientArea.Controls.Add(this.lnkResult);
            this.pnlResult.ClientArea.Controls.Add(this.picResult);
            this.pnlResult.Location = new System.Drawing.Point(0, 48);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(368, 368);
            this.pnlResult.StyleSetName = "Custom";
            this.pnlResult.TabIndex = 689;
            this.pnlResult.Visible = false;
            // 
            // lnkResult
            // 
            this.lnkResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Top";
            this.lnkResult.Appearance = appearance2;
            this.lnkResult.Location = new System.Drawing.Point(16, 80);
            this.lnkResult.Name = "lnkResult";
            this.lnkResult.Size = new System.Drawing.Size(336, 280);
            this.lnkResult.StyleSetName = "Custom";
            this.lnkResult.TabIndex = 20;
            this.lnkResult.TabStop = true;
            this.lnkResult.UseAppStyling = false;
            this.lnkResult.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkResult.Value = resources.GetString("lnkResult.Value");
            this.lnkResult.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkResult_LinkClicked);
            // 
            // picResult
            // 
            this.picResult.Location = new System.Drawing.Point(168, 40);
            this.picResult.Name = "picResult";
            this.picResult.Size = new System.Drawing.Size(32, 32);
            this.picResult.TabIndex = 116;
            this.picResult.TabStop = false;
            // 
            // txtPinCode
            // 
            this.txtPinCode.Location = new System.Drawing.Point(94, 232);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(181, 48);
            this.txtPinCode.TabIndex = 685;
            // 
            // frmUndoRequest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 463);
            this.Controls.Add(this.pnlSecurity);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlResult);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Warning;
            this.Name = "frmUndoRequest";
            this.SaveText = "";
            this.Text = "Undo Request";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlResult, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlSecurity, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSecurity.ClientArea.ResumeLayout(false);
            this.pnlSecurity.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlResult.ClientArea.ResumeLayout(false);
            this.pnlResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel pnlSecurity;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private System.ComponentModel.BackgroundWorker undoWorker;
        private Infragistics.Win.Misc.UltraPanel pnlResult;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkResult;
        private System.Windows.Forms.PictureBox picResult;
        private ValraLin.Controls.Editors.PinEditor txtPinCode;
    }
}
