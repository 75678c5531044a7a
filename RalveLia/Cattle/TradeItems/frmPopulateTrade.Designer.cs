namespace RalveLia.Cattle.TradeItems
{
  using System.ComponentModel;
  using Data.Enums;
  using Dialogs;
  using Infragistics.Win;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinEditors;
  using Infragistics.Win.UltraWinSchedule.CalendarCombo;
  using ValraLin.Controls.Buttons;
  using ValraLin.Controls.DropDowns;
  using ValraLin.Controls.Editors;
  using ValraLin.Controls.NumberEditors;

  public partial class frmPopulateTrade
  {
    #region Fields

    private UltraLabel lblTbTest;
    private UltraLabel ultraLabel5;
    private UltraLabel ultraLabel31;
    private DateEditor dtpBirthDate;
    private UltraLabel ultraLabel1;
    private IntDropDown ddSex;
    private UltraPanel ultraPanel1;
    private UltraPanel ultraPanel2;
    private PaddedEditor numSalePrice;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private PaddedEditor numPurchasePrice;
    private ImageButton btnPurchasePriceCalculator;
    private IContainer components;
    private FindButton picFindBreed;
    private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
    private UltraLabel lblBreed;
    private ImageButton btnSalePriceCalculator; 
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPopulateTrade));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      DateButton dateButton1 = new DateButton();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Calculator", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.picFindBreed = new ValraLin.Controls.Buttons.FindButton();
      this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
      this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
      this.dtpBirthDate = new ValraLin.Controls.Editors.DateEditor();
      this.btnSalePriceCalculator = new ValraLin.Controls.Buttons.ImageButton();
      this.btnPurchasePriceCalculator = new ValraLin.Controls.Buttons.ImageButton();
      this.numSalePrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.numPurchasePrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ddSex = new ValraLin.Controls.DropDowns.IntDropDown();
      this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
      this.lblTbTest = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddSex)).BeginInit();
      this.SuspendLayout();
      //
      // pnlButtons
      //
      this.pnlButtons.Location = new System.Drawing.Point(0, 279);
      this.pnlButtons.Size = new System.Drawing.Size(368, 48);
      this.pnlButtons.StyleSetName = "PrintScreen";
      //
      // ultraPanel1
      //
      this.ultraPanel1.ClientArea.Controls.Add(ultraPanel2);
      this.ultraPanel1.ClientArea.Controls.Add(hdrPedigree);

      this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(368, 232);
      this.ultraPanel1.TabIndex = 678;
      //
      // ultraPanel2
      //
      this.ultraPanel2.ClientArea.Controls.Add(picFindBreed);
      this.ultraPanel2.ClientArea.Controls.Add(ddBreed);
      this.ultraPanel2.ClientArea.Controls.Add(lblBreed);
      this.ultraPanel2.ClientArea.Controls.Add(dtpBirthDate);
      this.ultraPanel2.ClientArea.Controls.Add(btnSalePriceCalculator);
      this.ultraPanel2.ClientArea.Controls.Add(btnPurchasePriceCalculator);
      this.ultraPanel2.ClientArea.Controls.Add(numSalePrice);
      this.ultraPanel2.ClientArea.Controls.Add(numPurchasePrice);
      this.ultraPanel2.ClientArea.Controls.Add(ultraLabel1);
      this.ultraPanel2.ClientArea.Controls.Add(ddSex);
      this.ultraPanel2.ClientArea.Controls.Add(ultraLabel31);
      this.ultraPanel2.ClientArea.Controls.Add(lblTbTest);
      this.ultraPanel2.ClientArea.Controls.Add(ultraLabel5);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(368, 176);
      this.ultraPanel2.TabIndex = 664;
      //
      // picFindBreed
      //
      appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
      appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.picFindBreed.Appearance = appearance1;
      appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
      this.picFindBreed.HotTrackAppearance = appearance2;
      this.picFindBreed.Location = new System.Drawing.Point(336, 32);
      this.picFindBreed.Name = "picFindBreed";
      this.picFindBreed.Size = new System.Drawing.Size(23, 23);
      this.picFindBreed.TabIndex = 686;
      //
      // ddBreed
      //
      this.ddBreed.AutoSize = false;
      this.ddBreed.BreedCode = "breedDropDown1";
      appearance3.BackColor = System.Drawing.SystemColors.Window;
      appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ddBreed.DisplayLayout.Appearance = appearance3;
      this.ddBreed.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
      this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance30.BorderColor = System.Drawing.SystemColors.Window;
      this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance30;
      appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
      this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance32.BackColor2 = System.Drawing.SystemColors.Control;
      appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
      this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
      this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
      appearance33.BackColor = System.Drawing.SystemColors.Window;
      appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance33;
      appearance34.BackColor = System.Drawing.SystemColors.Highlight;
      appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance34;
      this.ddBreed.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
      this.ddBreed.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
      appearance35.BackColor = System.Drawing.SystemColors.Window;
      this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance35;
      appearance36.BorderColor = System.Drawing.Color.Silver;
      appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ddBreed.DisplayLayout.Override.CellAppearance = appearance36;
      this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ddBreed.DisplayLayout.Override.CellPadding = 0;
      appearance37.BackColor = System.Drawing.SystemColors.Control;
      appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance37.BorderColor = System.Drawing.SystemColors.Window;
      this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance37;
      appearance38.TextHAlignAsString = "Left";
      this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance38;
      this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance39.BackColor = System.Drawing.SystemColors.Window;
      appearance39.BorderColor = System.Drawing.Color.Silver;
      this.ddBreed.DisplayLayout.Override.RowAppearance = appearance39;
      this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
      this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.ddBreed.Location = new System.Drawing.Point(128, 32);
      this.ddBreed.MaxLength = 5;
      this.ddBreed.Name = "ddBreed";
      this.ddBreed.Size = new System.Drawing.Size(200, 23);
      this.ddBreed.TabIndex = 2;
      this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      //
      // lblBreed
      //
      this.lblBreed.Location = new System.Drawing.Point(16, 32);
      this.lblBreed.Name = "lblBreed";
      this.lblBreed.Size = new System.Drawing.Size(104, 23);
      this.lblBreed.StyleSetName = "OptionalLabel";
      this.lblBreed.TabIndex = 685;
      this.lblBreed.Text = "Breed:";
      //
      // dtpBirthDate
      //
      this.dtpBirthDate.AutoSize = false;
      this.dtpBirthDate.DateButtons.Add(dateButton1);
      this.dtpBirthDate.Location = new System.Drawing.Point(128, 8);
      this.dtpBirthDate.Name = "dtpBirthDate";
      this.dtpBirthDate.NonAutoSizeHeight = 21;
      this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
      this.dtpBirthDate.TabIndex = 1;
      this.dtpBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      //
      // btnSalePriceCalculator
      //
      this.btnSalePriceCalculator.Location = new System.Drawing.Point(336, 104);
      this.btnSalePriceCalculator.Name = "btnSalePriceCalculator";
      this.btnSalePriceCalculator.Size = new System.Drawing.Size(23, 23);
      this.btnSalePriceCalculator.TabIndex = 683;
      this.btnSalePriceCalculator.TabStop = false;
      this.btnSalePriceCalculator.Click += new System.EventHandler(this.btnSalePriceCalculator_Click);
      //
      // btnPurchasePriceCalculator
      //
      this.btnPurchasePriceCalculator.Location = new System.Drawing.Point(336, 80);
      this.btnPurchasePriceCalculator.Name = "btnPurchasePriceCalculator";
      this.btnPurchasePriceCalculator.Size = new System.Drawing.Size(23, 23);
      this.btnPurchasePriceCalculator.TabIndex = 683;
      this.btnPurchasePriceCalculator.TabStop = false;
      ultraToolTipInfo2.ToolTipText = "Calculator";
      this.ToolTipController.SetUltraToolTip(this.btnPurchasePriceCalculator, ultraToolTipInfo2);
      this.btnPurchasePriceCalculator.Click += new System.EventHandler(this.btnPurchasePriceCalculator_Click);
      //
      // numSalePrice
      //
      this.numSalePrice.AllowNull = true;
      this.numSalePrice.Location = new System.Drawing.Point(128, 104);
      this.numSalePrice.Name = "numSalePrice";
      this.numSalePrice.RightText = "each";
      this.numSalePrice.Size = new System.Drawing.Size(200, 23);
      this.numSalePrice.TabIndex = 5;
      this.numSalePrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      //
      // numPurchasePrice
      //
      this.numPurchasePrice.AllowNull = true;
      this.numPurchasePrice.Location = new System.Drawing.Point(128, 80);
      this.numPurchasePrice.Name = "numPurchasePrice";
      this.numPurchasePrice.RightText = "each";
      this.numPurchasePrice.Size = new System.Drawing.Size(200, 23);
      this.numPurchasePrice.TabIndex = 4;
      this.numPurchasePrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      //
      // ultraLabel1
      //
      this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Help;
      this.ultraLabel1.Location = new System.Drawing.Point(8, 104);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 661;
      this.ultraLabel1.Text = "Sale Price:";
      //
      // ddSex
      //
      this.ddSex.AutoSize = false;
      this.ddSex.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.ddSex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.ddSex.Location = new System.Drawing.Point(128, 56);
      this.ddSex.Name = "ddSex";
      this.ddSex.Size = new System.Drawing.Size(200, 23);
      this.ddSex.TabIndex = 3;
      this.ddSex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      //
      // ultraLabel31
      //
      this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
      this.ultraLabel31.Location = new System.Drawing.Point(8, 80);
      this.ultraLabel31.Name = "ultraLabel31";
      this.ultraLabel31.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel31.StyleSetName = "OptionalLabel";
      this.ultraLabel31.TabIndex = 661;
      this.ultraLabel31.Text = "Purchase Price:";
      //
      // lblTbTest
      //
      this.lblTbTest.Cursor = System.Windows.Forms.Cursors.Help;
      this.lblTbTest.Location = new System.Drawing.Point(16, 8);
      this.lblTbTest.Name = "lblTbTest";
      this.lblTbTest.Size = new System.Drawing.Size(104, 23);
      this.lblTbTest.StyleSetName = "OptionalLabel";
      this.lblTbTest.TabIndex = 663;
      this.lblTbTest.Text = "Birth Date:";
      //
      // ultraLabel5
      //
      this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Help;
      this.ultraLabel5.Location = new System.Drawing.Point(16, 56);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel5.StyleSetName = "OptionalLabel";
      this.ultraLabel5.TabIndex = 663;
      this.ultraLabel5.Text = "Sex:";
      //
      // hdrPedigree
      //
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 655;
      this.hdrPedigree.Title = "Fill values";
      //
      // frmPopulateTrade
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(368, 327);
      this.Controls.Add(ultraPanel1);
      this.Motif = ValraLin.Forms.BaseDialog.MotifType.CallCentre;
      this.Name = "frmPopulateTrade";
      this.SaveText = "OK";
      this.Text = "Populate Purchases";
      this.Theme = ValraLin.Data.Enums.Theme.Chae;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel1, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddSex)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
