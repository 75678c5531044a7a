using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolTip;

namespace RalveLia.Cattle.Cts {
	partial class frmCtwsCrossCheckDifference {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find breed", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.pnlDifferences = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
			this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
			this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
			this.btnFindBreed = new ValraLin.Controls.Buttons.FindButton();
			this.ddCattleStatus = new ValraLin.Controls.DropDowns.IntDropDown();
			this.dtpBirth = new ValraLin.Controls.Editors.DateEditor();
			this.lblFmDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
			this.lblFmCattleStatus = new Infragistics.Win.Misc.UltraLabel();
			this.lblFmBreed = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlDifferences.ClientArea.SuspendLayout();
			this.pnlDifferences.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpBirth)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 319);
			// 
			// pnlDifferences
			// 
			// 
			// pnlDifferences.ClientArea
			// 
			this.pnlDifferences.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlDifferences.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlDifferences.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlDifferences.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlDifferences.Location = new System.Drawing.Point(0, 48);
			this.pnlDifferences.Name = "pnlDifferences";
			this.pnlDifferences.Size = new System.Drawing.Size(368, 272);
			this.pnlDifferences.StyleSetName = "DialogPanel";
			this.pnlDifferences.TabIndex = 109;
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.lblDateOfBirth);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblCattleStatus);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblBreed);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 136);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 88);
			this.ultraPanel2.TabIndex = 2;
			// 
			// lblDateOfBirth
			// 
			this.lblDateOfBirth.Location = new System.Drawing.Point(128, 56);
			this.lblDateOfBirth.Name = "lblDateOfBirth";
			this.lblDateOfBirth.Size = new System.Drawing.Size(200, 23);
			this.lblDateOfBirth.StyleSetName = "DataDisplayLabel";
			this.lblDateOfBirth.TabIndex = 652;
			this.lblDateOfBirth.Text = "Breed:";
			// 
			// lblCattleStatus
			// 
			this.lblCattleStatus.Location = new System.Drawing.Point(128, 32);
			this.lblCattleStatus.Name = "lblCattleStatus";
			this.lblCattleStatus.Size = new System.Drawing.Size(200, 23);
			this.lblCattleStatus.StyleSetName = "DataDisplayLabel";
			this.lblCattleStatus.TabIndex = 651;
			this.lblCattleStatus.Text = "Breed:";
			// 
			// lblBreed
			// 
			this.lblBreed.Location = new System.Drawing.Point(128, 8);
			this.lblBreed.Name = "lblBreed";
			this.lblBreed.Size = new System.Drawing.Size(200, 23);
			this.lblBreed.StyleSetName = "DataDisplayLabel";
			this.lblBreed.TabIndex = 650;
			this.lblBreed.Text = "Breed:";
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 649;
			this.ultraLabel3.Text = "Date Of Birth:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 648;
			this.ultraLabel4.Text = "Status:";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 647;
			this.ultraLabel5.Text = "Breed:";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 650;
			this.dialogSectionHeader1.Title = "CTS";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ddBreed);
			this.ultraPanel1.ClientArea.Controls.Add(this.btnFindBreed);
			this.ultraPanel1.ClientArea.Controls.Add(this.ddCattleStatus);
			this.ultraPanel1.ClientArea.Controls.Add(this.dtpBirth);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblFmDateOfBirth);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblFmCattleStatus);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblFmBreed);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
			this.ultraPanel1.TabIndex = 1;
			// 
			// ddBreed
			// 
			this.ddBreed.AutoSize = false;
			this.ddBreed.BreedCode = "breedDropDown1";
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ddBreed.DisplayLayout.Appearance = appearance1;
			this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
			this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ddBreed.DisplayLayout.Override.CellAppearance = appearance8;
			this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ddBreed.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.ddBreed.DisplayLayout.Override.RowAppearance = appearance11;
			this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ddBreed.Location = new System.Drawing.Point(128, 8);
			this.ddBreed.MaxLength = 5;
			this.ddBreed.Name = "ddBreed";
			this.ddBreed.Size = new System.Drawing.Size(200, 23);
			this.ddBreed.TabIndex = 1;
			this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
			// 
			// btnFindBreed
			// 
			this.btnFindBreed.Location = new System.Drawing.Point(336, 8);
			this.btnFindBreed.Name = "btnFindBreed";
			this.btnFindBreed.Size = new System.Drawing.Size(23, 23);
			this.btnFindBreed.TabIndex = 650;
			ultraToolTipInfo1.ToolTipText = "Find breed";
			ToolTipController.SetUltraToolTip(this.btnFindBreed, ultraToolTipInfo1);
			this.btnFindBreed.Click += new System.EventHandler(this.btnFindBreed_Click);
			// 
			// ddCattleStatus
			// 
			this.ddCattleStatus.AutoSize = false;
			this.ddCattleStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.ddCattleStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddCattleStatus.Location = new System.Drawing.Point(128, 32);
			this.ddCattleStatus.Name = "ddCattleStatus";
			this.ddCattleStatus.Size = new System.Drawing.Size(200, 23);
			this.ddCattleStatus.TabIndex = 2;
			this.ddCattleStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddCattleStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddCattleStatus_Validating);
			// 
			// dtpBirth
			// 
			this.dtpBirth.AllowNull = false;
			this.dtpBirth.AutoSize = false;
			this.dtpBirth.DateButtons.Add(dateButton1);
			this.dtpBirth.Location = new System.Drawing.Point(128, 56);
			this.dtpBirth.Name = "dtpBirth";
			this.dtpBirth.NonAutoSizeHeight = 21;
			this.dtpBirth.Size = new System.Drawing.Size(200, 23);
			this.dtpBirth.TabIndex = 3;
			this.dtpBirth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblFmDateOfBirth
			// 
			this.lblFmDateOfBirth.Location = new System.Drawing.Point(16, 56);
			this.lblFmDateOfBirth.Name = "lblFmDateOfBirth";
			this.lblFmDateOfBirth.Size = new System.Drawing.Size(104, 23);
			this.lblFmDateOfBirth.StyleSetName = "MandatoryLabel";
			this.lblFmDateOfBirth.TabIndex = 646;
			this.lblFmDateOfBirth.Text = "Date Of Birth:";
			// 
			// lblFmCattleStatus
			// 
			this.lblFmCattleStatus.Location = new System.Drawing.Point(16, 32);
			this.lblFmCattleStatus.Name = "lblFmCattleStatus";
			this.lblFmCattleStatus.Size = new System.Drawing.Size(104, 23);
			this.lblFmCattleStatus.StyleSetName = "MandatoryLabel";
			this.lblFmCattleStatus.TabIndex = 645;
			this.lblFmCattleStatus.Text = "Status:";
			// 
			// lblFmBreed
			// 
			this.lblFmBreed.Location = new System.Drawing.Point(16, 8);
			this.lblFmBreed.Name = "lblFmBreed";
			this.lblFmBreed.Size = new System.Drawing.Size(104, 23);
			this.lblFmBreed.StyleSetName = "MandatoryLabel";
			this.lblFmBreed.TabIndex = 644;
			this.lblFmBreed.Text = "Breed:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 648;
			this.hdrPedigree.Title = "RalveLia";
			// 
			// frmCtwsCrossCheckDifference
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(366, 367);
			this.Controls.Add(this.pnlDifferences);
			this.Name = "frmCtwsCrossCheckDifference";
			this.Text = "CTWS Cross Check";
			this.Controls.SetChildIndex(this.pnlDifferences, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlDifferences.ClientArea.ResumeLayout(false);
			this.pnlDifferences.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCattleStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpBirth)).EndInit();
			this.ResumeLayout(false);
		}

		private UltraPanel pnlDifferences;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private UltraPanel ultraPanel1;
		private UltraPanel ultraPanel2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraLabel lblFmBreed;
		private Infragistics.Win.Misc.UltraLabel lblFmDateOfBirth;
		private Infragistics.Win.Misc.UltraLabel lblFmCattleStatus;
		private Infragistics.Win.Misc.UltraLabel lblBreed;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
		private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
		private ValraLin.Controls.Editors.DateEditor dtpBirth;
		private ValraLin.Controls.DropDowns.IntDropDown ddCattleStatus;
		private ValraLin.Controls.Buttons.FindButton btnFindBreed;
		private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
		#endregion
	}
}
