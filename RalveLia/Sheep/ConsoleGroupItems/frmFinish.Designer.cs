namespace RalveLia.Sheep.ConsoleGroupItems
{
	partial class frmFinish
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
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.pnlDiscard = new Infragistics.Win.Misc.UltraPanel();
			this.chkDiscard = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlActions = new Infragistics.Win.Misc.UltraPanel();
			this.dtpSessionDate = new ValraLin.Controls.Editors.DateEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtSessionName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblBatchName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.pnlDiscard.ClientArea.SuspendLayout();
			this.pnlDiscard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDiscard)).BeginInit();
			this.pnlActions.ClientArea.SuspendLayout();
			this.pnlActions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpSessionDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSessionName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 415);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlSummary
			// 
			// 
			// pnlSummary.ClientArea
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.pnlDiscard);
			this.pnlSummary.ClientArea.Controls.Add(this.pnlActions);
			this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlSummary.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 678;
			// 
			// pnlDiscard
			// 
			// 
			// pnlDiscard.ClientArea
			// 
			this.pnlDiscard.ClientArea.Controls.Add(this.chkDiscard);
			this.pnlDiscard.ClientArea.Controls.Add(this.ultraLabel5);
			this.pnlDiscard.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDiscard.Location = new System.Drawing.Point(0, 200);
			this.pnlDiscard.Name = "pnlDiscard";
			this.pnlDiscard.Size = new System.Drawing.Size(368, 32);
			this.pnlDiscard.TabIndex = 2;
			// 
			// chkDiscard
			// 
			this.chkDiscard.Location = new System.Drawing.Point(128, 0);
			this.chkDiscard.Name = "chkDiscard";
			this.chkDiscard.Size = new System.Drawing.Size(16, 24);
			this.chkDiscard.TabIndex = 1;
			this.chkDiscard.CheckedChanged += new System.EventHandler(this.chkDiscard_CheckedChanged);
			this.chkDiscard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(8, 0);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 643;
			this.ultraLabel5.Text = "Discard Batch:";
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel2.Location = new System.Drawing.Point(0, 415);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(368, 1);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 657;
			// 
			// pnlActions
			// 
			// 
			// pnlActions.ClientArea
			// 
			this.pnlActions.ClientArea.Controls.Add(this.dtpSessionDate);
			this.pnlActions.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlActions.ClientArea.Controls.Add(this.txtSessionName);
			this.pnlActions.ClientArea.Controls.Add(this.ultraTextEditor1);
			this.pnlActions.ClientArea.Controls.Add(this.lblBatchName);
			this.pnlActions.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlActions.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlActions.Location = new System.Drawing.Point(0, 143);
			this.pnlActions.Name = "pnlActions";
			this.pnlActions.Size = new System.Drawing.Size(368, 57);
			this.pnlActions.TabIndex = 1;
			// 
			// dtpSessionDate
			// 
			this.dtpSessionDate.AllowNull = false;
			this.dtpSessionDate.AutoSize = false;
			this.dtpSessionDate.DateButtons.Add(dateButton1);
			this.dtpSessionDate.Location = new System.Drawing.Point(128, 8);
			this.dtpSessionDate.Name = "dtpSessionDate";
			this.dtpSessionDate.NonAutoSizeHeight = 21;
			this.dtpSessionDate.Size = new System.Drawing.Size(200, 23);
			this.dtpSessionDate.TabIndex = 1;
			this.dtpSessionDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 644;
			this.ultraLabel1.Text = "Session Date:";
			// 
			// txtSessionName
			// 
			this.txtSessionName.AutoSize = false;
			this.txtSessionName.Location = new System.Drawing.Point(128, 32);
			this.txtSessionName.MaxLength = 255;
			this.txtSessionName.Name = "txtSessionName";
			this.txtSessionName.Size = new System.Drawing.Size(200, 23);
			this.txtSessionName.TabIndex = 2;
			this.txtSessionName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraTextEditor1
			// 
			this.ultraTextEditor1.AutoSize = false;
			this.ultraTextEditor1.Location = new System.Drawing.Point(128, 32);
			this.ultraTextEditor1.MaxLength = 30;
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			this.ultraTextEditor1.Size = new System.Drawing.Size(200, 23);
			this.ultraTextEditor1.TabIndex = 1;
			// 
			// lblBatchName
			// 
			this.lblBatchName.Location = new System.Drawing.Point(8, 32);
			this.lblBatchName.Name = "lblBatchName";
			this.lblBatchName.Size = new System.Drawing.Size(112, 23);
			this.lblBatchName.StyleSetName = "OptionalLabel";
			this.lblBatchName.TabIndex = 643;
			this.lblBatchName.Text = "Session Name:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 643;
			this.ultraLabel4.Text = "Batch Name:";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 111);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 9;
			this.dialogSectionHeader1.Title = "Actions";
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 0;
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 8;
			this.dialogSectionHeader3.Title = "Summary";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 135);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 8);
			this.ultraPanel1.TabIndex = 658;
			// 
			// frmFinish
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmFinish";
			this.Text = "Finish Console Session";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.pnlDiscard.ClientArea.ResumeLayout(false);
			this.pnlDiscard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkDiscard)).EndInit();
			this.pnlActions.ClientArea.ResumeLayout(false);
			this.pnlActions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpSessionDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSessionName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.SummaryBox summaryBox;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel pnlActions;
		private Infragistics.Win.Misc.UltraLabel lblBatchName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSessionName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraPanel pnlDiscard;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDiscard;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Controls.Editors.DateEditor dtpSessionDate;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
	}
}
