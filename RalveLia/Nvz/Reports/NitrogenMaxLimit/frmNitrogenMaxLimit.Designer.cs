namespace RalveLia.Nvz.Reports.NitrogenMaxLimit {
    
    
    public partial class frmNitrogenMaxLimit {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel pnlPages;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCrop;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkManure;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFertiliser;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalculation;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel lblCropType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.DropDowns.IntDropDown ddCropGroup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.NumberEditors.NumberEditor numYear;
        private ValraLin.Controls.DropDowns.IntDropDown ddFormat;
        private Infragistics.Win.Misc.UltraLabel lblFormat;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.pnlPages = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCrop = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkManure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkFertiliser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCalculation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblFormat = new Infragistics.Win.Misc.UltraLabel();
            this.numYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ddCropGroup = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlPages.ClientArea.SuspendLayout();
            this.pnlPages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFertiliser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculation)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCropGroup)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 351);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlPages.ClientArea
            // 
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlPages.ClientArea.Controls.Add(this.chkCrop);
            this.pnlPages.ClientArea.Controls.Add(this.chkManure);
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlPages.ClientArea.Controls.Add(this.chkFertiliser);
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlPages.ClientArea.Controls.Add(this.chkCalculation);
            this.pnlPages.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPages.Location = new System.Drawing.Point(0, 136);
            this.pnlPages.Name = "pnlPages";
            this.pnlPages.Size = new System.Drawing.Size(352, 112);
            this.pnlPages.TabIndex = 2;
            this.pnlPages.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(152, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(216, 23);
            this.ultraLabel1.StyleSetName = "GrayNoteLabel";
            this.ultraLabel1.TabIndex = 652;
            this.ultraLabel1.Text = "(Manufactured fertiliser applications)";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(152, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(216, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 651;
            this.ultraLabel6.Text = "(Livestock manure applications)";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 639;
            this.ultraLabel11.Text = "Crops:";
            // 
            // chkCrop
            // 
            this.chkCrop.Checked = true;
            this.chkCrop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCrop.Location = new System.Drawing.Point(128, 8);
            this.chkCrop.Name = "chkCrop";
            this.chkCrop.Size = new System.Drawing.Size(16, 23);
            this.chkCrop.TabIndex = 1;
            this.chkCrop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkManure
            // 
            this.chkManure.Location = new System.Drawing.Point(128, 32);
            this.chkManure.Name = "chkManure";
            this.chkManure.Size = new System.Drawing.Size(16, 23);
            this.chkManure.TabIndex = 2;
            this.chkManure.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 641;
            this.ultraLabel2.Text = "Manure:";
            // 
            // chkFertiliser
            // 
            this.chkFertiliser.Location = new System.Drawing.Point(128, 56);
            this.chkFertiliser.Name = "chkFertiliser";
            this.chkFertiliser.Size = new System.Drawing.Size(16, 23);
            this.chkFertiliser.TabIndex = 3;
            this.chkFertiliser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 643;
            this.ultraLabel4.Text = "Fertiliser:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 645;
            this.ultraLabel3.Text = "Calculation:";
            // 
            // chkCalculation
            // 
            this.chkCalculation.Location = new System.Drawing.Point(128, 80);
            this.chkCalculation.Name = "chkCalculation";
            this.chkCalculation.Size = new System.Drawing.Size(16, 23);
            this.chkCalculation.TabIndex = 4;
            this.chkCalculation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 626;
            this.dialogSectionHeader1.Title = "Pages";
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ddFormat);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblFormat);
            this.ultraPanel3.ClientArea.Controls.Add(this.numYear);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddCropGroup);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblCropType);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(352, 88);
            this.ultraPanel3.TabIndex = 1;
            this.ultraPanel3.TabStop = false;
            // 
            // ddFormat
            // 
            this.ddFormat.AutoSize = false;
            this.ddFormat.DefaultValue = 0;
            this.ddFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFormat.Location = new System.Drawing.Point(128, 8);
            this.ddFormat.Name = "ddFormat";
            this.ddFormat.Size = new System.Drawing.Size(200, 23);
            this.ddFormat.TabIndex = 1;
            this.ddFormat.Value = 0;
            this.ddFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddFormat_Validating);
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(8, 8);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(112, 23);
            this.lblFormat.StyleSetName = "MandatoryLabel";
            this.lblFormat.TabIndex = 643;
            this.lblFormat.Text = "Format:";
            // 
            // numYear
            // 
            appearance18.TextHAlignAsString = "Right";
            this.numYear.Appearance = appearance18;
            this.numYear.AsDecimal = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.numYear.Location = new System.Drawing.Point(128, 56);
            this.numYear.Maximum = new decimal(new int[] {
            3500,
            0,
            0,
            0});
            this.numYear.MaxLength = 4;
            this.numYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numYear.Name = "numYear";
            this.numYear.Size = new System.Drawing.Size(200, 24);
            this.numYear.TabIndex = 3;
            this.numYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddCropGroup
            // 
            this.ddCropGroup.AutoSize = false;
            this.ddCropGroup.DefaultValue = 0;
            this.ddCropGroup.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddCropGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCropGroup.Location = new System.Drawing.Point(128, 32);
            this.ddCropGroup.Name = "ddCropGroup";
            this.ddCropGroup.Size = new System.Drawing.Size(200, 23);
            this.ddCropGroup.TabIndex = 2;
            this.ddCropGroup.Value = 0;
            this.ddCropGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCropGroup.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropType_Validating);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 641;
            this.ultraLabel7.Text = "Year:";
            // 
            // lblCropType
            // 
            this.lblCropType.Location = new System.Drawing.Point(8, 32);
            this.lblCropType.Name = "lblCropType";
            this.lblCropType.Size = new System.Drawing.Size(112, 23);
            this.lblCropType.StyleSetName = "MandatoryLabel";
            this.lblCropType.TabIndex = 639;
            this.lblCropType.Text = "Crop:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 630;
            this.dialogSectionHeader3.Title = "Criteria";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlPages);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 304);
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // frmNitrogenMaxLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 399);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmNitrogenMaxLimit";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Dark;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlPages.ClientArea.ResumeLayout(false);
            this.pnlPages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFertiliser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculation)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCropGroup)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
