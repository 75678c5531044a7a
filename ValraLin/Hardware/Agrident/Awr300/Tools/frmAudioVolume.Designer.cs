namespace ValraLin.Hardware.Agrident.Awr300.Tools
{
    partial class frmAudioVolume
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ddVolume = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTagFormat = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.setTagFormat = new System.ComponentModel.BackgroundWorker();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddVolume)).BeginInit();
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
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ddVolume);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblTagFormat);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 240);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ddVolume
            // 
            this.ddVolume.AutoSize = false;
            this.ddVolume.DefaultValue = 0;
            this.ddVolume.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddVolume.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddVolume.Location = new System.Drawing.Point(128, 32);
            this.ddVolume.Name = "ddVolume";
            this.ddVolume.Size = new System.Drawing.Size(200, 23);
            this.ddVolume.TabIndex = 1;
            this.ddVolume.Value = 0;
            this.ddVolume.Validating += new System.ComponentModel.CancelEventHandler(this.ddVolume_Validating);
            // 
            // lblTagFormat
            // 
            this.lblTagFormat.Location = new System.Drawing.Point(0, 32);
            this.lblTagFormat.Name = "lblTagFormat";
            this.lblTagFormat.Size = new System.Drawing.Size(120, 23);
            this.lblTagFormat.StyleSetName = "OptionalLabel";
            this.lblTagFormat.TabIndex = 607;
            this.lblTagFormat.Text = "Volume:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 1;
            this.dialogSectionHeader1.Title = "AWR300 Audio Volume";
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
            // frmAudioVolume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 335);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Hardware;
            this.Name = "frmAudioVolume";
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
            ((System.ComponentModel.ISupportInitialize)(this.ddVolume)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.ComponentModel.BackgroundWorker setTagFormat;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DropDowns.IntDropDown ddVolume;
        private Infragistics.Win.Misc.UltraLabel lblTagFormat;
    }
}
