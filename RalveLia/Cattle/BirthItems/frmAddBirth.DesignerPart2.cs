/*
 * Sets layout, labels, tooltips and event handlers for the birth form's calf and death controls.
 */
namespace RalveLia.Cattle.BirthItems
{
    partial class frmAddBirth
    {
        /// <summary>
        /// Assumes every referenced control field already exists, since it only assigns their
        /// properties.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Embryo Transplant", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Pen", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Breed", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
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
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Edit Eartag", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.lblSetOnDam.StyleSetName = "OptionalLabel";
            this.lblSetOnDam.TabIndex = 698;
            this.lblSetOnDam.Text = "Set On Dam:";
            this.tagSetOnDam.EartagName = "Set-On dam eartag";
            this.tagSetOnDam.Location = new System.Drawing.Point(128, 48);
            this.tagSetOnDam.Name = "tagSetOnDam";
            this.tagSetOnDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagSetOnDam.Size = new System.Drawing.Size(234, 23);
            this.tagSetOnDam.TabIndex = 6;
            this.tagSetOnDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagSetOnDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagSetOnDam_Validating);
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            valueListItem1.DataValue = "RB209";
            valueListItem1.DisplayText = "RB209";
            this.ddHerd.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1});
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 0);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 3;
            this.ddHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHerd
            // 
            this.lblHerd.Location = new System.Drawing.Point(16, 0);
            this.lblHerd.Name = "lblHerd";
            this.lblHerd.Size = new System.Drawing.Size(104, 23);
            this.lblHerd.StyleSetName = "OptionalLabel";
            this.lblHerd.TabIndex = 604;
            this.lblHerd.Text = "Herd:";
            // 
            // lblAssurance
            // 
            this.lblAssurance.Location = new System.Drawing.Point(16, 24);
            this.lblAssurance.Name = "lblAssurance";
            this.lblAssurance.Size = new System.Drawing.Size(104, 23);
            this.lblAssurance.StyleSetName = "OptionalLabel";
            this.lblAssurance.TabIndex = 605;
            this.lblAssurance.Text = "Assurance:";
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(128, 24);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 4;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlTwinGender
            // 
            // 
            // pnlTwinGender.ClientArea
            // 
            this.pnlTwinGender.ClientArea.Controls.Add(this.ddTwinGender);
            this.pnlTwinGender.ClientArea.Controls.Add(this.ultraLabel32);
            this.pnlTwinGender.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTwinGender.Location = new System.Drawing.Point(0, 296);
            this.pnlTwinGender.Name = "pnlTwinGender";
            this.pnlTwinGender.Size = new System.Drawing.Size(368, 24);
            this.pnlTwinGender.TabIndex = 6;
            this.pnlTwinGender.Visible = false;
            // 
            // panel6
            // 
            // 
            // panel6.ClientArea
            // 
            this.panel6.ClientArea.Controls.Add(this.ddTwinStatus);
            this.panel6.ClientArea.Controls.Add(this.lblTwinStatus);
            this.panel6.ClientArea.Controls.Add(this.ddLocation);
            this.panel6.ClientArea.Controls.Add(this.lblLocation);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 248);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 48);
            this.panel6.TabIndex = 5;
            // 
            // ddTwinStatus
            // 
            this.ddTwinStatus.AutoSize = false;
            this.ddTwinStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTwinStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTwinStatus.Location = new System.Drawing.Point(128, 24);
            this.ddTwinStatus.Name = "ddTwinStatus";
            this.ddTwinStatus.Size = new System.Drawing.Size(200, 23);
            this.ddTwinStatus.TabIndex = 2;
            this.ddTwinStatus.ValueChanged += new System.EventHandler(this.ddTwinStatus_ValueChanged);
            this.ddTwinStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddTwinStatus_Validating);
            // 
            // lblTwinStatus
            // 
            this.lblTwinStatus.Location = new System.Drawing.Point(16, 24);
            this.lblTwinStatus.Name = "lblTwinStatus";
            this.lblTwinStatus.Size = new System.Drawing.Size(104, 23);
            this.lblTwinStatus.StyleSetName = "MandatoryLabel";
            this.lblTwinStatus.TabIndex = 641;
            this.lblTwinStatus.Text = "Twin Status:";
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Herd;
            this.ddLocation.Location = new System.Drawing.Point(128, 0);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 1;
            this.ddLocation.ValueChanged += new System.EventHandler(this.ddLocation_ValueChanged);
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(16, 0);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(104, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 601;
            this.lblLocation.Text = "Location:";
            // 
            // pnlGeneticDam
            // 
            // 
            // pnlGeneticDam.ClientArea
            // 
            this.pnlGeneticDam.ClientArea.Controls.Add(this.lblGeneticDam);
            this.pnlGeneticDam.ClientArea.Controls.Add(this.tagGeneticDam);
            this.pnlGeneticDam.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGeneticDam.Location = new System.Drawing.Point(0, 224);
            this.pnlGeneticDam.Name = "pnlGeneticDam";
            this.pnlGeneticDam.Size = new System.Drawing.Size(368, 24);
            this.pnlGeneticDam.TabIndex = 4;
            this.pnlGeneticDam.Visible = false;
            // 
            // lblGeneticDam
            // 
            this.lblGeneticDam.EartagEditor = this.tagGeneticDam;
            this.lblGeneticDam.Location = new System.Drawing.Point(16, 0);
            this.lblGeneticDam.Name = "lblGeneticDam";
            this.lblGeneticDam.Size = new System.Drawing.Size(100, 23);
            this.lblGeneticDam.StyleSetName = "MandatoryLabel";
            this.lblGeneticDam.TabIndex = 698;
            this.lblGeneticDam.Text = "Genetic Dam:";
            // 
            // tagGeneticDam
            // 
            this.tagGeneticDam.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.None;
            this.tagGeneticDam.EartagName = "Genetic dam eartag";
            this.tagGeneticDam.Location = new System.Drawing.Point(128, 0);
            this.tagGeneticDam.Name = "tagGeneticDam";
            this.tagGeneticDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagGeneticDam.Size = new System.Drawing.Size(234, 23);
            this.tagGeneticDam.TabIndex = 1;
            this.tagGeneticDam.ValueChanged += new System.EventHandler(this.tagGeneticDam_ValueChanged);
            this.tagGeneticDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagGeneticDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagGeneticDam_Validating);
            // 
            // panel4
            // 
            // 
            // panel4.ClientArea
            // 
            this.panel4.ClientArea.Controls.Add(this.optEt);
            this.panel4.ClientArea.Controls.Add(this.lblEt);
            this.panel4.ClientArea.Controls.Add(this.lblSire);
            this.panel4.ClientArea.Controls.Add(this.txtMTag);
            this.panel4.ClientArea.Controls.Add(this.ddManagementPen);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel93);
            this.panel4.ClientArea.Controls.Add(this.ddManagementGroup);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel7);
            this.panel4.ClientArea.Controls.Add(this.picFindBreed);
            this.panel4.ClientArea.Controls.Add(this.ddBreed);
            this.panel4.ClientArea.Controls.Add(this.lblManagementTag);
            this.panel4.ClientArea.Controls.Add(this.tagSire);
            this.panel4.ClientArea.Controls.Add(this.optSex);
            this.panel4.ClientArea.Controls.Add(this.lblSex);
            this.panel4.ClientArea.Controls.Add(this.lblBreed);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 56);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 168);
            this.panel4.TabIndex = 3;
            // 
            // optEt
            // 
            this.optEt.CheckedIndex = 1;
            this.optEt.Location = new System.Drawing.Point(128, 120);
            this.optEt.Name = "optEt";
            this.optEt.Size = new System.Drawing.Size(200, 23);
            this.optEt.TabIndex = 6;
            this.optEt.Text = "No";
            this.optEt.ValueChanged += new System.EventHandler(this.optEt_ValueChanged);
            this.optEt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblEt
            // 
            this.lblEt.Location = new System.Drawing.Point(40, 120);
            this.lblEt.Name = "lblEt";
            this.lblEt.Size = new System.Drawing.Size(80, 23);
            this.lblEt.StyleSetName = "MandatoryLabel";
            this.lblEt.TabIndex = 670;
            this.lblEt.Text = "ET:";
            ultraToolTipInfo1.ToolTipText = "Embryo Transplant";
            this.ToolTipController.SetUltraToolTip(this.lblEt, ultraToolTipInfo1);
            // 
            // lblSire
            // 
            this.lblSire.EartagEditor = this.tagSire;
            this.lblSire.Location = new System.Drawing.Point(16, 144);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(100, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 697;
            this.lblSire.Text = "Sire:";
            // 
            // tagSire
            // 
            this.tagSire.EartagName = "Sire eartag";
            this.tagSire.Location = new System.Drawing.Point(128, 144);
            this.tagSire.Name = "tagSire";
            this.tagSire.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagSire.Size = new System.Drawing.Size(234, 23);
            this.tagSire.TabIndex = 7;
            this.tagSire.ValueChanged += new System.EventHandler(this.tagSire_ValueChanged);
            this.tagSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagSire.Validating += new System.ComponentModel.CancelEventHandler(this.tagSire_Validating);
            // 
            // txtMTag
            // 
            this.txtMTag.Location = new System.Drawing.Point(128, 0);
            this.txtMTag.Name = "txtMTag";
            this.txtMTag.Size = new System.Drawing.Size(200, 23);
            this.txtMTag.TabIndex = 1;
            this.txtMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddManagementPen
            // 
            this.ddManagementPen.Location = new System.Drawing.Point(128, 48);
            this.ddManagementPen.Name = "ddManagementPen";
            this.ddManagementPen.Size = new System.Drawing.Size(232, 23);
            this.ddManagementPen.TabIndex = 3;
            this.ddManagementPen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel93
            // 
            this.ultraLabel93.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel93.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel93.Name = "ultraLabel93";
            this.ultraLabel93.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel93.StyleSetName = "OptionalLabel";
            this.ultraLabel93.TabIndex = 696;
            this.ultraLabel93.Text = "MPen:";
            ultraToolTipInfo2.ToolTipText = "Management Pen";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel93, ultraToolTipInfo2);
            // 
            // ddManagementGroup
            // 
            this.ddManagementGroup.Location = new System.Drawing.Point(128, 24);
            this.ddManagementGroup.Name = "ddManagementGroup";
            this.ddManagementGroup.Size = new System.Drawing.Size(232, 23);
            this.ddManagementGroup.TabIndex = 2;
            this.ddManagementGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 688;
            this.ultraLabel7.Text = "MGroup:";
            // 
            // picFindBreed
            // 
            this.picFindBreed.Location = new System.Drawing.Point(336, 96);
            this.picFindBreed.Name = "picFindBreed";
            this.picFindBreed.Size = new System.Drawing.Size(23, 23);
            this.picFindBreed.TabIndex = 605;
            ultraToolTipInfo3.ToolTipText = "Find Breed";
            this.ToolTipController.SetUltraToolTip(this.picFindBreed, ultraToolTipInfo3);
            this.picFindBreed.Click += new System.EventHandler(this.btnFindBreed_Click);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddBreed.DisplayLayout.Appearance = appearance1;
            this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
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
            this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 96);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 5;
            this.ddBreed.ValueChanged += new System.EventHandler(this.ddBreed_ValueChanged);
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
            // 
            // lblManagementTag
            // 
            this.lblManagementTag.Location = new System.Drawing.Point(16, 0);
            this.lblManagementTag.Name = "lblManagementTag";
            this.lblManagementTag.Size = new System.Drawing.Size(104, 23);
            this.lblManagementTag.StyleSetName = "OptionalLabel";
            this.lblManagementTag.TabIndex = 604;
            this.lblManagementTag.Text = "MTag:";
            // 
            // optSex
            // 
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Male";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Female";
            this.optSex.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem3});
            this.optSex.Location = new System.Drawing.Point(128, 72);
            this.optSex.Name = "optSex";
            this.optSex.Size = new System.Drawing.Size(200, 23);
            this.optSex.TabIndex = 4;
            this.optSex.ValueChanged += new System.EventHandler(this.optSex_ValueChanged);
            this.optSex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.optSex_KeyUp);
            this.optSex.Validating += new System.ComponentModel.CancelEventHandler(this.optSex_Validating);
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(16, 72);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(104, 23);
            this.lblSex.StyleSetName = "MandatoryLabel";
            this.lblSex.TabIndex = 589;
            this.lblSex.Text = "Sex:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(16, 96);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "MandatoryLabel";
            this.lblBreed.TabIndex = 599;
            this.lblBreed.Text = "Breed:";
            // 
            // pnlCalfEartag
            // 
            // 
            // pnlCalfEartag.ClientArea
            // 
            this.pnlCalfEartag.ClientArea.Controls.Add(this.btnEditEartag);
            this.pnlCalfEartag.ClientArea.Controls.Add(this.lblCalfEartag);
            this.pnlCalfEartag.ClientArea.Controls.Add(this.tagCalf);
            this.pnlCalfEartag.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalfEartag.Location = new System.Drawing.Point(0, 32);
            this.pnlCalfEartag.Name = "pnlCalfEartag";
            this.pnlCalfEartag.Size = new System.Drawing.Size(368, 24);
            this.pnlCalfEartag.TabIndex = 2;
            // 
            // btnEditEartag
            // 
            this.btnEditEartag.Location = new System.Drawing.Point(336, 0);
            this.btnEditEartag.Name = "btnEditEartag";
            this.btnEditEartag.Size = new System.Drawing.Size(23, 23);
            this.btnEditEartag.TabIndex = 697;
            ultraToolTipInfo4.ToolTipText = "Edit Eartag";
            this.ToolTipController.SetUltraToolTip(this.btnEditEartag, ultraToolTipInfo4);
            this.btnEditEartag.Click += new System.EventHandler(this.btnEditEartag_Click);
            // 
            // lblCalfEartag
            // 
            this.lblCalfEartag.Location = new System.Drawing.Point(8, 0);
            this.lblCalfEartag.Name = "lblCalfEartag";
            this.lblCalfEartag.Size = new System.Drawing.Size(112, 23);
            this.lblCalfEartag.StyleSetName = "MandatoryLabel";
            this.lblCalfEartag.TabIndex = 588;
            this.lblCalfEartag.Text = "Calf Eartag:";
            // 
            // tagCalf
            // 
            this.tagCalf.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.None;
            this.tagCalf.EartagName = "Calf eartag";
            this.tagCalf.Location = new System.Drawing.Point(128, 0);
            this.tagCalf.Name = "tagCalf";
            this.tagCalf.ShowFindButton = false;
            this.tagCalf.Size = new System.Drawing.Size(234, 23);
            this.tagCalf.TabIndex = 1;
            this.tagCalf.ValueChanged += new System.EventHandler(this.tagCalf_ValueChanged);
            this.tagCalf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagCalf.Validating += new System.ComponentModel.CancelEventHandler(this.tagCalf_Validating);
            // 
            // pnlBirthDate
            // 
            this.pnlBirthDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBirthDate.Location = new System.Drawing.Point(0, 24);
            this.pnlBirthDate.Name = "pnlBirthDate";
            this.pnlBirthDate.Size = new System.Drawing.Size(368, 8);
            this.pnlBirthDate.TabIndex = 1;
            this.pnlBirthDate.TabStop = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Enter calf details";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AllowNull = false;
            this.dtpBirthDate.AutoSize = false;
            this.dtpBirthDate.DateButtons.Add(dateButton1);
            this.dtpBirthDate.Location = new System.Drawing.Point(128, 8);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.NonAutoSizeHeight = 21;
            this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthDate.TabIndex = 1;
            this.dtpBirthDate.ValueChanged += new System.EventHandler(this.dtpBirthDate_ValueChanged);
            this.dtpBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpBirthDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpBirthDate_Validating);
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(16, 8);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(104, 23);
            this.lblDateOfBirth.StyleSetName = "MandatoryLabel";
            this.lblDateOfBirth.TabIndex = 587;
            this.lblDateOfBirth.Text = "Date of Birth:";
            // 
            // ddCalvingResult
            // 
            this.ddCalvingResult.AutoSize = false;
            this.ddCalvingResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCalvingResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCalvingResult.Location = new System.Drawing.Point(128, 32);
            this.ddCalvingResult.Name = "ddCalvingResult";
            this.ddCalvingResult.Size = new System.Drawing.Size(200, 23);
            this.ddCalvingResult.TabIndex = 2;
            this.ddCalvingResult.ValueChanged += new System.EventHandler(this.ddCalvingResult_ValueChanged);
            this.ddCalvingResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCalvingResult.Validating += new System.ComponentModel.CancelEventHandler(this.ddCalvingResult_Validating);
            // 
            // lblCalvingResult
            // 
            this.lblCalvingResult.Location = new System.Drawing.Point(0, 32);
            this.lblCalvingResult.Name = "lblCalvingResult";
            this.lblCalvingResult.Size = new System.Drawing.Size(120, 23);
            this.lblCalvingResult.StyleSetName = "MandatoryLabel";
            this.lblCalvingResult.TabIndex = 669;
            this.lblCalvingResult.Text = "Calving Result:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 637;
            this.ultraLabel10.Text = "Cow Died:";
            // 
            // chkCowDied
            // 
            this.chkCowDied.Location = new System.Drawing.Point(128, 48);
            this.chkCowDied.Name = "chkCowDied";
            this.chkCowDied.Size = new System.Drawing.Size(16, 23);
            this.chkCowDied.TabIndex = 7;
            this.chkCowDied.CheckedChanged += new System.EventHandler(this.chkCowDied_CheckedChanged);
            this.chkCowDied.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(40, 32);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(144, 23);
            this.label30.TabIndex = 628;
            this.label30.Text = "Add a twin to this calf";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDeath
            // 
            // 
            // pnlDeath.ClientArea
            // 
            this.pnlDeath.ClientArea.Controls.Add(this.panel8);
            this.pnlDeath.ClientArea.Controls.Add(this.pnlDeathOtherReason);
            this.pnlDeath.ClientArea.Controls.Add(this.pnlDeathReason);
            this.pnlDeath.ClientArea.Controls.Add(this.panel11);
            this.pnlDeath.ClientArea.Controls.Add(this.pnlDeathDateDied);
            this.pnlDeath.ClientArea.Controls.Add(this.panel10);
            this.pnlDeath.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlDeath.Location = new System.Drawing.Point(0, 48);
            this.pnlDeath.Name = "pnlDeath";
            this.pnlDeath.Size = new System.Drawing.Size(368, 464);
            this.pnlDeath.StyleSetName = "DialogPanel";
            this.pnlDeath.TabIndex = 1;
            this.pnlDeath.TabStop = false;
            this.pnlDeath.Tag = "1";
            this.pnlDeath.Visible = false;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblDeathHaulier);
            this.panel8.ClientArea.Controls.Add(this.lblDeathDestination);
            this.panel8.ClientArea.Controls.Add(this.ddDeathHaulier);
            this.panel8.ClientArea.Controls.Add(this.ddDeathDestination);
            this.panel8.ClientArea.Controls.Add(this.numDisposalCost);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel41);
            this.panel8.ClientArea.Controls.Add(this.lblDeathHaulierRegNo);
            this.panel8.ClientArea.Controls.Add(this.ddDeathHaulierRegNo);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 128);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 104);
            this.panel8.TabIndex = 5;
            this.panel8.TabStop = false;
            // 
            // lblDeathHaulier
            // 
            this.lblDeathHaulier.Location = new System.Drawing.Point(8, 24);
            this.lblDeathHaulier.Name = "lblDeathHaulier";
            this.lblDeathHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblDeathHaulier.StyleSetName = "MandatoryLabel";
            this.lblDeathHaulier.TabIndex = 656;
            this.lblDeathHaulier.Text = "Haulier:";
            // 
            // lblDeathDestination
            // 
            this.lblDeathDestination.Location = new System.Drawing.Point(8, 0);
            this.lblDeathDestination.Name = "lblDeathDestination";
            this.lblDeathDestination.Size = new System.Drawing.Size(112, 23);
            this.lblDeathDestination.StyleSetName = "MandatoryLabel";
            this.lblDeathDestination.TabIndex = 655;
            this.lblDeathDestination.Text = "Destination:";
            // 
            // ddDeathHaulier
            // 
            this.ddDeathHaulier.Location = new System.Drawing.Point(128, 24);
            this.ddDeathHaulier.Name = "ddDeathHaulier";
            this.ddDeathHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddDeathHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddDeathHaulier.TabIndex = 2;
            this.ddDeathHaulier.ValueChanged += new System.EventHandler(this.ddDeathHaulier_ValueChanged);
            this.ddDeathHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDeathHaulier.Validating += new System.ComponentModel.CancelEventHandler(this.ddDeathHaulier_Validating);
            // 
            // ddDeathDestination
            // 
            this.ddDeathDestination.Location = new System.Drawing.Point(128, 0);
            this.ddDeathDestination.Name = "ddDeathDestination";
            this.ddDeathDestination.Size = new System.Drawing.Size(232, 23);
            this.ddDeathDestination.TabIndex = 1;
            this.ddDeathDestination.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDeathDestination.Validating += new System.ComponentModel.CancelEventHandler(this.ddDeathDestination_Validating);
            // 
            // numDisposalCost
            // 
            this.numDisposalCost.Location = new System.Drawing.Point(128, 72);
            this.numDisposalCost.Name = "numDisposalCost";
            this.numDisposalCost.Size = new System.Drawing.Size(200, 23);
            this.numDisposalCost.TabIndex = 4;
            this.numDisposalCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Location = new System.Drawing.Point(8, 72);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel41.StyleSetName = "OptionalLabel";
            this.ultraLabel41.TabIndex = 639;
            this.ultraLabel41.Text = "Disposal Cost:";
            // 
            // lblDeathHaulierRegNo
            // 
            this.lblDeathHaulierRegNo.Location = new System.Drawing.Point(16, 48);
            this.lblDeathHaulierRegNo.Name = "lblDeathHaulierRegNo";
            this.lblDeathHaulierRegNo.Size = new System.Drawing.Size(104, 23);
            this.lblDeathHaulierRegNo.StyleSetName = "OptionalLabel";
            this.lblDeathHaulierRegNo.TabIndex = 608;
            this.lblDeathHaulierRegNo.Text = "Reg No:";
            // 
            // ddDeathHaulierRegNo
            // 
            this.ddDeathHaulierRegNo.AutoSize = false;
            this.ddDeathHaulierRegNo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDeathHaulierRegNo.Key = "RalveLia.Cattle.RegNo";
            this.ddDeathHaulierRegNo.Location = new System.Drawing.Point(128, 48);
            this.ddDeathHaulierRegNo.MaxLength = 20;
            this.ddDeathHaulierRegNo.Name = "ddDeathHaulierRegNo";
            this.ddDeathHaulierRegNo.Size = new System.Drawing.Size(200, 23);
            this.ddDeathHaulierRegNo.TabIndex = 3;
            this.ddDeathHaulierRegNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlDeathOtherReason
            // 
            // 
            // pnlDeathOtherReason.ClientArea
            // 
            this.pnlDeathOtherReason.ClientArea.Controls.Add(this.ddDeathOtherReason);
            this.pnlDeathOtherReason.ClientArea.Controls.Add(this.lblDeathOtherReason);
            this.pnlDeathOtherReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDeathOtherReason.Location = new System.Drawing.Point(0, 104);
            this.pnlDeathOtherReason.Name = "pnlDeathOtherReason";
            this.pnlDeathOtherReason.Size = new System.Drawing.Size(368, 24);
            this.pnlDeathOtherReason.TabIndex = 4;
            this.pnlDeathOtherReason.TabStop = false;
            // 
            // ddDeathOtherReason
            // 
            this.ddDeathOtherReason.AutoSize = false;
            this.ddDeathOtherReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDeathOtherReason.Key = "RalveLia.Cattle.DeathReason";
            this.ddDeathOtherReason.Location = new System.Drawing.Point(128, 0);
            this.ddDeathOtherReason.MaxLength = 50;
            this.ddDeathOtherReason.Name = "ddDeathOtherReason";
            this.ddDeathOtherReason.Size = new System.Drawing.Size(200, 23);
            this.ddDeathOtherReason.TabIndex = 1;
            this.ddDeathOtherReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDeathOtherReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddDeathOtherReason_Validating);
            // 
            // lblDeathOtherReason
            // 
            this.lblDeathOtherReason.Location = new System.Drawing.Point(8, 0);
            this.lblDeathOtherReason.Name = "lblDeathOtherReason";
            this.lblDeathOtherReason.Size = new System.Drawing.Size(112, 23);
            this.lblDeathOtherReason.StyleSetName = "MandatoryLabel";
            this.lblDeathOtherReason.TabIndex = 617;
            this.lblDeathOtherReason.Text = "Other Death:";
            // 
            // pnlDeathReason
            // 
            // 
            // pnlDeathReason.ClientArea
            // 
            this.pnlDeathReason.ClientArea.Controls.Add(this.ddDeathReason);
            this.pnlDeathReason.ClientArea.Controls.Add(this.lblDeathReason);
            this.pnlDeathReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDeathReason.Location = new System.Drawing.Point(0, 80);
            this.pnlDeathReason.Name = "pnlDeathReason";
            this.pnlDeathReason.Size = new System.Drawing.Size(368, 24);
            this.pnlDeathReason.TabIndex = 624;
            this.pnlDeathReason.TabStop = false;
            // 
            // ddDeathReason
            // 
            this.ddDeathReason.AutoSize = false;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddDeathReason.DisplayLayout.Appearance = appearance13;
            this.ddDeathReason.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddDeathReason.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ddDeathReason.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddDeathReason.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ddDeathReason.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddDeathReason.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ddDeathReason.DisplayLayout.MaxColScrollRegions = 1;
            this.ddDeathReason.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddDeathReason.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddDeathReason.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ddDeathReason.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddDeathReason.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ddDeathReason.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddDeathReason.DisplayLayout.Override.CellAppearance = appearance20;
            this.ddDeathReason.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddDeathReason.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ddDeathReason.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ddDeathReason.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ddDeathReason.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddDeathReason.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ddDeathReason.DisplayLayout.Override.RowAppearance = appearance23;
            this.ddDeathReason.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddDeathReason.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ddDeathReason.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddDeathReason.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddDeathReason.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        }
    }
}
