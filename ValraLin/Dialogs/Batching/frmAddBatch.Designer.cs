namespace ValraLin.Dialogs.Batching
{
    partial class frmAddBatch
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.lblType = new Infragistics.Win.Misc.UltraLabel();
            this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
            this.ddType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.dtpExpiryDate = new ValraLin.Controls.Editors.DateEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiryDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // txtName
            // 
            this.txtName.AutoSize = false;
            this.txtName.Location = new System.Drawing.Point(128, 32);
            this.txtName.MaxLength = 60;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 23);
            this.txtName.TabIndex = 1;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(8, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(112, 23);
            this.lblName.StyleSetName = "MandatoryLabel";
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Batch Name:";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(8, 56);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(112, 23);
            this.lblType.StyleSetName = "MandatoryLabel";
            this.lblType.TabIndex = 8;
            this.lblType.Text = "Batch Type:";
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(8, 80);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(112, 23);
            this.lblExpiry.StyleSetName = "OptionalLabel";
            this.lblExpiry.TabIndex = 9;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // ddType
            // 
            this.ddType.AutoSize = false;
            this.ddType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddType.Location = new System.Drawing.Point(128, 56);
            this.ddType.Name = "ddType";
            this.ddType.Size = new System.Drawing.Size(200, 23);
            this.ddType.TabIndex = 2;
            this.ddType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            this.ddType.Validating += new System.ComponentModel.CancelEventHandler(this.ddType_Validating);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dtpExpiryDate);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblExpiry);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.txtName);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ddType);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblName);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblType);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 264);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 107;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 18;
            this.dialogSectionHeader1.Title = "Enter batch details";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.AutoSize = false;
            this.dtpExpiryDate.DateButtons.Add(dateButton1);
            this.dtpExpiryDate.EmptyValue = new System.DateTime(3500, 1, 1, 0, 0, 0, 0);
            this.dtpExpiryDate.Location = new System.Drawing.Point(128, 80);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.NonAutoSizeHeight = 21;
            this.dtpExpiryDate.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiryDate.TabIndex = 3;
            this.dtpExpiryDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            this.dtpExpiryDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiryDate_Validating);
            // 
            // frmAddBatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(368, 359);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "frmAddBatch";
            this.ShowIcon = false;
            this.Text = "Add Batch";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddType)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiryDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.Misc.UltraLabel lblType;
        private Infragistics.Win.Misc.UltraLabel lblExpiry;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ddType;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.Editors.DateEditor dtpExpiryDate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    }
}
