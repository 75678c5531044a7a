namespace RalveLia.Sheep
{
	partial class frmReset
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReset));
			this.panel6 = new Infragistics.Win.Misc.UltraPanel();
			this.chkRecords = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.chkConfirm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkArchive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblTo = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.panel6.ClientArea.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkRecords)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkArchive)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// panel6
			// 
			// 
			// panel6.ClientArea
			// 
			this.panel6.ClientArea.Controls.Add(this.chkRecords);
			this.panel6.ClientArea.Controls.Add(this.ultraLabel2);
			this.panel6.ClientArea.Controls.Add(this.chkConfirm);
			this.panel6.ClientArea.Controls.Add(this.ultraLabel1);
			this.panel6.ClientArea.Controls.Add(this.lnkWarning);
			this.panel6.ClientArea.Controls.Add(this.chkArchive);
			this.panel6.ClientArea.Controls.Add(this.lblTo);
			this.panel6.Location = new System.Drawing.Point(0, 72);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(366, 392);
			this.panel6.TabIndex = 1;
			this.panel6.TabStop = false;
			// 
			// chkRecords
			// 
			this.chkRecords.Location = new System.Drawing.Point(8, 216);
			this.chkRecords.Name = "chkRecords";
			this.chkRecords.Size = new System.Drawing.Size(16, 23);
			this.chkRecords.TabIndex = 2;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(32, 216);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(344, 23);
			this.ultraLabel2.StyleSetName = "ChoiceLabel";
			this.ultraLabel2.TabIndex = 668;
			this.ultraLabel2.Text = "I have ensured I\'ve kept a copy of the required records";
			// 
			// chkConfirm
			// 
			this.chkConfirm.Location = new System.Drawing.Point(8, 192);
			this.chkConfirm.Name = "chkConfirm";
			this.chkConfirm.Size = new System.Drawing.Size(16, 23);
			this.chkConfirm.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(32, 192);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(328, 23);
			this.ultraLabel1.StyleSetName = "ChoiceLabel";
			this.ultraLabel1.TabIndex = 666;
			this.ultraLabel1.Text = "I understand I am deleteing my sheep records";
			// 
			// lnkWarning
			// 
			appearance1.BackColor = System.Drawing.Color.Red;
			appearance1.FontData.Name = "Arial";
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextHAlignAsString = "Center";
			this.lnkWarning.Appearance = appearance1;
			this.lnkWarning.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkWarning.Location = new System.Drawing.Point(0, 0);
			this.lnkWarning.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkWarning.Name = "lnkWarning";
			this.lnkWarning.Padding = new System.Drawing.Size(15, 0);
			this.lnkWarning.Size = new System.Drawing.Size(366, 176);
			this.lnkWarning.TabIndex = 665;
			this.lnkWarning.TabStop = true;
			this.lnkWarning.UseAppStyling = false;
			this.lnkWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkWarning.Value = resources.GetString("lnkWarning.Value");
			// 
			// chkArchive
			// 
			this.chkArchive.Checked = true;
			this.chkArchive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkArchive.Location = new System.Drawing.Point(8, 240);
			this.chkArchive.Name = "chkArchive";
			this.chkArchive.Size = new System.Drawing.Size(16, 23);
			this.chkArchive.TabIndex = 3;
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(32, 240);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(336, 23);
			this.lblTo.StyleSetName = "ChoiceLabel";
			this.lblTo.TabIndex = 641;
			this.lblTo.Text = "I would like to create an archived copy of the records";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 48);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(366, 24);
			this.dialogSectionHeader3.TabIndex = 624;
			this.dialogSectionHeader3.Title = "Reset";
			// 
			// frmReset
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 510);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.dialogSectionHeader3);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Blue;
			this.Name = "frmReset";
			this.SaveText = "Reset";
			this.Text = "Sheep Reset";
			this.Theme = ValraLin.Data.Enums.Theme.Orange;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.dialogSectionHeader3, 0);
			this.Controls.SetChildIndex(this.panel6, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.panel6.ClientArea.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkRecords)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkArchive)).EndInit();
			this.ResumeLayout(false);
		}

		private Infragistics.Win.Misc.UltraPanel panel6;
		private Infragistics.Win.Misc.UltraLabel lblTo;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkArchive;
		protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkWarning;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRecords;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConfirm;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
	}
}
