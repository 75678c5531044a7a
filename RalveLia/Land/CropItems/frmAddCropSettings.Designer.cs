namespace RalveLia.Land.CropItems
{
    partial class frmAddCropSettings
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
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddSowOperator = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblOperator = new Infragistics.Win.Misc.UltraLabel();
            this.ddSnsMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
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
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.ddSowOperator);
            this.panel2.ClientArea.Controls.Add(this.lblOperator);
            this.panel2.ClientArea.Controls.Add(this.ddSnsMethod);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel61);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 64);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // ddSowOperator
            // 
            this.ddSowOperator.Location = new System.Drawing.Point(128, 8);
            this.ddSowOperator.Name = "ddSowOperator";
            this.ddSowOperator.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractor)));
            this.ddSowOperator.Size = new System.Drawing.Size(216, 23);
            this.ddSowOperator.TabIndex = 1;
            this.ddSowOperator.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(0, 8);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(120, 23);
            this.lblOperator.StyleSetName = "OptionalLabel";
            this.lblOperator.TabIndex = 641;
            this.lblOperator.Text = "Sow Operator:";
            // 
            // ddSnsMethod
            // 
            this.ddSnsMethod.AutoSize = false;
            this.ddSnsMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddSnsMethod.Key = "RalveLia.Land.SnsMethod";
            this.ddSnsMethod.Location = new System.Drawing.Point(128, 32);
            this.ddSnsMethod.MaxLength = 50;
            this.ddSnsMethod.Name = "ddSnsMethod";
            this.ddSnsMethod.Size = new System.Drawing.Size(184, 23);
            this.ddSnsMethod.TabIndex = 2;
            this.ddSnsMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel61
            // 
            this.ultraLabel61.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel61.StyleSetName = "OptionalLabel";
            this.ultraLabel61.TabIndex = 639;
            this.ultraLabel61.Text = "SNS Method:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 671;
            this.dialogSectionHeader1.Title = "Crop settings";
            // 
            // chkPageNotes
            // 
            this.chkPageNotes.Location = new System.Drawing.Point(128, 8);
            this.chkPageNotes.Name = "chkPageNotes";
            this.chkPageNotes.Size = new System.Drawing.Size(16, 23);
            this.chkPageNotes.TabIndex = 1;
            this.chkPageNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(8, 8);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 592;
            this.lblDateOfBirth.Text = "Notes Page:";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 672;
            this.dialogSectionHeader2.Title = "Wizard Pages";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 248);
            this.ultraPanel2.TabIndex = 677;
            // 
            // frmAddCropSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmAddCropSettings";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        
        private Infragistics.Win.Misc.UltraPanel panel2;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddSowOperator;
        private Infragistics.Win.Misc.UltraLabel lblOperator;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddSnsMethod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    }
}
