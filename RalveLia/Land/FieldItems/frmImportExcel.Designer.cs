namespace RalveLia.Land.FieldItems
{
	partial class frmImportExcel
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
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Organic Fertiliser Spreadable Area", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportExcel));
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Fertiliser Spreadable Area", Infragistics.Win.DefaultableBoolean.Default);
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ddCroppableArea = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ddTotalArea = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ddFieldName = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblTotalArea = new Infragistics.Win.Misc.UltraLabel();
			this.lblSprayableArea = new Infragistics.Win.Misc.UltraLabel();
			this.lblFieldName = new Infragistics.Win.Misc.UltraLabel();
			this.ddNgFieldNumber = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ddOsMapRef = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblCroppableArea = new Infragistics.Win.Misc.UltraLabel();
			this.lblSpreadableArea = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.importWorker = new System.ComponentModel.BackgroundWorker();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.chkHeaders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
			this.lblNvz = new Infragistics.Win.Misc.UltraLabel();
			this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
			this.ddNvz = new ValraLin.Controls.DropDowns.IntDropDown();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddCroppableArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTotalArea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddFieldName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddNgFieldNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddOsMapRef)).BeginInit();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkHeaders)).BeginInit();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddNvz)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 415);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel4);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 416);
			this.ultraPanel1.TabIndex = 678;
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ddCroppableArea);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddTotalArea);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddFieldName);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblTotalArea);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblSprayableArea);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblFieldName);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddNgFieldNumber);
			this.ultraPanel2.ClientArea.Controls.Add(this.ddOsMapRef);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblCroppableArea);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblSpreadableArea);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 176);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 136);
			this.ultraPanel2.TabIndex = 651;
			// 
			// ddCroppableArea
			// 
			this.ddCroppableArea.AutoSize = false;
			this.ddCroppableArea.DefaultValue = 0;
			this.ddCroppableArea.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddCroppableArea.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCroppableArea.Location = new System.Drawing.Point(128, 104);
			this.ddCroppableArea.Name = "ddCroppableArea";
			this.ddCroppableArea.Size = new System.Drawing.Size(200, 23);
			this.ddCroppableArea.TabIndex = 5;
			this.ddCroppableArea.Value = 0;
			this.ddCroppableArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddTotalArea
			// 
			this.ddTotalArea.AutoSize = false;
			this.ddTotalArea.DefaultValue = 0;
			this.ddTotalArea.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddTotalArea.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddTotalArea.Location = new System.Drawing.Point(128, 32);
			this.ddTotalArea.Name = "ddTotalArea";
			this.ddTotalArea.Size = new System.Drawing.Size(200, 23);
			this.ddTotalArea.TabIndex = 2;
			this.ddTotalArea.Value = 0;
			this.ddTotalArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddTotalArea.Validating += new System.ComponentModel.CancelEventHandler(this.ddTotalArea_Validating);
			// 
			// ddFieldName
			// 
			this.ddFieldName.AutoSize = false;
			this.ddFieldName.DefaultValue = 0;
			this.ddFieldName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddFieldName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddFieldName.Location = new System.Drawing.Point(128, 8);
			this.ddFieldName.Name = "ddFieldName";
			this.ddFieldName.Size = new System.Drawing.Size(200, 23);
			this.ddFieldName.TabIndex = 1;
			this.ddFieldName.Value = 0;
			this.ddFieldName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddFieldName.Validating += new System.ComponentModel.CancelEventHandler(this.ddFieldName_Validating);
			// 
			// lblTotalArea
			// 
			this.lblTotalArea.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblTotalArea.Location = new System.Drawing.Point(16, 32);
			this.lblTotalArea.Name = "lblTotalArea";
			this.lblTotalArea.Size = new System.Drawing.Size(104, 23);
			this.lblTotalArea.StyleSetName = "MandatoryLabel";
			this.lblTotalArea.TabIndex = 688;
			this.lblTotalArea.Text = "Total Area:";
			ultraToolTipInfo5.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo5.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo5.ToolTipTextFormatted");
			ultraToolTipInfo5.ToolTipTitle = "Organic Fertiliser Spreadable Area";
			this.InfoToolTipManager.SetUltraToolTip(this.lblTotalArea, ultraToolTipInfo5);
			// 
			// lblSprayableArea
			// 
			this.lblSprayableArea.Location = new System.Drawing.Point(8, 104);
			this.lblSprayableArea.Name = "lblSprayableArea";
			this.lblSprayableArea.Size = new System.Drawing.Size(112, 23);
			this.lblSprayableArea.StyleSetName = "OptionalLabel";
			this.lblSprayableArea.TabIndex = 686;
			this.lblSprayableArea.Text = "Croppable Area:";
			ultraToolTipInfo6.ToolTipTextFormatted = "The standard area eligible for spraying<br/>of pesticides. When entering treatment" +
    "s<br/>you must check the pesticide guidance <br/>to ensure you do not over spray.";
			this.ToolTipController.SetUltraToolTip(this.lblSprayableArea, ultraToolTipInfo6);
			// 
			// lblFieldName
			// 
			this.lblFieldName.Location = new System.Drawing.Point(16, 8);
			this.lblFieldName.Name = "lblFieldName";
			this.lblFieldName.Size = new System.Drawing.Size(104, 23);
			this.lblFieldName.StyleSetName = "MandatoryLabel";
			this.lblFieldName.TabIndex = 677;
			this.lblFieldName.Text = "Field Name:";
			// 
			// ddNgFieldNumber
			// 
			this.ddNgFieldNumber.AutoSize = false;
			this.ddNgFieldNumber.DefaultValue = 0;
			this.ddNgFieldNumber.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddNgFieldNumber.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddNgFieldNumber.Location = new System.Drawing.Point(128, 80);
			this.ddNgFieldNumber.Name = "ddNgFieldNumber";
			this.ddNgFieldNumber.Size = new System.Drawing.Size(200, 23);
			this.ddNgFieldNumber.TabIndex = 4;
			this.ddNgFieldNumber.Value = 0;
			this.ddNgFieldNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddOsMapRef
			// 
			this.ddOsMapRef.AutoSize = false;
			this.ddOsMapRef.DefaultValue = 0;
			this.ddOsMapRef.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddOsMapRef.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddOsMapRef.Location = new System.Drawing.Point(128, 56);
			this.ddOsMapRef.Name = "ddOsMapRef";
			this.ddOsMapRef.Size = new System.Drawing.Size(200, 23);
			this.ddOsMapRef.TabIndex = 3;
			this.ddOsMapRef.Value = 0;
			this.ddOsMapRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblCroppableArea
			// 
			this.lblCroppableArea.Location = new System.Drawing.Point(8, 56);
			this.lblCroppableArea.Name = "lblCroppableArea";
			this.lblCroppableArea.Size = new System.Drawing.Size(112, 23);
			this.lblCroppableArea.StyleSetName = "OptionalLabel";
			this.lblCroppableArea.TabIndex = 678;
			this.lblCroppableArea.Text = "OS Map Ref:";
			ultraToolTipInfo7.ToolTipTextFormatted = "The area eligible for cropping";
			this.ToolTipController.SetUltraToolTip(this.lblCroppableArea, ultraToolTipInfo7);
			// 
			// lblSpreadableArea
			// 
			this.lblSpreadableArea.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblSpreadableArea.Location = new System.Drawing.Point(-8, 80);
			this.lblSpreadableArea.Name = "lblSpreadableArea";
			this.lblSpreadableArea.Size = new System.Drawing.Size(128, 23);
			this.lblSpreadableArea.StyleSetName = "OptionalLabel";
			this.lblSpreadableArea.TabIndex = 684;
			this.lblSpreadableArea.Text = "NG Field Number:";
			ultraToolTipInfo8.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo8.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo8.ToolTipTextFormatted");
			ultraToolTipInfo8.ToolTipTitle = "Fertiliser Spreadable Area";
			this.InfoToolTipManager.SetUltraToolTip(this.lblSpreadableArea, ultraToolTipInfo8);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 152);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 652;
			this.dialogSectionHeader1.Title = "Columns";
			// 
			// importWorker
			// 
			this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
			this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 653;
			this.dialogSectionHeader2.Title = "Excel File Options";
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.chkHeaders);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 40);
			this.ultraPanel3.TabIndex = 654;
			// 
			// chkHeaders
			// 
			this.chkHeaders.Location = new System.Drawing.Point(128, 8);
			this.chkHeaders.Name = "chkHeaders";
			this.chkHeaders.Size = new System.Drawing.Size(16, 23);
			this.chkHeaders.TabIndex = 678;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 677;
			this.ultraLabel3.Text = "Has Headers:";
			// 
			// ultraPanel4
			// 
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.ddHolding);
			this.ultraPanel4.ClientArea.Controls.Add(this.lblNvz);
			this.ultraPanel4.ClientArea.Controls.Add(this.lblHolding);
			this.ultraPanel4.ClientArea.Controls.Add(this.ddNvz);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 88);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(368, 64);
			this.ultraPanel4.TabIndex = 656;
			// 
			// ddHolding
			// 
			this.ddHolding.FindHidden = true;
			this.ddHolding.Location = new System.Drawing.Point(128, 8);
			this.ddHolding.Name = "ddHolding";
			this.ddHolding.NullText = "";
			this.ddHolding.Size = new System.Drawing.Size(232, 23);
			this.ddHolding.TabIndex = 2;
			this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
			// 
			// lblNvz
			// 
			this.lblNvz.Location = new System.Drawing.Point(16, 32);
			this.lblNvz.Name = "lblNvz";
			this.lblNvz.Size = new System.Drawing.Size(104, 23);
			this.lblNvz.StyleSetName = "MandatoryLabel";
			this.lblNvz.TabIndex = 677;
			this.lblNvz.Text = "NVZ:";
			// 
			// lblHolding
			// 
			this.lblHolding.Location = new System.Drawing.Point(16, 8);
			this.lblHolding.Name = "lblHolding";
			this.lblHolding.Size = new System.Drawing.Size(104, 23);
			this.lblHolding.StyleSetName = "MandatoryLabel";
			this.lblHolding.TabIndex = 677;
			this.lblHolding.Text = "Holding:";
			// 
			// ddNvz
			// 
			this.ddNvz.AutoSize = false;
			this.ddNvz.DefaultValue = 0;
			this.ddNvz.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddNvz.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddNvz.Location = new System.Drawing.Point(128, 32);
			this.ddNvz.Name = "ddNvz";
			this.ddNvz.Size = new System.Drawing.Size(200, 23);
			this.ddNvz.TabIndex = 2;
			this.ddNvz.Value = 0;
			this.ddNvz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddNvz.Validating += new System.ComponentModel.CancelEventHandler(this.ddNvz_Validating);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 655;
			this.dialogSectionHeader3.Title = "Holding Details";
			// 
			// frmImportExcel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.ultraPanel1);
			this.Name = "frmImportExcel";
			this.SaveText = "Import";
			this.Text = "Import Fields";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddCroppableArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTotalArea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddFieldName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddNgFieldNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddOsMapRef)).EndInit();
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkHeaders)).EndInit();
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddNvz)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel lblTotalArea;
		private Infragistics.Win.Misc.UltraLabel lblSprayableArea;
		private Infragistics.Win.Misc.UltraLabel lblFieldName;
		private Infragistics.Win.Misc.UltraLabel lblCroppableArea;
		private Infragistics.Win.Misc.UltraLabel lblSpreadableArea;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.DropDowns.IntDropDown ddCroppableArea;
		private ValraLin.Controls.DropDowns.IntDropDown ddNgFieldNumber;
		private ValraLin.Controls.DropDowns.IntDropDown ddTotalArea;
		private ValraLin.Controls.DropDowns.IntDropDown ddOsMapRef;
		private ValraLin.Controls.DropDowns.IntDropDown ddFieldName;
		private System.ComponentModel.BackgroundWorker importWorker;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHeaders;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.Misc.UltraLabel lblHolding;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraLabel lblNvz;
		private ValraLin.Controls.DropDowns.IntDropDown ddNvz;
		private Contacts.HoldingItems.HoldingDropDown ddHolding;
	}
}
