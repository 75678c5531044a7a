namespace RalveLia.Land.HarvestStorageItems
{
	partial class frmAddMonitor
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
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.chkBirds = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkRodents = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkInsects = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblStoreName = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.lblMoisture = new Infragistics.Win.Misc.UltraLabel();
			this.numMoisture = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.lblTemperature = new Infragistics.Win.Misc.UltraLabel();
			this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.lblCheckedBy = new Infragistics.Win.Misc.UltraLabel();
			this.ddCheckedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.dtpChecked = new ValraLin.Controls.Editors.DateEditor();
			this.lblDate = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNotes = new ValraLin.Panels.NotesDouble();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.dtpTrapIn = new ValraLin.Controls.Editors.DateEditor();
			this.dtpTrapOut = new ValraLin.Controls.Editors.DateEditor();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkBirds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRodents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkInsects)).BeginInit();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpChecked)).BeginInit();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTrapIn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTrapOut)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 414);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader13);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 8;
			this.pnlBasicDetails.Tag = "1";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.chkBirds);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkRodents);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkInsects);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblStoreName);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 160);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
			this.ultraPanel1.TabIndex = 2;
			// 
			// chkBirds
			// 
			this.chkBirds.Location = new System.Drawing.Point(128, 56);
			this.chkBirds.Name = "chkBirds";
			this.chkBirds.Size = new System.Drawing.Size(16, 23);
			this.chkBirds.TabIndex = 3;
			this.chkBirds.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// chkRodents
			// 
			this.chkRodents.Location = new System.Drawing.Point(128, 32);
			this.chkRodents.Name = "chkRodents";
			this.chkRodents.Size = new System.Drawing.Size(16, 23);
			this.chkRodents.TabIndex = 2;
			this.chkRodents.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// chkInsects
			// 
			this.chkInsects.Location = new System.Drawing.Point(128, 8);
			this.chkInsects.Name = "chkInsects";
			this.chkInsects.Size = new System.Drawing.Size(16, 23);
			this.chkInsects.TabIndex = 1;
			this.chkInsects.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 598;
			this.ultraLabel4.Text = "Birds:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 597;
			this.ultraLabel3.Text = "Rodents:";
			// 
			// lblStoreName
			// 
			this.lblStoreName.Location = new System.Drawing.Point(16, 8);
			this.lblStoreName.Name = "lblStoreName";
			this.lblStoreName.Size = new System.Drawing.Size(100, 23);
			this.lblStoreName.StyleSetName = "OptionalLabel";
			this.lblStoreName.TabIndex = 595;
			this.lblStoreName.Text = "Insect Traps:";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 136);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 652;
			this.dialogSectionHeader1.Title = "Pests";
			// 
			// panel8
			// 
			this.panel8.ClientArea.Controls.Add(this.lblMoisture);
			this.panel8.ClientArea.Controls.Add(this.numMoisture);
			this.panel8.ClientArea.Controls.Add(this.lblTemperature);
			this.panel8.ClientArea.Controls.Add(this.numTemperature);
			this.panel8.ClientArea.Controls.Add(this.lblCheckedBy);
			this.panel8.ClientArea.Controls.Add(this.ddCheckedBy);
			this.panel8.ClientArea.Controls.Add(this.dtpChecked);
			this.panel8.ClientArea.Controls.Add(this.lblDate);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 112);
			this.panel8.TabIndex = 1;
			// 
			// lblMoisture
			// 
			this.lblMoisture.Location = new System.Drawing.Point(16, 80);
			this.lblMoisture.Name = "lblMoisture";
			this.lblMoisture.Size = new System.Drawing.Size(104, 23);
			this.lblMoisture.StyleSetName = "MandatoryLabel";
			this.lblMoisture.TabIndex = 606;
			this.lblMoisture.Text = "Moisture:";
			// 
			// numMoisture
			// 
			this.numMoisture.DecimalLength = 1;
			this.numMoisture.Location = new System.Drawing.Point(128, 80);
			this.numMoisture.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numMoisture.Name = "numMoisture";
			this.numMoisture.RightText = "%";
			this.numMoisture.Size = new System.Drawing.Size(200, 23);
			this.numMoisture.TabIndex = 5;
			this.numMoisture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.numMoisture.Validating += new System.ComponentModel.CancelEventHandler(this.numMoisture_Validating);
			// 
			// lblTemperature
			// 
			this.lblTemperature.Location = new System.Drawing.Point(16, 56);
			this.lblTemperature.Name = "lblTemperature";
			this.lblTemperature.Size = new System.Drawing.Size(104, 23);
			this.lblTemperature.StyleSetName = "MandatoryLabel";
			this.lblTemperature.TabIndex = 604;
			this.lblTemperature.Text = "Temperature:";
			// 
			// numTemperature
			// 
			this.numTemperature.AllowNull = true;
			this.numTemperature.DecimalLength = 1;
			this.numTemperature.Location = new System.Drawing.Point(128, 56);
			this.numTemperature.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numTemperature.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
			this.numTemperature.Name = "numTemperature";
			this.numTemperature.RightText = "°C";
			this.numTemperature.Size = new System.Drawing.Size(200, 23);
			this.numTemperature.TabIndex = 4;
			this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.numTemperature.Validating += new System.ComponentModel.CancelEventHandler(this.numTemperature_Validating);
			// 
			// lblCheckedBy
			// 
			this.lblCheckedBy.Location = new System.Drawing.Point(16, 32);
			this.lblCheckedBy.Name = "lblCheckedBy";
			this.lblCheckedBy.Size = new System.Drawing.Size(100, 23);
			this.lblCheckedBy.StyleSetName = "MandatoryLabel";
			this.lblCheckedBy.TabIndex = 603;
			this.lblCheckedBy.Text = "Checked By:";
			// 
			// ddCheckedBy
			// 
			this.ddCheckedBy.Location = new System.Drawing.Point(128, 32);
			this.ddCheckedBy.Name = "ddCheckedBy";
			this.ddCheckedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employees | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractors;
			this.ddCheckedBy.Size = new System.Drawing.Size(232, 23);
			this.ddCheckedBy.TabIndex = 3;
			this.ddCheckedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddCheckedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddCheckedBy_Validating);
			// 
			// dtpChecked
			// 
			this.dtpChecked.AllowNull = false;
			this.dtpChecked.AutoSize = false;
			this.dtpChecked.DateButtons.Add(dateButton1);
			this.dtpChecked.Location = new System.Drawing.Point(128, 8);
			this.dtpChecked.Name = "dtpChecked";
			this.dtpChecked.NonAutoSizeHeight = 21;
			this.dtpChecked.NullDateLabel = "";
			this.dtpChecked.Size = new System.Drawing.Size(200, 23);
			this.dtpChecked.TabIndex = 2;
			this.dtpChecked.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(0, 8);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(116, 23);
			this.lblDate.StyleSetName = "OptionalLabel";
			this.lblDate.TabIndex = 599;
			this.lblDate.Text = "Date Checked:";
			// 
			// dialogSectionHeader13
			// 
			this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader13.Name = "dialogSectionHeader13";
			this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader13.TabIndex = 653;
			this.dialogSectionHeader13.Title = "Monitoring details";
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(0, 48);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 416);
			this.pnlNotes.TabIndex = 676;
			this.pnlNotes.Title1 = "Actions";
			this.pnlNotes.Title2 = "Comments";
			this.pnlNotes.Visible = false;
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 677;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 650;
			this.summaryBox.Unit = "°C";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 648;
			this.dialogSectionHeader2.Title = "Summary";
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel2.ClientArea.Controls.Add(this.dtpTrapOut);
			this.ultraPanel2.ClientArea.Controls.Add(this.dtpTrapIn);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 272);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 64);
			this.ultraPanel2.TabIndex = 3;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 597;
			this.ultraLabel2.Text = "Date Out:";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 595;
			this.ultraLabel5.Text = "Date In:";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 248);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 655;
			this.dialogSectionHeader3.Title = "Traps";
			// 
			// dtpTrapIn
			// 
			this.dtpTrapIn.AutoSize = false;
			this.dtpTrapIn.DateButtons.Add(dateButton2);
			this.dtpTrapIn.Location = new System.Drawing.Point(128, 8);
			this.dtpTrapIn.Name = "dtpTrapIn";
			this.dtpTrapIn.NonAutoSizeHeight = 21;
			this.dtpTrapIn.NullDateLabel = "(n/a)";
			this.dtpTrapIn.Size = new System.Drawing.Size(200, 23);
			this.dtpTrapIn.TabIndex = 1;
			this.dtpTrapIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dtpTrapOut
			// 
			this.dtpTrapOut.AutoSize = false;
			this.dtpTrapOut.DateButtons.Add(dateButton3);
			this.dtpTrapOut.Location = new System.Drawing.Point(128, 32);
			this.dtpTrapOut.Name = "dtpTrapOut";
			this.dtpTrapOut.NonAutoSizeHeight = 21;
			this.dtpTrapOut.NullDateLabel = "(n/a)";
			this.dtpTrapOut.Size = new System.Drawing.Size(200, 23);
			this.dtpTrapOut.TabIndex = 2;
			this.dtpTrapOut.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// frmAddMonitor
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 510);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlNotes);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmAddMonitor";
			this.Text = "Add Monitoring";
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkBirds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRodents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkInsects)).EndInit();
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpChecked)).EndInit();
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpTrapIn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpTrapOut)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private ValraLin.Controls.Editors.DateEditor dtpChecked;
		private Infragistics.Win.Misc.UltraLabel lblDate;
		private Infragistics.Win.Misc.UltraLabel lblCheckedBy;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddCheckedBy;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
		private Infragistics.Win.Misc.UltraLabel lblTemperature;
		private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
		private Infragistics.Win.Misc.UltraLabel lblMoisture;
		private ValraLin.Controls.NumberEditors.PaddedEditor numMoisture;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel lblStoreName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBirds;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRodents;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInsects;
		private ValraLin.Panels.NotesDouble pnlNotes;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.SummaryBox summaryBox;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private ValraLin.Controls.Editors.DateEditor dtpTrapIn;
		private ValraLin.Controls.Editors.DateEditor dtpTrapOut;
	}
}
