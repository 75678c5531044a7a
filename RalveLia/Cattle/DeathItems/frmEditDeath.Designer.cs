namespace RalveLia.Cattle.DeathItems
{
  partial class frmEditDeath
  {
    private System.ComponentModel.IContainer components = null;

#region Windows Form Designer generated code
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlNotes = new ValraLin.Panels.NotesDouble();
      this.pnlDefaults = new System.Windows.Forms.Panel();
      this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
      this.numDisposalCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.lblDisposalCost = new Infragistics.Win.Misc.UltraLabel();
      this.panel8 = new System.Windows.Forms.Panel();
      this.ddDeathReason = new RalveLia.Cattle.DeathReasonItems.DeathReasonDropDown();
      this.lblDeathReason = new Infragistics.Win.Misc.UltraLabel();
      this.dtpDeath = new ValraLin.Controls.Editors.DateEditor();
      this.lblDeathDate = new Infragistics.Win.Misc.UltraLabel();
      this.lblArrivalDate = new Infragistics.Win.Misc.UltraLabel();
      this.dtpDeparture = new ValraLin.Controls.Editors.DateEditor();
      this.ddOtherReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
      this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
      this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
      this.numHaulageCost = new ValraLin.Controls.NumberEditors.PriceEditor();
      this.ddHaulierRegNo = new ValraLin.Controls.DropDowns.MemoryDropDown();
      this.lblHaulageCost = new Infragistics.Win.Misc.UltraLabel();
      this.lblHaulierRegNo = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.pnlOtherReason = new System.Windows.Forms.Panel();
      this.lblOtherReason = new Infragistics.Win.Misc.UltraLabel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
      this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
      this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
      this.ultraTabPageControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
      this.tbcTabs.SuspendLayout();
      this.pnlNavButtons.ClientArea.SuspendLayout();
      this.pnlNavButtons.SuspendLayout();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      this.pnlDefaults.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddDeathReason)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddOtherReason)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).BeginInit();
      this.pnlOtherReason.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.pnlDefaults);
      this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
      this.ultraTabPageControl1.Controls.Add(this.panel1);
      this.ultraTabPageControl1.Controls.Add(this.pnlOtherReason);
      this.ultraTabPageControl1.Controls.Add(this.panel8);
      this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
      // 
      // tbcTabs
      // 
      this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
      this.tbcTabs.TabPageMargins.ForceSerialization = true;
      ultraTab1.Key = "Notes";
      ultraTab1.TabPage = this.ultraTabPageControl3;
      ultraTab1.Text = "Notes";
      this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1 });
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
      // 
      // pnlNotes
      // 
      this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNotes.Location = new System.Drawing.Point(0, 0);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(362, 387);
      this.pnlNotes.TabIndex = 0;
      this.pnlNotes.Title1 = "Death notes";
      this.pnlNotes.Title2 = "Animal notes";
      this.pnlNotes.TopVisible = false;
      // 
      // pnlDefaults
      // 
      this.pnlDefaults.Controls.Add(this.numWeight);
      this.pnlDefaults.Controls.Add(this.ultraLabel41);
      this.pnlDefaults.Controls.Add(this.numDisposalCost);
      this.pnlDefaults.Controls.Add(this.lblDisposalCost);
      this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDefaults.Location = new System.Drawing.Point(0, 280);
      this.pnlDefaults.Name = "pnlDefaults";
      this.pnlDefaults.Size = new System.Drawing.Size(362, 64);
      this.pnlDefaults.TabIndex = 649;
      // 
      // numWeight
      // 
      this.numWeight.Location = new System.Drawing.Point(128, 32);
      this.numWeight.Name = "numWeight";
      this.numWeight.RightText = "kg";
      this.numWeight.Size = new System.Drawing.Size(200, 23);
      this.numWeight.TabIndex = 2;
      this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ultraLabel41
      // 
      this.ultraLabel41.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel41.Name = "ultraLabel41";
      this.ultraLabel41.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel41.StyleSetName = "OptionalLabel";
      this.ultraLabel41.TabIndex = 651;
      this.ultraLabel41.Text = "Weight:";
      // 
      // numDisposalCost
      // 
      this.numDisposalCost.Location = new System.Drawing.Point(128, 8);
      this.numDisposalCost.Name = "numDisposalCost";
      this.numDisposalCost.Size = new System.Drawing.Size(200, 23);
      this.numDisposalCost.TabIndex = 1;
      this.numDisposalCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblDisposalCost
      // 
      this.lblDisposalCost.Cursor = System.Windows.Forms.Cursors.Help;
      this.lblDisposalCost.Location = new System.Drawing.Point(8, 8);
      this.lblDisposalCost.Name = "lblDisposalCost";
      this.lblDisposalCost.Size = new System.Drawing.Size(112, 23);
      this.lblDisposalCost.StyleSetName = "OptionalLabel";
      this.lblDisposalCost.TabIndex = 633;
      this.lblDisposalCost.Text = "Disposal Cost:";
      // 
      // panel8
      // 
      this.panel8.Controls.Add(this.ddDeathReason);
      this.panel8.Controls.Add(this.lblDeathReason);
      this.panel8.Controls.Add(this.dtpDeath);
      this.panel8.Controls.Add(this.lblDeathDate);
      this.panel8.Controls.Add(this.lblArrivalDate);
      this.panel8.Controls.Add(this.dtpDeparture);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 24);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(362, 80);
      this.panel8.TabIndex = 647;
      // 
      // ddDeathReason
      // 
      this.ddDeathReason.AutoSize = false;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ddDeathReason.DisplayLayout.Appearance = appearance1;
      this.ddDeathReason.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ddDeathReason.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.ddDeathReason.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddDeathReason.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.ddDeathReason.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ddDeathReason.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.ddDeathReason.DisplayLayout.MaxColScrollRegions = 1;
      this.ddDeathReason.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ddDeathReason.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ddDeathReason.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.ddDeathReason.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ddDeathReason.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.ddDeathReason.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ddDeathReason.DisplayLayout.Override.CellAppearance = appearance8;
      this.ddDeathReason.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ddDeathReason.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.ddDeathReason.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.ddDeathReason.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.ddDeathReason.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ddDeathReason.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.ddDeathReason.DisplayLayout.Override.RowAppearance = appearance11;
      this.ddDeathReason.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ddDeathReason.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.ddDeathReason.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ddDeathReason.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ddDeathReason.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ddDeathReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddDeathReason.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.ddDeathReason.Location = new System.Drawing.Point(128, 56);
      this.ddDeathReason.Name = "ddDeathReason";
      this.ddDeathReason.Size = new System.Drawing.Size(200, 23);
      this.ddDeathReason.TabIndex = 3;
      this.ddDeathReason.ValueChanged += new System.EventHandler(this.ddDeathReason_ValueChanged);
      this.ddDeathReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddDeathReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddDeathReason_Validating);
      // 
      // lblDeathReason
      // 
      this.lblDeathReason.Location = new System.Drawing.Point(-8, 56);
      this.lblDeathReason.Name = "lblDeathReason";
      this.lblDeathReason.Size = new System.Drawing.Size(128, 23);
      this.lblDeathReason.StyleSetName = "MandatoryLabel";
      this.lblDeathReason.TabIndex = 652;
      this.lblDeathReason.Text = "Reason for Death:";
      // 
      // dtpDeath
      // 
      this.dtpDeath.AutoSize = false;
      this.dtpDeath.DateButtons.Add(dateButton1);
      this.dtpDeath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dtpDeath.Location = new System.Drawing.Point(128, 8);
      this.dtpDeath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.dtpDeath.Name = "dtpDeath";
      this.dtpDeath.NonAutoSizeHeight = 23;
      this.dtpDeath.Size = new System.Drawing.Size(200, 23);
      this.dtpDeath.TabIndex = 1;
      this.dtpDeath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.dtpDeath.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDeath_Validating);
      // 
      // lblDeathDate
      // 
      this.lblDeathDate.Location = new System.Drawing.Point(0, 8);
      this.lblDeathDate.Name = "lblDeathDate";
      this.lblDeathDate.Size = new System.Drawing.Size(120, 23);
      this.lblDeathDate.StyleSetName = "MandatoryLabel";
      this.lblDeathDate.TabIndex = 587;
      this.lblDeathDate.Text = "Death Date:";
      // 
      // lblArrivalDate
      // 
      this.lblArrivalDate.Location = new System.Drawing.Point(16, 32);
      this.lblArrivalDate.Name = "lblArrivalDate";
      this.lblArrivalDate.Size = new System.Drawing.Size(104, 23);
      this.lblArrivalDate.StyleSetName = "OptionalLabel";
      this.lblArrivalDate.TabIndex = 587;
      this.lblArrivalDate.Text = "Departure Date:";
      // 
      // dtpDeparture
      // 
      this.dtpDeparture.AutoSize = false;
      this.dtpDeparture.DateButtons.Add(dateButton2);
      this.dtpDeparture.EmptyUse = this.dtpDeath;
      this.dtpDeparture.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dtpDeparture.Location = new System.Drawing.Point(128, 32);
      this.dtpDeparture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.dtpDeparture.Name = "dtpDeparture";
      this.dtpDeparture.NonAutoSizeHeight = 23;
      this.dtpDeparture.NullDateLabel = "(death date)";
      this.dtpDeparture.Size = new System.Drawing.Size(200, 23);
      this.dtpDeparture.TabIndex = 2;
      this.dtpDeparture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.dtpDeparture.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDeparture_Validating);
      // 
      // ddOtherReason
      // 
      this.ddOtherReason.AutoSize = false;
      this.ddOtherReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddOtherReason.Key = "RalveLia.Cattle.DeathReason";
      this.ddOtherReason.Location = new System.Drawing.Point(128, 0);
      this.ddOtherReason.MaxLength = 50;
      this.ddOtherReason.Name = "ddOtherReason";
      this.ddOtherReason.Size = new System.Drawing.Size(200, 23);
      this.ddOtherReason.TabIndex = 3;
      this.ddOtherReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddOtherReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddOtherReason_Validating);
      // 
      // ddHaulier
      // 
      this.ddHaulier.Location = new System.Drawing.Point(128, 48);
      this.ddHaulier.Name = "ddHaulier";
      this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Haulier;
      this.ddHaulier.Size = new System.Drawing.Size(232, 23);
      this.ddHaulier.TabIndex = 6;
      this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulier_Validating);
      // 
      // ddMovedTo
      // 
      this.ddMovedTo.Location = new System.Drawing.Point(128, 24);
      this.ddMovedTo.Name = "ddMovedTo";
      this.ddMovedTo.Size = new System.Drawing.Size(232, 23);
      this.ddMovedTo.TabIndex = 5;
      this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddMovedTo.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedTo_Validating);
      // 
      // ddMovedFrom
      // 
      this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.OwnHoldings;
      this.ddMovedFrom.Location = new System.Drawing.Point(128, 0);
      this.ddMovedFrom.Name = "ddMovedFrom";
      this.ddMovedFrom.Size = new System.Drawing.Size(232, 23);
      this.ddMovedFrom.TabIndex = 4;
      this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      this.ddMovedFrom.Validating += new System.ComponentModel.CancelEventHandler(this.ddMovedFrom_Validating);
      // 
      // numHaulageCost
      // 
      this.numHaulageCost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
      this.numHaulageCost.Cursor = System.Windows.Forms.Cursors.Hand;
      this.numHaulageCost.Location = new System.Drawing.Point(128, 96);
      this.numHaulageCost.Name = "numHaulageCost";
      this.numHaulageCost.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
      this.numHaulageCost.Size = new System.Drawing.Size(200, 23);
      this.numHaulageCost.TabIndex = 8;
      this.numHaulageCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // ddHaulierRegNo
      // 
      this.ddHaulierRegNo.AutoSize = false;
      this.ddHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
      this.ddHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
      this.ddHaulierRegNo.Location = new System.Drawing.Point(128, 72);
      this.ddHaulierRegNo.MaxLength = 20;
      this.ddHaulierRegNo.Name = "ddHaulierRegNo";
      this.ddHaulierRegNo.Size = new System.Drawing.Size(200, 23);
      this.ddHaulierRegNo.TabIndex = 7;
      this.ddHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblHaulageCost
      // 
      this.lblHaulageCost.Location = new System.Drawing.Point(8, 96);
      this.lblHaulageCost.Name = "lblHaulageCost";
      this.lblHaulageCost.Size = new System.Drawing.Size(112, 23);
      this.lblHaulageCost.StyleSetName = "OptionalLabel";
      this.lblHaulageCost.TabIndex = 639;
      this.lblHaulageCost.Text = "Haulage Cost:";
      // 
      // lblHaulierRegNo
      // 
      this.lblHaulierRegNo.Location = new System.Drawing.Point(16, 72);
      this.lblHaulierRegNo.Name = "lblHaulierRegNo";
      this.lblHaulierRegNo.Size = new System.Drawing.Size(104, 23);
      this.lblHaulierRegNo.StyleSetName = "OptionalLabel";
      this.lblHaulierRegNo.TabIndex = 608;
      this.lblHaulierRegNo.Text = "Reg No:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
      this.hdrPedigree.TabIndex = 650;
      this.hdrPedigree.Title = "Death details";
      this.hdrPedigree.TopLine = false;
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 256);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
      this.dialogSectionHeader1.TabIndex = 651;
      this.dialogSectionHeader1.Title = "Individual details";
      // 
      // pnlOtherReason
      // 
      this.pnlOtherReason.Controls.Add(this.lblOtherReason);
      this.pnlOtherReason.Controls.Add(this.ddOtherReason);
      this.pnlOtherReason.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlOtherReason.Location = new System.Drawing.Point(0, 104);
      this.pnlOtherReason.Name = "pnlOtherReason";
      this.pnlOtherReason.Size = new System.Drawing.Size(362, 24);
      this.pnlOtherReason.TabIndex = 652;
      // 
      // lblOtherReason
      // 
      this.lblOtherReason.Location = new System.Drawing.Point(-8, 0);
      this.lblOtherReason.Name = "lblOtherReason";
      this.lblOtherReason.Size = new System.Drawing.Size(128, 23);
      this.lblOtherReason.StyleSetName = "MandatoryLabel";
      this.lblOtherReason.TabIndex = 648;
      this.lblOtherReason.Text = "Other Reason:";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.lblHaulier);
      this.panel1.Controls.Add(this.lblMovedTo);
      this.panel1.Controls.Add(this.lblMovedFrom);
      this.panel1.Controls.Add(this.ddMovedFrom);
      this.panel1.Controls.Add(this.ddHaulier);
      this.panel1.Controls.Add(this.ddMovedTo);
      this.panel1.Controls.Add(this.lblHaulierRegNo);
      this.panel1.Controls.Add(this.lblHaulageCost);
      this.panel1.Controls.Add(this.ddHaulierRegNo);
      this.panel1.Controls.Add(this.numHaulageCost);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 128);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(362, 128);
      this.panel1.TabIndex = 653;
      // 
      // lblHaulier
      // 
      this.lblHaulier.Location = new System.Drawing.Point(8, 48);
      this.lblHaulier.Name = "lblHaulier";
      this.lblHaulier.PersonDropDown = this.ddHaulier;
      this.lblHaulier.Size = new System.Drawing.Size(112, 23);
      this.lblHaulier.StyleSetName = "MandatoryLabel";
      this.lblHaulier.TabIndex = 669;
      this.lblHaulier.Text = "Haulier:";
      // 
      // lblMovedTo
      // 
      this.lblMovedTo.Location = new System.Drawing.Point(8, 24);
      this.lblMovedTo.LocationDropDown = this.ddMovedTo;
      this.lblMovedTo.Name = "lblMovedTo";
      this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
      this.lblMovedTo.StyleSetName = "MandatoryLabel";
      this.lblMovedTo.TabIndex = 668;
      this.lblMovedTo.Text = "Moved To:";
      // 
      // lblMovedFrom
      // 
      this.lblMovedFrom.Location = new System.Drawing.Point(8, 0);
      this.lblMovedFrom.LocationDropDown = this.ddMovedFrom;
      this.lblMovedFrom.Name = "lblMovedFrom";
      this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
      this.lblMovedFrom.StyleSetName = "MandatoryLabel";
      this.lblMovedFrom.TabIndex = 667;
      this.lblMovedFrom.Text = "Moved From:";
      // 
      // frmEditDeath
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(366, 510);
      this.Name = "frmEditDeath";
      this.Text = "View/Edit Death";
      this.ultraTabPageControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
      this.tbcTabs.ResumeLayout(false);
      this.pnlNavButtons.ClientArea.ResumeLayout(false);
      this.pnlNavButtons.ResumeLayout(false);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      this.pnlDefaults.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddDeathReason)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDeparture)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddOtherReason)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddHaulierRegNo)).EndInit();
      this.pnlOtherReason.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
