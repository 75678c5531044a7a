namespace RalveLia.Cattle.AnimalItems
{
    partial class frmEditEartag
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagEartag;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCascade;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel pnlCascade;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.Editors.PinEditor txtPinCode;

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditEartag));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCascade = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCascade = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.tagEartag = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel1.ClientArea.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.ultraPanel3.SuspendLayout();
            this.pnlCascade.ClientArea.SuspendLayout();
            this.pnlCascade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCascade)).BeginInit();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 431);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCascade);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 384);
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel1
            // 
            // 
            // panel1.ClientArea
            // 
            this.panel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.panel1.ClientArea.Controls.Add(this.txtPinCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 224);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 120);
            this.panel1.TabIndex = 625;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 681;
            this.dialogSectionHeader2.Title = "Security Code";
            // 
            // txtPinCode
            // 
            this.txtPinCode.Location = new System.Drawing.Point(94, 40);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(181, 48);
            this.txtPinCode.TabIndex = 683;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 216);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 8);
            this.ultraPanel3.TabIndex = 680;
            // 
            // pnlCascade
            // 
            // 
            // pnlCascade.ClientArea
            // 
            this.pnlCascade.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlCascade.ClientArea.Controls.Add(this.chkCascade);
            this.pnlCascade.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlCascade.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCascade.Location = new System.Drawing.Point(0, 192);
            this.pnlCascade.Name = "pnlCascade";
            this.pnlCascade.Size = new System.Drawing.Size(368, 24);
            this.pnlCascade.TabIndex = 679;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel6.Location = new System.Drawing.Point(152, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 652;
            this.ultraLabel6.Text = "(Hover here for further details)";
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo1);
            // 
            // chkCascade
            // 
            this.chkCascade.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCascade.Checked = true;
            this.chkCascade.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCascade.Location = new System.Drawing.Point(128, 0);
            this.chkCascade.Name = "chkCascade";
            this.chkCascade.Size = new System.Drawing.Size(16, 23);
            this.chkCascade.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 588;
            this.ultraLabel1.Text = "Update Offspring:";
            // 
            // panel4
            // 
            // 
            // panel4.ClientArea
            // 
            this.panel4.ClientArea.Controls.Add(this.lblEartag);
            this.panel4.ClientArea.Controls.Add(this.tagEartag);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 160);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 32);
            this.panel4.TabIndex = 1;
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(8, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(112, 23);
            this.lblEartag.StyleSetName = "MandatoryLabel";
            this.lblEartag.TabIndex = 588;
            this.lblEartag.Text = "Eartag:";
            // 
            // tagEartag
            // 
            this.tagEartag.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.InfoOnly;
            this.tagEartag.Location = new System.Drawing.Point(128, 8);
            this.tagEartag.Name = "tagEartag";
            this.tagEartag.ShowFindButton = false;
            this.tagEartag.Size = new System.Drawing.Size(200, 23);
            this.tagEartag.TabIndex = 1;
            this.tagEartag.Validating += new System.ComponentModel.CancelEventHandler(this.tagEartag_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 136);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Animal";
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
            this.ultraPanel1.Size = new System.Drawing.Size(368, 112);
            this.ultraPanel1.TabIndex = 678;
            // 
            // lblConfirmationMessage
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            this.lblConfirmationMessage.Appearance = appearance1;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 96);
            this.lblConfirmationMessage.StyleSetName = "DialogPanel";
            this.lblConfirmationMessage.TabIndex = 664;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 664;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // frmEditEartag
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 479);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditEartag";
            this.SaveText = "Update";
            this.Text = "Edit Eartag";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel1.ClientArea.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ultraPanel3.ResumeLayout(false);
            this.pnlCascade.ClientArea.ResumeLayout(false);
            this.pnlCascade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCascade)).EndInit();
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
