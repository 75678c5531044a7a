namespace RalveLia.Cattle.ServiceItems
{
	partial class frmAddServiceSettings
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
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find bull", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find bull", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
			this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.panel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ddEtVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ddServiceType = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblServiceType = new Infragistics.Win.Misc.UltraLabel();
			this.btnFindBull2 = new ValraLin.Controls.Buttons.FindButton();
			this.tagBull = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
			this.btnFindBull = new ValraLin.Controls.Buttons.FindButton();
			this.lblHaulier = new Infragistics.Win.Misc.UltraLabel();
			this.ddBull = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.ddAiVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.lblBullEartag = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
			this.panel2.ClientArea.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddServiceType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBull)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 295);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "Configuration";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 184);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(352, 40);
			this.ultraPanel1.TabIndex = 2;
			this.ultraPanel1.TabStop = false;
			// 
			// lblDateOfBirth
			// 
			this.lblDateOfBirth.Location = new System.Drawing.Point(8, 8);
			this.lblDateOfBirth.Name = "lblDateOfBirth";
			this.lblDateOfBirth.Size = new System.Drawing.Size(96, 23);
			this.lblDateOfBirth.StyleSetName = "OptionalLabel";
			this.lblDateOfBirth.TabIndex = 592;
			this.lblDateOfBirth.Text = "Notes Page:";
			// 
			// chkPageNotes
			// 
			this.chkPageNotes.Location = new System.Drawing.Point(120, 8);
			this.chkPageNotes.Name = "chkPageNotes";
			this.chkPageNotes.Size = new System.Drawing.Size(16, 23);
			this.chkPageNotes.TabIndex = 1;
			this.chkPageNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// panel2
			// 
			// 
			// panel2.ClientArea
			// 
			this.panel2.ClientArea.Controls.Add(this.lblBullEartag);
			this.panel2.ClientArea.Controls.Add(this.ultraLabel2);
			this.panel2.ClientArea.Controls.Add(this.ddEtVet);
			this.panel2.ClientArea.Controls.Add(this.ddServiceType);
			this.panel2.ClientArea.Controls.Add(this.lblServiceType);
			this.panel2.ClientArea.Controls.Add(this.btnFindBull2);
			this.panel2.ClientArea.Controls.Add(this.tagBull);
			this.panel2.ClientArea.Controls.Add(this.btnFindBull);
			this.panel2.ClientArea.Controls.Add(this.lblHaulier);
			this.panel2.ClientArea.Controls.Add(this.ddBull);
			this.panel2.ClientArea.Controls.Add(this.ddAiVet);
			this.panel2.ClientArea.Controls.Add(this.ultraLabel27);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(352, 136);
			this.panel2.TabIndex = 1;
			this.panel2.TabStop = false;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(16, 104);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 675;
			this.ultraLabel2.Text = "ET Vet:";
			// 
			// ddEtVet
			// 
			this.ddEtVet.Location = new System.Drawing.Point(112, 104);
			this.ddEtVet.Name = "ddEtVet";
			this.ddEtVet.PersonFilter = (RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)2;
			this.ddEtVet.Size = new System.Drawing.Size(232, 23);
			this.ddEtVet.TabIndex = 5;
			this.ddEtVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddServiceType
			// 
			this.ddServiceType.AutoSize = false;
			this.ddServiceType.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
			this.ddServiceType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddServiceType.Location = new System.Drawing.Point(112, 8);
			this.ddServiceType.Name = "ddServiceType";
			this.ddServiceType.Size = new System.Drawing.Size(200, 23);
			this.ddServiceType.TabIndex = 1;
			this.ddServiceType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblServiceType
			// 
			this.lblServiceType.Location = new System.Drawing.Point(0, 8);
			this.lblServiceType.Name = "lblServiceType";
			this.lblServiceType.Size = new System.Drawing.Size(104, 23);
			this.lblServiceType.StyleSetName = "MandatoryLabel";
			this.lblServiceType.TabIndex = 673;
			this.lblServiceType.Text = "Service Type:";
			// 
			// btnFindBull2
			// 
			this.btnFindBull2.Location = new System.Drawing.Point(320, 32);
			this.btnFindBull2.Name = "btnFindBull2";
			this.btnFindBull2.Size = new System.Drawing.Size(23, 23);
			this.btnFindBull2.TabIndex = 652;
			ultraToolTipInfo1.ToolTipText = "Find bull";
			this.ToolTipController.SetUltraToolTip(this.btnFindBull2, ultraToolTipInfo1);
			this.btnFindBull2.Click += new System.EventHandler(this.btnFindBull_Click);
			// 
			// tagBull
			// 
			this.tagBull.EartagName = "Bull eartag";
			this.tagBull.Location = new System.Drawing.Point(112, 32);
			this.tagBull.Name = "tagBull";
			this.tagBull.Sex = (RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender)1;
			this.tagBull.ShowFindButton = false;
			this.tagBull.Size = new System.Drawing.Size(232, 23);
			this.tagBull.TabIndex = 2;
			this.tagBull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// btnFindBull
			// 
			this.btnFindBull.Location = new System.Drawing.Point(320, 56);
			this.btnFindBull.Name = "btnFindBull";
			this.btnFindBull.Size = new System.Drawing.Size(23, 23);
			this.btnFindBull.TabIndex = 650;
			ultraToolTipInfo2.ToolTipText = "Find bull";
			this.ToolTipController.SetUltraToolTip(this.btnFindBull, ultraToolTipInfo2);
			this.btnFindBull.Click += new System.EventHandler(this.btnFindBull_Click);
			// 
			// lblHaulier
			// 
			this.lblHaulier.Location = new System.Drawing.Point(16, 80);
			this.lblHaulier.Name = "lblHaulier";
			this.lblHaulier.Size = new System.Drawing.Size(88, 23);
			this.lblHaulier.StyleSetName = "OptionalLabel";
			this.lblHaulier.TabIndex = 648;
			this.lblHaulier.Text = "AI Vet:";
			// 
			// ddBull
			// 
			this.ddBull.AutoSize = false;
			this.ddBull.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
			this.ddBull.Key = "RalveLia.Cattle.ServiceBull";
			this.ddBull.Location = new System.Drawing.Point(112, 56);
			this.ddBull.MaxLength = 50;
			this.ddBull.Name = "ddBull";
			this.ddBull.Size = new System.Drawing.Size(200, 23);
			this.ddBull.TabIndex = 3;
			this.ddBull.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddAiVet
			// 
			this.ddAiVet.Location = new System.Drawing.Point(112, 80);
			this.ddAiVet.Name = "ddAiVet";
			this.ddAiVet.PersonFilter = (RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)2;
			this.ddAiVet.Size = new System.Drawing.Size(232, 23);
			this.ddAiVet.TabIndex = 4;
			this.ddAiVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel27
			// 
			this.ultraLabel27.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel27.Name = "ultraLabel27";
			this.ultraLabel27.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel27.StyleSetName = "OptionalLabel";
			this.ultraLabel27.TabIndex = 649;
			this.ultraLabel27.Text = "Bull Ref:";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader2.TabIndex = 673;
			this.dialogSectionHeader2.Title = "Service settings";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader1.TabIndex = 674;
			this.dialogSectionHeader1.Title = "Wizard pages";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(352, 248);
			this.ultraPanel2.TabIndex = 677;
			// 
			// lblBullEartag
			// 
			this.lblBullEartag.EartagEditor = this.tagBull;
			this.lblBullEartag.Location = new System.Drawing.Point(8, 32);
			this.lblBullEartag.Name = "lblBullEartag";
			this.lblBullEartag.Size = new System.Drawing.Size(96, 23);
			this.lblBullEartag.StyleSetName = "OptionalLabel";
			this.lblBullEartag.TabIndex = 704;
			this.lblBullEartag.Text = "Bull Eartag:";
			// 
			// frmAddServiceSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 343);
			this.Controls.Add(this.ultraPanel2);
			this.Name = "frmAddServiceSettings";
			this.SaveText = "OK";
			this.Text = "Settings";
			this.Theme = (ValraLin.Data.Enums.Theme)2;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel2, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
			this.panel2.ClientArea.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddServiceType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBull)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
		private Infragistics.Win.Misc.UltraPanel panel2;
		private ValraLin.Controls.Buttons.FindButton btnFindBull;
		private Infragistics.Win.Misc.UltraLabel lblHaulier;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddBull;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddAiVet;
		private Infragistics.Win.Misc.UltraLabel ultraLabel27;
		private RalveLia.Common.Cattle.EartagItems.EartagEditor tagBull;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Controls.Buttons.FindButton btnFindBull2;
		private ValraLin.Controls.DropDowns.IntDropDown ddServiceType;
		private Infragistics.Win.Misc.UltraLabel lblServiceType;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddEtVet;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblBullEartag;
	}
}
