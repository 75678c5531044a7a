namespace ValraLin.Hardware.Agrident.Awr300.Tools
{
	partial class frmDisplayFormat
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ddDisplayFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTagFormat = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.setTagFormat = new System.ComponentModel.BackgroundWorker();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDisplayFormat)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 287);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ddDisplayFormat);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblTagFormat);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 240);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ddDisplayFormat
            // 
            this.ddDisplayFormat.AutoSize = false;
            this.ddDisplayFormat.DefaultValue = 0;
            this.ddDisplayFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddDisplayFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddDisplayFormat.Location = new System.Drawing.Point(128, 32);
            this.ddDisplayFormat.Name = "ddDisplayFormat";
            this.ddDisplayFormat.Size = new System.Drawing.Size(200, 23);
            this.ddDisplayFormat.TabIndex = 1;
            this.ddDisplayFormat.Value = 0;
            this.ddDisplayFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddTagFormat_Validating);
            // 
            // lblTagFormat
            // 
            this.lblTagFormat.Location = new System.Drawing.Point(0, 32);
            this.lblTagFormat.Name = "lblTagFormat";
            this.lblTagFormat.Size = new System.Drawing.Size(120, 23);
            this.lblTagFormat.StyleSetName = "OptionalLabel";
            this.lblTagFormat.TabIndex = 607;
            this.lblTagFormat.Text = "Display Format:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 1;
            this.dialogSectionHeader1.Title = "AWR300 EID Display Format";
            // 
            // setTagFormat
            // 
            this.setTagFormat.DoWork += new System.ComponentModel.DoWorkEventHandler(this.setTimeWorker_DoWork);
            this.setTagFormat.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.setTimeWorker_RunWorkerCompleted);
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 682;
            // 
            // frmDisplayFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 335);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Hardware;
            this.Name = "frmDisplayFormat";
            this.SaveText = "Upload";
            this.Text = "Agrident AWR300";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDisplayFormat)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.ComponentModel.BackgroundWorker setTagFormat;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DropDowns.IntDropDown ddDisplayFormat;
        private Infragistics.Win.Misc.UltraLabel lblTagFormat;
	}
}
