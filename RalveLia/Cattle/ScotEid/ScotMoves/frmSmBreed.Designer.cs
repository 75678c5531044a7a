using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.ScotEid.ScotMoves {
  partial class frmSmBreed {
    #region Vars
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    #endregion Vars

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion Dispose

    #region InitializeComponent
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find breed", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      this.pnlDifferences = new Infragistics.Win.Misc.UltraPanel();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
      this.btnFindBreed = new ValraLin.Controls.Buttons.FindButton();
      this.lblFmBreed = new Infragistics.Win.Misc.UltraLabel();
      this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.pnlDifferences.ClientArea.SuspendLayout();
      this.pnlDifferences.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Location = new System.Drawing.Point(0, 319);
      this.pnlButtons.StyleSetName = "PrintScreen";
      // 
      // pnlDifferences
      // 
      // 
      // pnlDifferences.ClientArea
      // 
      this.pnlDifferences.ClientArea.Controls.Add(this.ultraPanel1);
      this.pnlDifferences.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlDifferences.Location = new System.Drawing.Point(0, 48);
      this.pnlDifferences.Name = "pnlDifferences";
      this.pnlDifferences.Size = new System.Drawing.Size(368, 272);
      this.pnlDifferences.StyleSetName = "DialogPanel";
      this.pnlDifferences.TabIndex = 109;
      // 
      // ultraPanel1
      // 
      // 
      // ultraPanel1.ClientArea
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.ddBreed);
      this.ultraPanel1.ClientArea.Controls.Add(this.btnFindBreed);
      this.ultraPanel1.ClientArea.Controls.Add(this.lblFmBreed);
      this.ultraPanel1.ClientArea.Controls.Add(this.lblBreed);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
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
      appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance11.BorderColor = System.Drawing.SystemColors.Window;
      this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance11;
      appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
      this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance14.BackColor2 = System.Drawing.SystemColors.Control;
      appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
      this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
      this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
      appearance2.BackColor = System.Drawing.SystemColors.Window;
      appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance2;
      appearance3.BackColor = System.Drawing.SystemColors.Highlight;
      appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance3;
      this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance4.BackColor = System.Drawing.SystemColors.Window;
      this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance4;
      appearance5.BorderColor = System.Drawing.Color.Silver;
      appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ddBreed.DisplayLayout.Override.CellAppearance = appearance5;
      this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ddBreed.DisplayLayout.Override.CellPadding = 0;
      appearance6.BackColor = System.Drawing.SystemColors.Control;
      appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance6.BorderColor = System.Drawing.SystemColors.Window;
      this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance6;
      appearance7.TextHAlignAsString = "Left";
      this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance7;
      this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      this.ddBreed.DisplayLayout.Override.RowAppearance = appearance8;
      this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
      this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.ddBreed.Location = new System.Drawing.Point(128, 32);
      this.ddBreed.MaxLength = 5;
      this.ddBreed.Name = "ddBreed";
      this.ddBreed.Size = new System.Drawing.Size(200, 23);
      this.ddBreed.TabIndex = 1;
      this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
      // 
      // btnFindBreed
      // 
      this.btnFindBreed.Location = new System.Drawing.Point(336, 32);
      this.btnFindBreed.Name = "btnFindBreed";
      this.btnFindBreed.Size = new System.Drawing.Size(23, 23);
      this.btnFindBreed.TabIndex = 650;
      ultraToolTipInfo1.ToolTipText = "Find breed";
      this.ToolTipController.SetUltraToolTip(this.btnFindBreed, ultraToolTipInfo1);
      this.btnFindBreed.Click += new System.EventHandler(this.btnFindBreed_Click);
      // 
      // lblFmBreed
      // 
      this.lblFmBreed.Location = new System.Drawing.Point(16, 32);
      this.lblFmBreed.Name = "lblFmBreed";
      this.lblFmBreed.Size = new System.Drawing.Size(104, 23);
      this.lblFmBreed.StyleSetName = "MandatoryLabel";
      this.lblFmBreed.TabIndex = 644;
      this.lblFmBreed.Text = "RalveLia:";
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
      // ultraLabel5
      // 
      this.ultraLabel5.Location = new System.Drawing.Point(16, 8);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel5.StyleSetName = "OptionalLabel";
      this.ultraLabel5.TabIndex = 647;
      this.ultraLabel5.Text = "Scot Moves:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 648;
      this.hdrPedigree.Title = "Breed";
      // 
      // frmSmBreed
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(366, 367);
      this.Controls.Add(this.pnlDifferences);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.Jabce;
      this.Name = "frmSmBreed";
      this.Text = "ScotMoves Cross Check";
      this.Theme = ValraLin.Data.Enums.Theme.Professional;
      this.Controls.SetChildIndex(this.pnlDifferences, 0);
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.pnlDifferences.ClientArea.ResumeLayout(false);
      this.pnlDifferences.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion InitializeComponent

    #region Controls
    private ValraLin.Controls.Buttons.FindButton btnFindBreed;
    private Common.Cattle.BreedItems.BreedDropDown ddBreed;
    private Infragistics.Win.Misc.UltraPanel pnlDifferences;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraLabel lblFmBreed;
    private Infragistics.Win.Misc.UltraLabel lblBreed;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    #endregion Controls
  }
}
