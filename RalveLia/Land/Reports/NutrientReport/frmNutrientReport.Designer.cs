namespace RalveLia.Land.Reports.NutrientReport
{
    partial class frmNutrientReport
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCropYear = new Infragistics.Win.Misc.UltraPanel();
            this.lblCropYear = new Infragistics.Win.Misc.UltraLabel();
            this.numCropYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.pnlCropType = new Infragistics.Win.Misc.UltraPanel();
            this.ddCropType = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
            this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ddCropSelection = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCropSelection = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlCropYear.ClientArea.SuspendLayout();
            this.pnlCropYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCropYear)).BeginInit();
            this.pnlCropType.ClientArea.SuspendLayout();
            this.pnlCropType.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCropSelection)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCropYear);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCropType);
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
            // pnlCropYear
            // 
            this.pnlCropYear.ClientArea.Controls.Add(this.lblCropYear);
            this.pnlCropYear.ClientArea.Controls.Add(this.numCropYear);
            this.pnlCropYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropYear.Location = new System.Drawing.Point(0, 80);
            this.pnlCropYear.Name = "pnlCropYear";
            this.pnlCropYear.Size = new System.Drawing.Size(368, 24);
            this.pnlCropYear.TabIndex = 3;
            this.pnlCropYear.TabStop = false;
            // 
            // lblCropYear
            // 
            this.lblCropYear.Location = new System.Drawing.Point(24, 0);
            this.lblCropYear.Name = "lblCropYear";
            this.lblCropYear.Size = new System.Drawing.Size(96, 23);
            this.lblCropYear.StyleSetName = "MandatoryLabel";
            this.lblCropYear.TabIndex = 714;
            this.lblCropYear.Text = "Crop Year:";
            // 
            // numCropYear
            // 
            this.numCropYear.AllowNull = true;
            appearance1.TextHAlignAsString = "Right";
            this.numCropYear.Appearance = appearance1;
            this.numCropYear.AsDecimal = new decimal(new int[] { 2010, 0, 0, 0 });
            this.numCropYear.AutoSize = false;
            this.numCropYear.Location = new System.Drawing.Point(128, 0);
            this.numCropYear.Maximum = new decimal(new int[] { 3500, 0, 0, 0 });
            this.numCropYear.MaxLength = 4;
            this.numCropYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.numCropYear.Name = "numCropYear";
            this.numCropYear.Size = new System.Drawing.Size(200, 23);
            this.numCropYear.TabIndex = 1;
            this.numCropYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numCropYear.Validating += new System.ComponentModel.CancelEventHandler(this.numCropYear_Validating);
            // 
            // pnlCropType
            // 
            this.pnlCropType.ClientArea.Controls.Add(this.ddCropType);
            this.pnlCropType.ClientArea.Controls.Add(this.lblCropType);
            this.pnlCropType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropType.Location = new System.Drawing.Point(0, 56);
            this.pnlCropType.Name = "pnlCropType";
            this.pnlCropType.Size = new System.Drawing.Size(368, 24);
            this.pnlCropType.TabIndex = 2;
            this.pnlCropType.TabStop = false;
            // 
            // ddCropType
            // 
            this.ddCropType.Location = new System.Drawing.Point(128, 0);
            this.ddCropType.Name = "ddCropType";
            this.ddCropType.Size = new System.Drawing.Size(232, 23);
            this.ddCropType.TabIndex = 1;
            this.ddCropType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCropType.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropType_Validating);
            // 
            // lblCropType
            // 
            this.lblCropType.Location = new System.Drawing.Point(24, 0);
            this.lblCropType.Name = "lblCropType";
            this.lblCropType.Size = new System.Drawing.Size(96, 23);
            this.lblCropType.StyleSetName = "MandatoryLabel";
            this.lblCropType.TabIndex = 714;
            this.lblCropType.Text = "Crop Type:";
            // 
            // panel6
            // 
            this.panel6.ClientArea.Controls.Add(this.ddCropSelection);
            this.panel6.ClientArea.Controls.Add(this.lblCropSelection);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 32);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // ddCropSelection
            // 
            this.ddCropSelection.AutoSize = false;
            this.ddCropSelection.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.ddCropSelection.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.ddCropSelection.Location = new System.Drawing.Point(128, 8);
            this.ddCropSelection.Name = "ddCropSelection";
            this.ddCropSelection.Size = new System.Drawing.Size(200, 23);
            this.ddCropSelection.TabIndex = 1;
            this.ddCropSelection.ValueChanged += new System.EventHandler(this.ddCropSelection_ValueChanged);
            this.ddCropSelection.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCropSelection.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropSelection_Validating);
            // 
            // lblCropSelection
            // 
            this.lblCropSelection.Location = new System.Drawing.Point(0, 8);
            this.lblCropSelection.Name = "lblCropSelection";
            this.lblCropSelection.Size = new System.Drawing.Size(120, 23);
            this.lblCropSelection.StyleSetName = "MandatoryLabel";
            this.lblCropSelection.TabIndex = 714;
            this.lblCropSelection.Text = "Crop Selection:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Settings";
            // 
            // frmNutrientReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmNutrientReport";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = (ValraLin.Data.Enums.Theme)1;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlCropYear.ClientArea.ResumeLayout(false);
            this.pnlCropYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCropYear)).EndInit();
            this.pnlCropType.ClientArea.ResumeLayout(false);
            this.pnlCropType.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCropSelection)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DropDowns.IntDropDown ddCropSelection;
        private Infragistics.Win.Misc.UltraLabel lblCropSelection;
        private Infragistics.Win.Misc.UltraPanel pnlCropType;
        private Infragistics.Win.Misc.UltraLabel lblCropType;
        private RalveLia.Common.Land.CropTypeItems.CropTypeDropDown ddCropType;
        private ValraLin.Controls.NumberEditors.NumberEditor numCropYear;
        private Infragistics.Win.Misc.UltraPanel pnlCropYear;
        private Infragistics.Win.Misc.UltraLabel lblCropYear;
    }
}
