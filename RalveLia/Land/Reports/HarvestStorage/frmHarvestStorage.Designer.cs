namespace RalveLia.Land.Reports.HarvestStorage
{
    partial class frmHarvestStorage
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
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkInitials = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCropYear = new Infragistics.Win.Misc.UltraPanel();
            this.numYear = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ddDataType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDataType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInitials)).BeginInit();
            this.ultraPanel2.SuspendLayout();
            this.pnlCropYear.ClientArea.SuspendLayout();
            this.pnlCropYear.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDataType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCropYear);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 2;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel4.ClientArea.Controls.Add(this.chkInitials);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel4.TabIndex = 5;
            this.ultraPanel4.TabStop = false;
            this.ultraPanel4.Visible = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 715;
            this.ultraLabel1.Text = "Use Initials:";
            // 
            // chkInitials
            // 
            this.chkInitials.Location = new System.Drawing.Point(128, 8);
            this.chkInitials.Name = "chkInitials";
            this.chkInitials.Size = new System.Drawing.Size(16, 23);
            this.chkInitials.TabIndex = 1;
            this.chkInitials.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 654;
            this.dialogSectionHeader1.Title = "Include Costs";
            this.dialogSectionHeader1.Visible = false;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 80);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 8);
            this.ultraPanel2.TabIndex = 4;
            this.ultraPanel2.TabStop = false;
            // 
            // pnlCropYear
            // 
            this.pnlCropYear.ClientArea.Controls.Add(this.numYear);
            this.pnlCropYear.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlCropYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropYear.Location = new System.Drawing.Point(0, 56);
            this.pnlCropYear.Name = "pnlCropYear";
            this.pnlCropYear.Size = new System.Drawing.Size(368, 24);
            this.pnlCropYear.TabIndex = 3;
            this.pnlCropYear.TabStop = false;
            this.pnlCropYear.Visible = false;
            // 
            // numYear
            // 
            this.numYear.DecimalLength = 0;
            this.numYear.Location = new System.Drawing.Point(128, 0);
            this.numYear.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(200, 23);
            this.numYear.TabIndex = 1;
            this.numYear.Value = new decimal(new int[] { 1900, 0, 0, 0 });
            this.numYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(24, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 712;
            this.ultraLabel2.Text = "Year:";
            // 
            // panel6
            // 
            this.panel6.ClientArea.Controls.Add(this.ddDataType);
            this.panel6.ClientArea.Controls.Add(this.lblDataType);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 32);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // ddDataType
            // 
            this.ddDataType.AutoSize = false;
            this.ddDataType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDataType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddDataType.Location = new System.Drawing.Point(128, 8);
            this.ddDataType.Name = "ddDataType";
            this.ddDataType.Size = new System.Drawing.Size(200, 23);
            this.ddDataType.TabIndex = 711;
            this.ddDataType.ValueChanged += new System.EventHandler(this.ddDateType_ValueChanged);
            this.ddDataType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDataType.Validating += new System.ComponentModel.CancelEventHandler(this.ddDateType_Validating);
            // 
            // lblDataType
            // 
            this.lblDataType.Location = new System.Drawing.Point(24, 8);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(96, 23);
            this.lblDataType.StyleSetName = "MandatoryLabel";
            this.lblDataType.TabIndex = 712;
            this.lblDataType.Text = "Data:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Report Data";
            // 
            // lblCropType
            // 
            this.lblCropType.Location = new System.Drawing.Point(24, 0);
            this.lblCropType.Name = "lblCropType";
            this.lblCropType.Size = new System.Drawing.Size(96, 23);
            this.lblCropType.StyleSetName = "MandatoryLabel";
            this.lblCropType.TabIndex = 712;
            // 
            // frmHarvestStorage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmHarvestStorage";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Print;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkInitials)).EndInit();
            this.ultraPanel2.ResumeLayout(false);
            this.pnlCropYear.ClientArea.ResumeLayout(false);
            this.pnlCropYear.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDataType)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DropDowns.IntDropDown ddDataType;
        private Infragistics.Win.Misc.UltraLabel lblDataType;
        private Infragistics.Win.Misc.UltraPanel pnlCropYear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numYear;
        private Infragistics.Win.Misc.UltraLabel lblCropType;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInitials;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
