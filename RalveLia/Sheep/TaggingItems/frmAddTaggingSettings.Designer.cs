using RalveLia.Data.Sheep;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin.Controls;
using ValraLin.Data;

namespace RalveLia.Sheep.TaggingItems
{
	partial class frmAddTaggingSettings
	{
		private System.ComponentModel.IContainer components;

		private void OnNavigateControl(
			object sender,
			System.Windows.Forms.KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
			this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.panel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
			this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
			this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
			this.ddFarm = new RalveLia.Contacts.LocationItems.LocationDropDown();
			this.ddIdentification = new ValraLin.Controls.DropDowns.IntDropDown();
			this.lblIdentification = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
			this.panel2.ClientArea.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			// 
			// pnlButtons.ClientArea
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
			this.ultraPanel1.Location = new System.Drawing.Point(0, 160);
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
			this.chkPageNotes.KeyUp += this.OnNavigateControl;
			// 
			// panel2
			// 
			// 
			// panel2.ClientArea
			// 
			this.panel2.ClientArea.Controls.Add(this.ddFlock);
			this.panel2.ClientArea.Controls.Add(this.lblFlock);
			this.panel2.ClientArea.Controls.Add(this.lblMovedFrom);
			this.panel2.ClientArea.Controls.Add(this.ddFarm);
			this.panel2.ClientArea.Controls.Add(this.ddIdentification);
			this.panel2.ClientArea.Controls.Add(this.lblIdentification);
			this.panel2.ClientArea.Controls.Add(this.ultraLabel1);
			this.panel2.ClientArea.Controls.Add(this.ddBreed);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(352, 112);
			this.panel2.TabIndex = 1;
			this.panel2.TabStop = false;
			// 
			// ddFlock
			// 
			this.ddFlock.Location = new System.Drawing.Point(128, 56);
			this.ddFlock.Name = "ddFlock";
			this.ddFlock.NullText = null;
			this.ddFlock.Size = new System.Drawing.Size(184, 23);
			this.ddFlock.TabIndex = 3;
			this.ddFlock.KeyUp += this.OnNavigateControl;
			// 
			// lblFlock
			// 
			this.lblFlock.Location = new System.Drawing.Point(24, 56);
			this.lblFlock.Name = "lblFlock";
			this.lblFlock.Size = new System.Drawing.Size(96, 23);
			this.lblFlock.StyleSetName = "OptionalLabel";
			this.lblFlock.TabIndex = 668;
			this.lblFlock.Text = "Flock:";
			// 
			// lblMovedFrom
			// 
			this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
			this.lblMovedFrom.LocationDropDown = this.ddFarm;
			this.lblMovedFrom.Name = "lblMovedFrom";
			this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
			this.lblMovedFrom.StyleSetName = "OptionalLabel";
			this.lblMovedFrom.TabIndex = 666;
			this.lblMovedFrom.Text = "Farm:";
			// 
			// ddFarm
			// 
			this.ddFarm.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.FarmedSheepFarm;
			this.ddFarm.Location = new System.Drawing.Point(128, 32);
			this.ddFarm.Name = "ddFarm";
			this.ddFarm.Size = new System.Drawing.Size(216, 23);
			this.ddFarm.TabIndex = 2;
			this.ddFarm.KeyUp += this.OnNavigateControl;
			// 
			// ddIdentification
			// 
			this.ddIdentification.AutoSize = false;
			this.ddIdentification.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddIdentification.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddIdentification.Location = new System.Drawing.Point(128, 8);
			this.ddIdentification.Name = "ddIdentification";
			this.ddIdentification.Size = new System.Drawing.Size(184, 23);
			this.ddIdentification.TabIndex = 1;
			this.ddIdentification.KeyUp += this.OnNavigateControl;
			// 
			// lblIdentification
			// 
			this.lblIdentification.Location = new System.Drawing.Point(8, 8);
			this.lblIdentification.Name = "lblIdentification";
			this.lblIdentification.Size = new System.Drawing.Size(112, 23);
			this.lblIdentification.StyleSetName = "OptionalLabel";
			this.lblIdentification.TabIndex = 643;
			this.lblIdentification.Text = "Identify Using:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 639;
			this.ultraLabel1.Text = "Breed:";
			// 
			// ddBreed
			// 
			this.ddBreed.AutoSize = false;
			this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddBreed.Key = "RalveLia.Sheep.Breed";
			this.ddBreed.Location = new System.Drawing.Point(128, 80);
			this.ddBreed.MaxLength = 20;
			this.ddBreed.Name = "ddBreed";
			this.ddBreed.Size = new System.Drawing.Size(184, 23);
			this.ddBreed.TabIndex = 4;
			this.ddBreed.KeyUp += this.OnNavigateControl;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader1.TabIndex = 671;
			this.dialogSectionHeader1.Title = "General settings";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 136);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
			this.dialogSectionHeader2.TabIndex = 672;
			this.dialogSectionHeader2.Title = "Wizard pages";
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel1);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel3.ClientArea.Controls.Add(this.panel2);
			this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel3.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(352, 248);
			this.ultraPanel3.TabIndex = 679;
			// 
			// frmAddTaggingSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 343);
			this.Controls.Add(this.ultraPanel3);
			this.Name = "frmAddTaggingSettings";
			this.SaveText = "OK";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.CarbonBlack;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel3, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
			this.panel2.ClientArea.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion Windows Form Designer generated code

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
		private Infragistics.Win.Misc.UltraPanel panel2;
		private DialogSectionHeader dialogSectionHeader2;
		private DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
		private ValraLin.Controls.DropDowns.IntDropDown ddIdentification;
		private Infragistics.Win.Misc.UltraLabel lblIdentification;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Contacts.LocationItems.LocationPrompt lblMovedFrom;
		private Contacts.LocationItems.LocationDropDown ddFarm;
		private Common.Sheep.FlockItems.FlockDropDown ddFlock;
		private Infragistics.Win.Misc.UltraLabel lblFlock;

	}
}
