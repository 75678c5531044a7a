namespace RalveLia.Cattle.DamCalfItems {
	partial class frmDamCalfBornBetween {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Calf On Farm", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDamCalfBornBetween));
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Dam On Farm", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.infoCalfOnFarm = new Infragistics.Win.Misc.UltraLabel();
			this.infoDamOnFarm = new Infragistics.Win.Misc.UltraLabel();
			this.ddCalfOnFarm = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ddDamOnFarm = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.chkBirthOnFarm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.btn12Months = new Infragistics.Win.Misc.UltraButton();
			this.btnLastYear = new Infragistics.Win.Misc.UltraButton();
			this.btnThisYear = new Infragistics.Win.Misc.UltraButton();
			this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
			this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
			this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddCalfOnFarm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddDamOnFarm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBirthOnFarm)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 399);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 352);
			this.ultraPanel1.TabIndex = 675;
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.infoCalfOnFarm);
			this.ultraPanel3.ClientArea.Controls.Add(this.infoDamOnFarm);
			this.ultraPanel3.ClientArea.Controls.Add(this.ddCalfOnFarm);
			this.ultraPanel3.ClientArea.Controls.Add(this.ddDamOnFarm);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel3.ClientArea.Controls.Add(this.chkBirthOnFarm);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 136);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 88);
			this.ultraPanel3.TabIndex = 2;
			// 
			// infoCalfOnFarm
			// 
			this.infoCalfOnFarm.Location = new System.Drawing.Point(336, 32);
			this.infoCalfOnFarm.Name = "infoCalfOnFarm";
			this.infoCalfOnFarm.Size = new System.Drawing.Size(24, 24);
			this.infoCalfOnFarm.StyleSetName = "InfoToolTip";
			this.infoCalfOnFarm.TabIndex = 666;
			ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			ultraToolTipInfo1.ToolTipTitle = "Calf On Farm";
			this.InfoToolTipManager.SetUltraToolTip(this.infoCalfOnFarm, ultraToolTipInfo1);
			// 
			// infoDamOnFarm
			// 
			this.infoDamOnFarm.Location = new System.Drawing.Point(336, 8);
			this.infoDamOnFarm.Name = "infoDamOnFarm";
			this.infoDamOnFarm.Size = new System.Drawing.Size(24, 24);
			this.infoDamOnFarm.StyleSetName = "InfoToolTip";
			this.infoDamOnFarm.TabIndex = 666;
			ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
			ultraToolTipInfo2.ToolTipTitle = "Dam On Farm";
			this.InfoToolTipManager.SetUltraToolTip(this.infoDamOnFarm, ultraToolTipInfo2);
			// 
			// ddCalfOnFarm
			// 
			this.ddCalfOnFarm.AutoSize = false;
			this.ddCalfOnFarm.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddCalfOnFarm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCalfOnFarm.Location = new System.Drawing.Point(128, 32);
			this.ddCalfOnFarm.Name = "ddCalfOnFarm";
			this.ddCalfOnFarm.Size = new System.Drawing.Size(200, 23);
			this.ddCalfOnFarm.TabIndex = 2;
			this.ddCalfOnFarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddDamOnFarm
			// 
			this.ddDamOnFarm.AutoSize = false;
			this.ddDamOnFarm.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddDamOnFarm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddDamOnFarm.Location = new System.Drawing.Point(128, 8);
			this.ddDamOnFarm.Name = "ddDamOnFarm";
			this.ddDamOnFarm.Size = new System.Drawing.Size(200, 23);
			this.ddDamOnFarm.TabIndex = 1;
			this.ddDamOnFarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(152, 56);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(200, 23);
			this.ultraLabel5.StyleSetName = "GrayNoteLabel";
			this.ultraLabel5.TabIndex = 652;
			this.ultraLabel5.Text = "(Only include calves born on farm)";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 590;
			this.ultraLabel1.Text = "Dam On Farm:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 591;
			this.ultraLabel4.Text = "Birth On Farm:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 591;
			this.ultraLabel2.Text = "Calf On Farm:";
			// 
			// chkBirthOnFarm
			// 
			this.chkBirthOnFarm.Location = new System.Drawing.Point(128, 56);
			this.chkBirthOnFarm.Name = "chkBirthOnFarm";
			this.chkBirthOnFarm.Size = new System.Drawing.Size(16, 23);
			this.chkBirthOnFarm.TabIndex = 3;
			this.chkBirthOnFarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 682;
			this.dialogSectionHeader1.Title = "Criteria";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.btn12Months);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnLastYear);
			this.ultraPanel2.ClientArea.Controls.Add(this.btnThisYear);
			this.ultraPanel2.ClientArea.Controls.Add(this.dtpTo);
			this.ultraPanel2.ClientArea.Controls.Add(this.dtpFrom);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblSaleDate);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblDeparture);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 88);
			this.ultraPanel2.TabIndex = 1;
			// 
			// btn12Months
			// 
			appearance1.FontData.SizeInPoints = 9F;
			this.btn12Months.Appearance = appearance1;
			this.btn12Months.Location = new System.Drawing.Point(256, 56);
			this.btn12Months.Name = "btn12Months";
			this.btn12Months.ShowFocusRect = false;
			this.btn12Months.ShowOutline = false;
			this.btn12Months.Size = new System.Drawing.Size(72, 24);
			this.btn12Months.StyleSetName = "Custom";
			this.btn12Months.TabIndex = 682;
			this.btn12Months.TabStop = false;
			this.btn12Months.Text = "12 months";
			this.btn12Months.Click += new System.EventHandler(this.btn12Months_Click);
			// 
			// btnLastYear
			// 
			appearance2.FontData.SizeInPoints = 9F;
			this.btnLastYear.Appearance = appearance2;
			this.btnLastYear.Location = new System.Drawing.Point(128, 56);
			this.btnLastYear.Name = "btnLastYear";
			this.btnLastYear.ShowFocusRect = false;
			this.btnLastYear.ShowOutline = false;
			this.btnLastYear.Size = new System.Drawing.Size(65, 24);
			this.btnLastYear.StyleSetName = "Custom";
			this.btnLastYear.TabIndex = 682;
			this.btnLastYear.TabStop = false;
			this.btnLastYear.Text = "2023";
			this.btnLastYear.Click += new System.EventHandler(this.btnLastYear_Click);
			// 
			// btnThisYear
			// 
			appearance3.FontData.SizeInPoints = 9F;
			this.btnThisYear.Appearance = appearance3;
			this.btnThisYear.Location = new System.Drawing.Point(192, 56);
			this.btnThisYear.Name = "btnThisYear";
			this.btnThisYear.ShowFocusRect = false;
			this.btnThisYear.ShowOutline = false;
			this.btnThisYear.Size = new System.Drawing.Size(65, 24);
			this.btnThisYear.StyleSetName = "Custom";
			this.btnThisYear.TabIndex = 682;
			this.btnThisYear.TabStop = false;
			this.btnThisYear.Text = "2024";
			this.btnThisYear.Click += new System.EventHandler(this.btnThisYear_Click);
			// 
			// dtpTo
			// 
			this.dtpTo.AllowNull = false;
			this.dtpTo.AutoSize = false;
			this.dtpTo.DateButtons.Add(dateButton1);
			this.dtpTo.EmptyUse = this.dtpFrom;
			this.dtpTo.Location = new System.Drawing.Point(128, 32);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.NonAutoSizeHeight = 21;
			this.dtpTo.NullDateLabel = "(sale date)";
			this.dtpTo.Size = new System.Drawing.Size(200, 23);
			this.dtpTo.TabIndex = 2;
			this.dtpTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dtpFrom
			// 
			this.dtpFrom.AllowNull = false;
			this.dtpFrom.AutoSize = false;
			this.dtpFrom.DateButtons.Add(dateButton2);
			this.dtpFrom.Location = new System.Drawing.Point(128, 8);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.NonAutoSizeHeight = 21;
			this.dtpFrom.Size = new System.Drawing.Size(200, 23);
			this.dtpFrom.TabIndex = 1;
			this.dtpFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblSaleDate
			// 
			this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
			this.lblSaleDate.Name = "lblSaleDate";
			this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
			this.lblSaleDate.StyleSetName = "MandatoryLabel";
			this.lblSaleDate.TabIndex = 590;
			this.lblSaleDate.Text = "Date From:";
			// 
			// lblDeparture
			// 
			this.lblDeparture.Location = new System.Drawing.Point(0, 32);
			this.lblDeparture.Name = "lblDeparture";
			this.lblDeparture.Size = new System.Drawing.Size(120, 23);
			this.lblDeparture.StyleSetName = "OptionalLabel";
			this.lblDeparture.TabIndex = 591;
			this.lblDeparture.Text = "Date To:";
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 680;
			this.dialogSectionHeader6.Title = "Between";
			// 
			// frmDamCalfBornBetween
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 447);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Print;
			this.Name = "frmDamCalfBornBetween";
			this.SaveText = "OK";
			this.Text = "Born Between";
			this.Theme = ValraLin.Data.Enums.Theme.Cattle;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddCalfOnFarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddDamOnFarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBirthOnFarm)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.Editors.DateEditor dtpTo;
		private ValraLin.Controls.Editors.DateEditor dtpFrom;
		private Infragistics.Win.Misc.UltraLabel lblSaleDate;
		private Infragistics.Win.Misc.UltraLabel lblDeparture;
		private Infragistics.Win.Misc.UltraButton btn12Months;
		private Infragistics.Win.Misc.UltraButton btnLastYear;
		private Infragistics.Win.Misc.UltraButton btnThisYear;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBirthOnFarm;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private ValraLin.Controls.DropDowns.IntDropDown ddCalfOnFarm;
		private ValraLin.Controls.DropDowns.IntDropDown ddDamOnFarm;
		private Infragistics.Win.Misc.UltraLabel infoCalfOnFarm;
		private Infragistics.Win.Misc.UltraLabel infoDamOnFarm;
	}
}
