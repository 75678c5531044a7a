namespace RalveLia.Land.Reports.GrossMarginReport
{
	partial class frmGrossMarginReport
	{
		#region Component Designer generated code

		/// <summary>
		/// Initializes the Infragistics Designer components
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ddNutrients = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblNutrients = new Infragistics.Win.Misc.UltraLabel();
			this.ddAreaType = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblAreaUnit = new Infragistics.Win.Misc.UltraLabel();
			this.pnlCropYear = new Infragistics.Win.Misc.UltraPanel();
			this.numCropYear = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlCropType = new Infragistics.Win.Misc.UltraPanel();
			this.ddCropType = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
			this.lblCropType = new Infragistics.Win.Misc.UltraLabel();
			this.panel6 = new Infragistics.Win.Misc.UltraPanel();
			this.ddDateType = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblDataType = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddNutrients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddAreaType)).BeginInit();
			this.pnlCropYear.ClientArea.SuspendLayout();
			this.pnlCropYear.SuspendLayout();
			this.pnlCropType.ClientArea.SuspendLayout();
			this.pnlCropType.SuspendLayout();
			this.panel6.ClientArea.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddDateType)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 327);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCropYear);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCropType);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 280);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 2;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ddNutrients);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblNutrients);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddAreaType);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblAreaUnit);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 104);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 56);
			this.ultraPanel2.TabIndex = 4;
			this.ultraPanel2.TabStop = false;
			// 
			// ddNutrients
			// 
			this.ddNutrients.AutoSize = false;
			this.ddNutrients.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddNutrients.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddNutrients.Location = new System.Drawing.Point(128, 24);
			this.ddNutrients.Name = "ddNutrients";
			this.ddNutrients.Size = new System.Drawing.Size(200, 23);
			this.ddNutrients.TabIndex = 2;
			this.ddNutrients.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddNutrients.Validating += new System.ComponentModel.CancelEventHandler(this.ddNutrients_Validating);
			// 
			// lblNutrients
			// 
			this.lblNutrients.Location = new System.Drawing.Point(8, 24);
			this.lblNutrients.Name = "lblNutrients";
			this.lblNutrients.Size = new System.Drawing.Size(112, 23);
			this.lblNutrients.StyleSetName = "MandatoryLabel";
			this.lblNutrients.TabIndex = 714;
			this.lblNutrients.Text = "Nutrient Unit:";
			// 
			// ddAreaType
			// 
			this.ddAreaType.AutoSize = false;
			this.ddAreaType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddAreaType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddAreaType.Location = new System.Drawing.Point(128, 0);
			this.ddAreaType.Name = "ddAreaType";
			this.ddAreaType.Size = new System.Drawing.Size(200, 23);
			this.ddAreaType.TabIndex = 1;
			this.ddAreaType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddAreaType.Validating += new System.ComponentModel.CancelEventHandler(this.ddAreaType_Validating);
			// 
			// lblAreaUnit
			// 
			this.lblAreaUnit.Location = new System.Drawing.Point(24, 0);
			this.lblAreaUnit.Name = "lblAreaUnit";
			this.lblAreaUnit.Size = new System.Drawing.Size(96, 23);
			this.lblAreaUnit.StyleSetName = "MandatoryLabel";
			this.lblAreaUnit.TabIndex = 712;
			this.lblAreaUnit.Text = "Area Unit:";
			// 
			// pnlCropYear
			// 
			// 
			// pnlCropYear.ClientArea
			// 
			this.pnlCropYear.ClientArea.Controls.Add(this.numCropYear);
			this.pnlCropYear.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlCropYear.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCropYear.Location = new System.Drawing.Point(0, 80);
			this.pnlCropYear.Name = "pnlCropYear";
			this.pnlCropYear.Size = new System.Drawing.Size(368, 24);
			this.pnlCropYear.TabIndex = 3;
			this.pnlCropYear.TabStop = false;
			this.pnlCropYear.Visible = false;
			// 
			// numCropYear
			// 
			this.numCropYear.DecimalLength = 0;
			this.numCropYear.Location = new System.Drawing.Point(128, 0);
			this.numCropYear.Maximum = new decimal(new int[] {
				3000,
				0,
				0,
				0});
			this.numCropYear.Minimum = new decimal(new int[] {
				1900,
				0,
				0,
				0});
			this.numCropYear.Name = "numCropYear";
			this.numCropYear.Size = new System.Drawing.Size(200, 23);
			this.numCropYear.TabIndex = 1;
			this.numCropYear.Value = new decimal(new int[] {
				1900,
				0,
				0,
				0});
			this.numCropYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(24, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(96, 23);
			this.ultraLabel2.StyleSetName = "MandatoryLabel";
			this.ultraLabel2.TabIndex = 712;
			this.ultraLabel2.Text = "Crop Year:";
			// 
			// pnlCropType
			// 
			// 
			// pnlCropType.ClientArea
			// 
			this.pnlCropType.ClientArea.Controls.Add(this.ddCropType);
			this.pnlCropType.ClientArea.Controls.Add(this.lblCropType);
			this.pnlCropType.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCropType.Location = new System.Drawing.Point(0, 56);
			this.pnlCropType.Name = "pnlCropType";
			this.pnlCropType.Size = new System.Drawing.Size(368, 24);
			this.pnlCropType.TabIndex = 2;
			this.pnlCropType.TabStop = false;
			this.pnlCropType.Visible = false;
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
			this.lblCropType.TabIndex = 712;
			this.lblCropType.Text = "Crop Type:";
			// 
			// panel6
			// 
			// 
			// panel6.ClientArea
			// 
			this.panel6.ClientArea.Controls.Add(this.ddDateType);
			this.panel6.ClientArea.Controls.Add(this.lblDataType);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 24);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(368, 32);
			this.panel6.TabIndex = 1;
			this.panel6.TabStop = false;
			// 
			// ddDateType
			// 
			this.ddDateType.AutoSize = false;
			this.ddDateType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddDateType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddDateType.Location = new System.Drawing.Point(128, 8);
			this.ddDateType.Name = "ddDateType";
			this.ddDateType.Size = new System.Drawing.Size(200, 23);
			this.ddDateType.TabIndex = 711;
			this.ddDateType.ValueChanged += new System.EventHandler(this.ddDateType_ValueChanged);
			this.ddDateType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddDateType.Validating += new System.ComponentModel.CancelEventHandler(this.ddDateType_Validating);
			// 
			// lblDataType
			// 
			this.lblDataType.Location = new System.Drawing.Point(24, 8);
			this.lblDataType.Name = "lblDataType";
			this.lblDataType.Size = new System.Drawing.Size(96, 23);
			this.lblDataType.StyleSetName = "MandatoryLabel";
			this.lblDataType.TabIndex = 712;
			this.lblDataType.Text = "Data Type:";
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
			// frmGrossMarginReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 375);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmGrossMarginReport";
			this.SaveText = "Preview";
			this.Text = "Print";
			this.Theme = ValraLin.Data.Enums.Theme.CattleRed;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddNutrients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddAreaType)).EndInit();
			this.pnlCropYear.ClientArea.ResumeLayout(false);
			this.pnlCropYear.ResumeLayout(false);
			this.pnlCropType.ClientArea.ResumeLayout(false);
			this.pnlCropType.ResumeLayout(false);
			this.panel6.ClientArea.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddDateType)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel panel6;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private ValraLin.Controls.DropDowns.IntDropDown ddDateType;
		private Infragistics.Win.Misc.UltraLabel lblDataType;
		private Infragistics.Win.Misc.UltraPanel pnlCropYear;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.DropDowns.IntDropDown ddAreaType;
		private Infragistics.Win.Misc.UltraLabel lblAreaUnit;
		private ValraLin.Controls.NumberEditors.PaddedEditor numCropYear;
		private Infragistics.Win.Misc.UltraPanel pnlCropType;
		private Infragistics.Win.Misc.UltraLabel lblCropType;
		private RalveLia.Common.Land.CropTypeItems.CropTypeDropDown ddCropType;
		private ValraLin.Controls.DropDowns.IntDropDown ddNutrients;
		private Infragistics.Win.Misc.UltraLabel lblNutrients;

	}
}
