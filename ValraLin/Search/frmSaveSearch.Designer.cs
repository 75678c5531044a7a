namespace ValraLin.Search
{
	partial class frmSaveSearch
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
			this.pnlSaveAs = new Infragistics.Win.Misc.UltraPanel();
			this.ddSaveAs = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.pnlSaveAsClr = new Infragistics.Win.Misc.UltraPanel();
			this.chkSaveAs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNewSearch = new Infragistics.Win.Misc.UltraPanel();
			this.txtNewSave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlNewSaveClr = new Infragistics.Win.Misc.UltraPanel();
			this.chkNewSave = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.pnlSaveAs.ClientArea.SuspendLayout();
			this.pnlSaveAs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddSaveAs)).BeginInit();
			this.pnlSaveAsClr.ClientArea.SuspendLayout();
			this.pnlSaveAsClr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSaveAs)).BeginInit();
			this.pnlNewSearch.ClientArea.SuspendLayout();
			this.pnlNewSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNewSave)).BeginInit();
			this.pnlNewSaveClr.ClientArea.SuspendLayout();
			this.pnlNewSaveClr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkNewSave)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 263);
			this.pnlButtons.Size = new System.Drawing.Size(416, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblBottom);
			this.ultraPanel1.ClientArea.Controls.Add(this.pnlSaveAs);
			this.ultraPanel1.ClientArea.Controls.Add(this.pnlNewSearch);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(416, 216);
			this.ultraPanel1.TabIndex = 675;
			// 
			// lblBottom
			// 
			this.lblBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblBottom.Location = new System.Drawing.Point(0, 112);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(416, 1);
			this.lblBottom.StyleSetName = "CustomControlDivider";
			this.lblBottom.TabIndex = 680;
			// 
			// pnlSaveAs
			// 
			this.pnlSaveAs.ClientArea.Controls.Add(this.ddSaveAs);
			this.pnlSaveAs.ClientArea.Controls.Add(this.pnlSaveAsClr);
			this.pnlSaveAs.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlSaveAs.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSaveAs.Location = new System.Drawing.Point(0, 56);
			this.pnlSaveAs.Name = "pnlSaveAs";
			this.pnlSaveAs.Size = new System.Drawing.Size(416, 56);
			this.pnlSaveAs.TabIndex = 679;
			// 
			// ddSaveAs
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.ddSaveAs.Appearance = appearance1;
			this.ddSaveAs.AutoSize = false;
			this.ddSaveAs.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ddSaveAs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ddSaveAs.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddSaveAs.Enabled = false;
			this.ddSaveAs.Location = new System.Drawing.Point(80, 24);
			this.ddSaveAs.Name = "ddSaveAs";
			this.ddSaveAs.Size = new System.Drawing.Size(336, 32);
			this.ddSaveAs.StyleSetName = "Custom";
			this.ddSaveAs.TabIndex = 2;
			// 
			// pnlSaveAsClr
			// 
			appearance2.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlSaveAsClr.Appearance = appearance2;
			this.pnlSaveAsClr.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlSaveAsClr.ClientArea.Controls.Add(this.chkSaveAs);
			this.pnlSaveAsClr.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlSaveAsClr.Location = new System.Drawing.Point(0, 24);
			this.pnlSaveAsClr.Name = "pnlSaveAsClr";
			this.pnlSaveAsClr.Size = new System.Drawing.Size(80, 32);
			this.pnlSaveAsClr.TabIndex = 680;
			this.pnlSaveAsClr.UseAppStyling = false;
			this.pnlSaveAsClr.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// chkSaveAs
			// 
			appearance3.BackColor = System.Drawing.Color.Gainsboro;
			this.chkSaveAs.Appearance = appearance3;
			this.chkSaveAs.BackColor = System.Drawing.Color.Gainsboro;
			this.chkSaveAs.BackColorInternal = System.Drawing.Color.Gainsboro;
			this.chkSaveAs.Location = new System.Drawing.Point(32, 6);
			this.chkSaveAs.Name = "chkSaveAs";
			this.chkSaveAs.Size = new System.Drawing.Size(16, 20);
			this.chkSaveAs.StyleSetName = "Custom";
			this.chkSaveAs.TabIndex = 678;
			this.chkSaveAs.BeforeCheckStateChanged += this.chkSaveAs_BeforeCheckStateChanged;
			this.chkSaveAs.CheckedChanged += new System.EventHandler(this.chkSaveAs_CheckedChanged);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(416, 24);
			this.dialogSectionHeader1.TabIndex = 679;
			this.dialogSectionHeader1.Title = "Update Existing Search";
			// 
			// pnlNewSearch
			// 
			this.pnlNewSearch.ClientArea.Controls.Add(this.txtNewSave);
			this.pnlNewSearch.ClientArea.Controls.Add(this.pnlNewSaveClr);
			this.pnlNewSearch.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlNewSearch.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNewSearch.Location = new System.Drawing.Point(0, 0);
			this.pnlNewSearch.Name = "pnlNewSearch";
			this.pnlNewSearch.Size = new System.Drawing.Size(416, 56);
			this.pnlNewSearch.TabIndex = 676;
			// 
			// txtNewSave
			// 
			appearance4.TextVAlignAsString = "Middle";
			this.txtNewSave.Appearance = appearance4;
			this.txtNewSave.AutoSize = false;
			this.txtNewSave.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.txtNewSave.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtNewSave.Location = new System.Drawing.Point(80, 24);
			this.txtNewSave.MaxLength = 200;
			this.txtNewSave.Name = "txtNewSave";
			this.txtNewSave.NullText = "Enter search name here";
			this.txtNewSave.Size = new System.Drawing.Size(336, 32);
			this.txtNewSave.StyleSetName = "Custom";
			this.txtNewSave.TabIndex = 1;
			this.txtNewSave.WordWrap = false;
			// 
			// pnlNewSaveClr
			// 
			appearance5.BackColor = System.Drawing.Color.PaleGreen;
			this.pnlNewSaveClr.Appearance = appearance5;
			this.pnlNewSaveClr.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlNewSaveClr.ClientArea.Controls.Add(this.chkNewSave);
			this.pnlNewSaveClr.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNewSaveClr.Location = new System.Drawing.Point(0, 24);
			this.pnlNewSaveClr.Name = "pnlNewSaveClr";
			this.pnlNewSaveClr.Size = new System.Drawing.Size(80, 32);
			this.pnlNewSaveClr.TabIndex = 681;
			this.pnlNewSaveClr.UseAppStyling = false;
			this.pnlNewSaveClr.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// chkNewSave
			// 
			appearance6.BackColor = System.Drawing.Color.PaleGreen;
			this.chkNewSave.Appearance = appearance6;
			this.chkNewSave.BackColor = System.Drawing.Color.PaleGreen;
			this.chkNewSave.BackColorInternal = System.Drawing.Color.PaleGreen;
			this.chkNewSave.Checked = true;
			this.chkNewSave.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNewSave.Location = new System.Drawing.Point(32, 6);
			this.chkNewSave.Name = "chkNewSave";
			this.chkNewSave.Size = new System.Drawing.Size(16, 20);
			this.chkNewSave.StyleSetName = "Custom";
			this.chkNewSave.TabIndex = 678;
			this.chkNewSave.BeforeCheckStateChanged += this.chkNewSave_BeforeCheckStateChanged;
			this.chkNewSave.CheckedChanged += new System.EventHandler(this.chkNewSave_CheckedChanged);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(416, 24);
			this.dialogSectionHeader3.TabIndex = 678;
			this.dialogSectionHeader3.Title = "Save As New Search";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel1.Location = new System.Drawing.Point(79, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(1, 32);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 681;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel2.Location = new System.Drawing.Point(79, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(1, 32);
			this.ultraLabel2.StyleSetName = "CustomControlDivider";
			this.ultraLabel2.TabIndex = 682;
			// 
			// frmSaveSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(416, 311);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
			this.Name = "frmSaveSearch";
			this.Text = "Save Search";
			this.Theme = ValraLin.Data.Enums.Theme.Dark;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.pnlSaveAs.ClientArea.ResumeLayout(false);
			this.pnlSaveAs.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddSaveAs)).EndInit();
			this.pnlSaveAsClr.ClientArea.ResumeLayout(false);
			this.pnlSaveAsClr.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSaveAs)).EndInit();
			this.pnlNewSearch.ClientArea.ResumeLayout(false);
			this.pnlNewSearch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNewSave)).EndInit();
			this.pnlNewSaveClr.ClientArea.ResumeLayout(false);
			this.pnlNewSaveClr.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkNewSave)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraPanel pnlNewSearch;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaveAs;
		private Infragistics.Win.Misc.UltraPanel pnlSaveAs;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel pnlSaveAsClr;
		private Infragistics.Win.Misc.UltraPanel pnlNewSaveClr;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNewSave;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewSave;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ddSaveAs;
		private Infragistics.Win.Misc.UltraLabel lblBottom;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
	}
}
