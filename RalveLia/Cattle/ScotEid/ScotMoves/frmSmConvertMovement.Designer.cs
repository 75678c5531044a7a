namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    partial class frmSmConvertMovement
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmConvertMovement));
            this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.optMovementType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.pnlButtons.SuspendLayout();
            this.pnlBusiness.ClientArea.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optMovementType)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 391);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBusiness
            // 
            // 
            // pnlBusiness.ClientArea
            // 
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtPinCode);
            this.pnlBusiness.Location = new System.Drawing.Point(0, 48);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(368, 344);
            this.pnlBusiness.StyleSetName = "DialogPanel";
            this.pnlBusiness.TabIndex = 671;
            this.pnlBusiness.TabStop = false;
            this.pnlBusiness.Tag = "";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 216);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 680;
            this.dialogSectionHeader2.Title = "Security Code";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.optMovementType);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 56);
            this.ultraPanel2.TabIndex = 2;
            // 
            // optMovementType
            // 
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "ScotMoves";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "ScotMoves+";
            this.optMovementType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optMovementType.ItemSpacingHorizontal = 12;
            this.optMovementType.Location = new System.Drawing.Point(80, 16);
            this.optMovementType.Name = "optMovementType";
            this.optMovementType.Size = new System.Drawing.Size(216, 24);
            this.optMovementType.TabIndex = 1;
            this.optMovementType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.optMovementType.Validating += new System.ComponentModel.CancelEventHandler(this.optMovementType_Validating);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 679;
            this.dialogSectionHeader1.Title = "Movement Type";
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
            this.ultraPanel1.TabIndex = 1;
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
            this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 96);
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
            // txtPinCode
            // 
            this.txtPinCode.Location = new System.Drawing.Point(93, 256);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(181, 48);
            this.txtPinCode.TabIndex = 685;
            // 
            // frmSmConvertMovement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 439);
            this.Controls.Add(this.pnlBusiness);
            this.Name = "frmSmConvertMovement";
            this.SaveText = "Convert";
            this.Text = "ScotMoves Convert";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBusiness.ClientArea.ResumeLayout(false);
            this.pnlBusiness.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optMovementType)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBusiness;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optMovementType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.Editors.PinEditor txtPinCode;
    }
}