#endregion

    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    private System.Windows.Forms.Panel pnlDefaults;
    private ValraLin.Controls.NumberEditors.PaddedEditor numDisposalCost;
    private Infragistics.Win.Misc.UltraLabel lblDisposalCost;
    private System.Windows.Forms.Panel panel8;
    private ValraLin.Controls.Editors.DateEditor dtpDeath;
    private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCost;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddHaulierRegNo;
    private Infragistics.Win.Misc.UltraLabel lblHaulageCost;
    private Infragistics.Win.Misc.UltraLabel lblHaulierRegNo;
    private Infragistics.Win.Misc.UltraLabel lblDeathDate;
    private Infragistics.Win.Misc.UltraLabel lblArrivalDate;
    private ValraLin.Controls.Editors.DateEditor dtpDeparture;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    private ValraLin.Panels.NotesDouble pnlNotes;
    private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
    private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
    private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
    private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
    private Infragistics.Win.Misc.UltraLabel ultraLabel41;
    private Infragistics.Win.Misc.UltraLabel lblDeathReason;
    private ValraLin.Controls.DropDowns.MemoryDropDown ddOtherReason;
    private System.Windows.Forms.Panel pnlOtherReason;
    private Infragistics.Win.Misc.UltraLabel lblOtherReason;
    private System.Windows.Forms.Panel panel1;
    private RalveLia.Cattle.DeathReasonItems.DeathReasonDropDown ddDeathReason;
    private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
    private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
    private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
  }
}
