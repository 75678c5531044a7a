namespace RalveLia.Sheep.LivestockInformation {
    partial class frmLookupHistorySettings {

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.chkAllowUndo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkLivestockInformation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblIdentification = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowUndo)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
            this.pnlBasicDetails.TabIndex = 675;
            // 
            // chkAllowUndo
            // 
            this.chkAllowUndo.Location = new System.Drawing.Point(128, 32);
            this.chkAllowUndo.Name = "chkAllowUndo";
            this.chkAllowUndo.Size = new System.Drawing.Size(16, 23);
            this.chkAllowUndo.TabIndex = 1;
            // 
            // lnkLivestockInformation
            // 
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextVAlignAsString = "Middle";
            this.lnkLivestockInformation.Appearance = appearance1;
            this.lnkLivestockInformation.Location = new System.Drawing.Point(136, 32);
            this.lnkLivestockInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkLivestockInformation.Name = "lnkLivestockInformation";
            this.lnkLivestockInformation.Padding = new System.Drawing.Size(15, 0);
            this.lnkLivestockInformation.Size = new System.Drawing.Size(200, 21);
            this.lnkLivestockInformation.StyleSetName = "DialogPanel";
            this.lnkLivestockInformation.TabIndex = 670;
            this.lnkLivestockInformation.TabStop = true;
            this.lnkLivestockInformation.Value = "<p><span style=\"color:#999999; font-family:Arial; font-size:9pt;\">(Temporarily al" +
    "low undo)&edsp;</span></p>";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.chkAllowUndo);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblIdentification);
            this.ultraPanel2.ClientArea.Controls.Add(this.lnkLivestockInformation);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 72);
            this.ultraPanel2.TabIndex = 1;
            this.ultraPanel2.TabStop = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 681;
            this.dialogSectionHeader1.Title = "History settings";
            // 
            // lblIdentification
            // 
            this.lblIdentification.Location = new System.Drawing.Point(8, 32);
            this.lblIdentification.Name = "lblIdentification";
            this.lblIdentification.Size = new System.Drawing.Size(112, 23);
            this.lblIdentification.StyleSetName = "OptionalLabel";
            this.lblIdentification.TabIndex = 680;
            this.lblIdentification.Text = "Allow Undo:";
            // 
            // frmLookupHistorySettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmLookupHistorySettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Carbon;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowUndo)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowUndo;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkLivestockInformation;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel lblIdentification;
    }
}
