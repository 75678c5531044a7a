namespace RalveLia.Cattle.DeathItems
{
	partial class frmAddDeathSettings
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
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Management Pen Removal", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddDeathSettings));
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Management Group Removal", Infragistics.Win.DefaultableBoolean.Default);
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
			this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.panel2 = new Infragistics.Win.Misc.UltraPanel();
			this.lblDestination = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
			this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.optManagementPenRemove = new ValraLin.Controls.Editors.YesNoRadio();
			this.lblManagementPenRemove = new Infragistics.Win.Misc.UltraLabel();
			this.optManagementGroupRemove = new ValraLin.Controls.Editors.YesNoRadio();
			this.lblManagementGroupRemove = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
			this.panel2.ClientArea.SuspendLayout();
			this.panel2.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optManagementPenRemove)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optManagementGroupRemove)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 311);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "Configuration";
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 200);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(352, 40);
			this.ultraPanel1.TabIndex = 3;
			this.ultraPanel1.TabStop = false;
			// 
			// lblDateOfBirth
			// 
			this.lblDateOfBirth.Location = new System.Drawing.Point(8, 8);
			this.lblDateOfBirth.Name = "lblDateOfBirth";
			this.lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
			this.lblDateOfBirth.StyleSetName = "OptionalLabel";
			this.lblDateOfBirth.TabIndex = 592;
			this.lblDateOfBirth.Text = "Notes Page:";
			// 
			// chkPageNotes
			// 
			this.chkPageNotes.Location = new System.Drawing.Point(128, 8);
			this.chkPageNotes.Name = "chkPageNotes";
			this.chkPageNotes.Size = new System.Drawing.Size(16, 23);
			this.chkPageNotes.TabIndex = 1;
			this.chkPageNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// panel2.ClientArea
			// 
			this.panel2.ClientArea.Controls.Add(this.lblDestination);
			this.panel2.ClientArea.Controls.Add(this.lblHaulier);
			this.panel2.ClientArea.Controls.Add(this.ddHaulier);
			this.panel2.ClientArea.Controls.Add(this.ddMovedTo);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(352, 64);
			this.panel2.TabIndex = 1;
			this.panel2.TabStop = false;
			// 
			// lblDestination
			// 
			this.lblDestination.Location = new System.Drawing.Point(8, 8);
			this.lblDestination.LocationDropDown = this.ddMovedTo;
			this.lblDestination.Name = "lblDestination";
			this.lblDestination.Size = new System.Drawing.Size(112, 23);
			this.lblDestination.StyleSetName = "OptionalLabel";
			this.lblDestination.TabIndex = 665;
			this.lblDestination.Text = "Destination:";
			// 
			// ddMovedTo
			// 
			this.ddMovedTo.Location = new System.Drawing.Point(128, 8);
			this.ddMovedTo.Name = "ddMovedTo";
			this.ddMovedTo.Size = new System.Drawing.Size(216, 23);
			this.ddMovedTo.TabIndex = 1;
			this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblHaulier
			// 
			this.lblHaulier.Location = new System.Drawing.Point(8, 32);
			this.lblHaulier.Name = "lblHaulier";
			this.lblHaulier.PersonDropDown = this.ddHaulier;
			this.lblHaulier.Size = new System.Drawing.Size(112, 23);
			this.lblHaulier.StyleSetName = "OptionalLabel";
			this.lblHaulier.TabIndex = 651;
			this.lblHaulier.Text = "Haulier:";
			// 
			// ddHaulier
			// 
			this.ddHaulier.Location = new System.Drawing.Point(128, 32);
			this.ddHaulier.Name = "ddHaulier";
			this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
			this.ddHaulier.Size = new System.Drawing.Size(216, 23);
			this.ddHaulier.TabIndex = 2;
			this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader3.TabIndex = 671;
			this.dialogSectionHeader3.Title = "Death settings";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 176);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader1.TabIndex = 672;
			this.dialogSectionHeader1.Title = "Wizard pages";
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(352, 264);
			this.ultraPanel2.TabIndex = 677;
			this.ultraPanel2.TabStop = false;
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel3.ClientArea.Controls.Add(this.optManagementPenRemove);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblManagementPenRemove);
			this.ultraPanel3.ClientArea.Controls.Add(this.optManagementGroupRemove);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblManagementGroupRemove);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 112);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(352, 64);
			this.ultraPanel3.TabIndex = 2;
			this.ultraPanel3.TabStop = false;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(320, 32);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(23, 23);
			this.ultraLabel4.StyleSetName = "InfoToolTip";
			this.ultraLabel4.TabIndex = 655;
			ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			ultraToolTipInfo1.ToolTipTitle = "Management Pen Removal";
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel4, ultraToolTipInfo1);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(320, 8);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(23, 23);
			this.ultraLabel6.StyleSetName = "InfoToolTip";
			this.ultraLabel6.TabIndex = 656;
			ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
			ultraToolTipInfo2.ToolTipTitle = "Management Group Removal";
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo2);
			// 
			// optManagementPenRemove
			// 
			this.optManagementPenRemove.Location = new System.Drawing.Point(128, 32);
			this.optManagementPenRemove.Name = "optManagementPenRemove";
			this.optManagementPenRemove.Size = new System.Drawing.Size(96, 24);
			this.optManagementPenRemove.TabIndex = 2;
			this.optManagementPenRemove.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblManagementPenRemove
			// 
			this.lblManagementPenRemove.Location = new System.Drawing.Point(8, 32);
			this.lblManagementPenRemove.Name = "lblManagementPenRemove";
			this.lblManagementPenRemove.Size = new System.Drawing.Size(112, 23);
			this.lblManagementPenRemove.StyleSetName = "OptionalLabel";
			this.lblManagementPenRemove.TabIndex = 654;
			this.lblManagementPenRemove.Text = "MPen:";
			// 
			// optManagementGroupRemove
			// 
			this.optManagementGroupRemove.Location = new System.Drawing.Point(128, 8);
			this.optManagementGroupRemove.Name = "optManagementGroupRemove";
			this.optManagementGroupRemove.Size = new System.Drawing.Size(96, 24);
			this.optManagementGroupRemove.TabIndex = 1;
			this.optManagementGroupRemove.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblManagementGroupRemove
			// 
			this.lblManagementGroupRemove.Location = new System.Drawing.Point(8, 8);
			this.lblManagementGroupRemove.Name = "lblManagementGroupRemove";
			this.lblManagementGroupRemove.Size = new System.Drawing.Size(112, 23);
			this.lblManagementGroupRemove.StyleSetName = "OptionalLabel";
			this.lblManagementGroupRemove.TabIndex = 592;
			this.lblManagementGroupRemove.Text = "MGroup:";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 88);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader2.TabIndex = 673;
			this.dialogSectionHeader2.Title = "Automatic Management Group/Pen Removal";
			// 
			// frmAddDeathSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 359);
			this.Controls.Add(this.ultraPanel2);
			this.Name = "frmAddDeathSettings";
			this.SaveText = "OK";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Normal;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel2, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
			this.panel2.ClientArea.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optManagementPenRemove)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optManagementGroupRemove)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
		private Infragistics.Win.Misc.UltraPanel panel2;
		private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraLabel lblManagementGroupRemove;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.Editors.YesNoRadio optManagementGroupRemove;
		private ValraLin.Controls.Editors.YesNoRadio optManagementPenRemove;
		private Infragistics.Win.Misc.UltraLabel lblManagementPenRemove;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Contacts.PersonItems.HaulierPrompt lblHaulier;
		private Contacts.LocationItems.LocationPrompt lblDestination;
	}
}
