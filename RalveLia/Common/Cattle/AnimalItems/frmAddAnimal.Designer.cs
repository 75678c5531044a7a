namespace RalveLia.Common.Cattle.AnimalItems
{
    partial class frmAddAnimal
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find breed", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Naming Conventions", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddAnimal));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlEt = new System.Windows.Forms.Panel();
            this.lblGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEtRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrEt = new ValraLin.Controls.DialogSectionHeader();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lblSire = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagSire = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.lblDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.txtMTag = new RalveLia.Common.Cattle.ManagementTagItems.ManagementTagEditor();
            this.ddStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dtpBirthDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblAssurance = new Infragistics.Win.Misc.UltraLabel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.lblHerd = new Infragistics.Win.Misc.UltraLabel();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.tagEartag = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.picFindBreed = new ValraLin.Controls.Buttons.FindButton();
            this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
            this.lblManagementTag = new Infragistics.Win.Misc.UltraLabel();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlPedigree = new Infragistics.Win.Misc.UltraPanel();
            this.pnlAi = new System.Windows.Forms.Panel();
            this.dtpAiDate = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAiDate = new Infragistics.Win.Misc.UltraLabel();
            this.txtAiRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrAi = new ValraLin.Controls.DialogSectionHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblPolled = new Infragistics.Win.Misc.UltraLabel();
            this.ddPolled = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel91 = new Infragistics.Win.Misc.UltraLabel();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPedGrade = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedRegister = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedHbn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numPedPercent = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlConfirmation = new Infragistics.Win.Misc.UltraPanel();
            this.picWarning = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlEt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).BeginInit();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.pnlPedigree.ClientArea.SuspendLayout();
            this.pnlPedigree.SuspendLayout();
            this.pnlAi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPedPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).BeginInit();
            this.pnlConfirmation.ClientArea.SuspendLayout();
            this.pnlConfirmation.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlEt);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrEt);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 129;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            this.pnlBasicDetails.Visible = false;
            // 
            // pnlEt
            // 
            this.pnlEt.Controls.Add(this.lblGeneticDam);
            this.pnlEt.Controls.Add(this.ultraLabel16);
            this.pnlEt.Controls.Add(this.txtEtRef);
            this.pnlEt.Controls.Add(this.tagGeneticDam);
            this.pnlEt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEt.Location = new System.Drawing.Point(0, 280);
            this.pnlEt.Name = "pnlEt";
            this.pnlEt.Size = new System.Drawing.Size(368, 63);
            this.pnlEt.TabIndex = 2;
            this.pnlEt.Visible = false;
            // 
            // lblGeneticDam
            // 
            this.lblGeneticDam.EartagEditor = this.tagGeneticDam;
            this.lblGeneticDam.Location = new System.Drawing.Point(16, 8);
            this.lblGeneticDam.Name = "lblGeneticDam";
            this.lblGeneticDam.Size = new System.Drawing.Size(100, 23);
            this.lblGeneticDam.StyleSetName = "MandatoryLabel";
            this.lblGeneticDam.TabIndex = 701;
            this.lblGeneticDam.Text = "Genetic Dam:";
            // 
            // tagGeneticDam
            // 
            this.tagGeneticDam.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.High;
            this.tagGeneticDam.EartagName = "Genetic dam eartag";
            this.tagGeneticDam.Location = new System.Drawing.Point(128, 8);
            this.tagGeneticDam.Name = "tagGeneticDam";
            this.tagGeneticDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagGeneticDam.Size = new System.Drawing.Size(234, 23);
            this.tagGeneticDam.TabIndex = 1;
            this.tagGeneticDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagGeneticDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagGeneticDam_Validating);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 606;
            this.ultraLabel16.Text = "ET Reference:";
            // 
            // txtEtRef
            // 
            this.txtEtRef.AutoSize = false;
            this.txtEtRef.Location = new System.Drawing.Point(128, 32);
            this.txtEtRef.MaxLength = 30;
            this.txtEtRef.Name = "txtEtRef";
            this.txtEtRef.Size = new System.Drawing.Size(200, 23);
            this.txtEtRef.TabIndex = 2;
            this.txtEtRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrEt
            // 
            this.hdrEt.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrEt.Location = new System.Drawing.Point(0, 256);
            this.hdrEt.Name = "hdrEt";
            this.hdrEt.ShowToggle = true;
            this.hdrEt.Size = new System.Drawing.Size(368, 24);
            this.hdrEt.TabIndex = 625;
            this.hdrEt.Title = "Embryo transplant (ET)";
            this.hdrEt.CheckChanged += new System.EventHandler(this.hdrEt_CheckChanged);
            // 
            // panel4
            // 
            // 
            // panel4.ClientArea
            // 
            this.panel4.ClientArea.Controls.Add(this.lblSire);
            this.panel4.ClientArea.Controls.Add(this.lblDam);
            this.panel4.ClientArea.Controls.Add(this.txtMTag);
            this.panel4.ClientArea.Controls.Add(this.ddStatus);
            this.panel4.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.panel4.ClientArea.Controls.Add(this.ddAssurance);
            this.panel4.ClientArea.Controls.Add(this.dtpBirthDate);
            this.panel4.ClientArea.Controls.Add(this.lblAssurance);
            this.panel4.ClientArea.Controls.Add(this.lblEartag);
            this.panel4.ClientArea.Controls.Add(this.lblHerd);
            this.panel4.ClientArea.Controls.Add(this.ddHerd);
            this.panel4.ClientArea.Controls.Add(this.tagEartag);
            this.panel4.ClientArea.Controls.Add(this.picFindBreed);
            this.panel4.ClientArea.Controls.Add(this.tagDam);
            this.panel4.ClientArea.Controls.Add(this.ddBreed);
            this.panel4.ClientArea.Controls.Add(this.lblManagementTag);
            this.panel4.ClientArea.Controls.Add(this.tagSire);
            this.panel4.ClientArea.Controls.Add(this.lblCattleStatus);
            this.panel4.ClientArea.Controls.Add(this.lblBreed);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 232);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // lblSire
            // 
            this.lblSire.EartagEditor = this.tagSire;
            this.lblSire.Location = new System.Drawing.Point(16, 152);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(100, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 706;
            this.lblSire.Text = "Sire:";
            // 
            // tagSire
            // 
            this.tagSire.EartagName = "Sire eartag";
            this.tagSire.Location = new System.Drawing.Point(128, 152);
            this.tagSire.Name = "tagSire";
            this.tagSire.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagSire.Size = new System.Drawing.Size(234, 23);
            this.tagSire.TabIndex = 7;
            this.tagSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagSire.Validating += new System.ComponentModel.CancelEventHandler(this.tagSire_Validating);
            // 
            // lblDam
            // 
            this.lblDam.EartagEditor = this.tagDam;
            this.lblDam.Location = new System.Drawing.Point(16, 128);
            this.lblDam.Name = "lblDam";
            this.lblDam.Size = new System.Drawing.Size(100, 23);
            this.lblDam.StyleSetName = "OptionalLabel";
            this.lblDam.TabIndex = 705;
            this.lblDam.Text = "Dam:";
            // 
            // tagDam
            // 
            this.tagDam.EartagName = "Dam eartag";
            this.tagDam.Location = new System.Drawing.Point(128, 128);
            this.tagDam.Name = "tagDam";
            this.tagDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagDam.Size = new System.Drawing.Size(234, 23);
            this.tagDam.TabIndex = 6;
            this.tagDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagDam_Validating);
            // 
            // txtMTag
            // 
            this.txtMTag.Location = new System.Drawing.Point(128, 32);
            this.txtMTag.Name = "txtMTag";
            this.txtMTag.Size = new System.Drawing.Size(200, 23);
            this.txtMTag.TabIndex = 2;
            this.txtMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddStatus
            // 
            this.ddStatus.AutoSize = false;
            this.ddStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStatus.Location = new System.Drawing.Point(128, 80);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.Size = new System.Drawing.Size(200, 23);
            this.ddStatus.TabIndex = 4;
            this.ddStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddStatus_Validating);
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(16, 56);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(104, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 587;
            this.lblDateOfBirth.Text = "Date of Birth:";
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DefaultValue = 0;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(128, 176);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 9;
            this.ddAssurance.Value = 0;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AutoSize = false;
            this.dtpBirthDate.DateButtons.Add(dateButton1);
            this.dtpBirthDate.Location = new System.Drawing.Point(128, 56);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.NonAutoSizeHeight = 21;
            this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthDate.TabIndex = 3;
            this.dtpBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblAssurance
            // 
            this.lblAssurance.Location = new System.Drawing.Point(16, 176);
            this.lblAssurance.Name = "lblAssurance";
            this.lblAssurance.Size = new System.Drawing.Size(104, 23);
            this.lblAssurance.StyleSetName = "OptionalLabel";
            this.lblAssurance.TabIndex = 605;
            this.lblAssurance.Text = "Assurance:";
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(8, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(112, 23);
            this.lblEartag.StyleSetName = "MandatoryLabel";
            this.lblEartag.TabIndex = 588;
            this.lblEartag.Text = "Eartag:";
            // 
            // lblHerd
            // 
            this.lblHerd.Location = new System.Drawing.Point(16, 200);
            this.lblHerd.Name = "lblHerd";
            this.lblHerd.Size = new System.Drawing.Size(104, 23);
            this.lblHerd.StyleSetName = "OptionalLabel";
            this.lblHerd.TabIndex = 604;
            this.lblHerd.Text = "Herd:";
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
            this.ddHerd.Location = new System.Drawing.Point(128, 200);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 10;
            this.ddHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // tagEartag
            // 
            this.tagEartag.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.High;
            this.tagEartag.EartagName = "Calf eartag";
            this.tagEartag.Location = new System.Drawing.Point(128, 8);
            this.tagEartag.Name = "tagEartag";
            this.tagEartag.ShowFindButton = false;
            this.tagEartag.Size = new System.Drawing.Size(234, 23);
            this.tagEartag.TabIndex = 1;
            this.tagEartag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagEartag.Validating += new System.ComponentModel.CancelEventHandler(this.tagEartag_Validating);
            // 
            // picFindBreed
            // 
            this.picFindBreed.Location = new System.Drawing.Point(336, 104);
            this.picFindBreed.Name = "picFindBreed";
            this.picFindBreed.Size = new System.Drawing.Size(23, 23);
            this.picFindBreed.TabIndex = 605;
            ultraToolTipInfo1.ToolTipText = "Find breed";
            this.ToolTipController.SetUltraToolTip(this.picFindBreed, ultraToolTipInfo1);
            this.picFindBreed.Click += new System.EventHandler(this.picFindBreed_Click);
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
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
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
            this.ddBreed.Location = new System.Drawing.Point(128, 104);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 5;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
            // 
            // lblManagementTag
            // 
            this.lblManagementTag.Location = new System.Drawing.Point(16, 32);
            this.lblManagementTag.Name = "lblManagementTag";
            this.lblManagementTag.Size = new System.Drawing.Size(104, 23);
            this.lblManagementTag.StyleSetName = "OptionalLabel";
            this.lblManagementTag.TabIndex = 604;
            this.lblManagementTag.Text = "MTag:";
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(16, 80);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Size = new System.Drawing.Size(104, 23);
            this.lblCattleStatus.StyleSetName = "MandatoryLabel";
            this.lblCattleStatus.TabIndex = 589;
            this.lblCattleStatus.Text = "Status:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(16, 104);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "MandatoryLabel";
            this.lblBreed.TabIndex = 599;
            this.lblBreed.Text = "Breed:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Enter animal details";
            // 
            // pnlPedigree
            // 
            // 
            // pnlPedigree.ClientArea
            // 
            this.pnlPedigree.ClientArea.Controls.Add(this.pnlAi);
            this.pnlPedigree.ClientArea.Controls.Add(this.hdrAi);
            this.pnlPedigree.ClientArea.Controls.Add(this.panel3);
            this.pnlPedigree.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlPedigree.Location = new System.Drawing.Point(0, 48);
            this.pnlPedigree.Name = "pnlPedigree";
            this.pnlPedigree.Size = new System.Drawing.Size(368, 416);
            this.pnlPedigree.StyleSetName = "DialogPanel";
            this.pnlPedigree.TabIndex = 130;
            this.pnlPedigree.TabStop = false;
            this.pnlPedigree.Tag = "1";
            this.pnlPedigree.Visible = false;
            // 
            // pnlAi
            // 
            this.pnlAi.Controls.Add(this.dtpAiDate);
            this.pnlAi.Controls.Add(this.ultraLabel23);
            this.pnlAi.Controls.Add(this.lblAiDate);
            this.pnlAi.Controls.Add(this.txtAiRef);
            this.pnlAi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAi.Location = new System.Drawing.Point(0, 256);
            this.pnlAi.Name = "pnlAi";
            this.pnlAi.Size = new System.Drawing.Size(368, 62);
            this.pnlAi.TabIndex = 2;
            this.pnlAi.Visible = false;
            // 
            // dtpAiDate
            // 
            this.dtpAiDate.AutoSize = false;
            this.dtpAiDate.DateButtons.Add(dateButton2);
            this.dtpAiDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpAiDate.Location = new System.Drawing.Point(128, 8);
            this.dtpAiDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpAiDate.Name = "dtpAiDate";
            this.dtpAiDate.NonAutoSizeHeight = 23;
            this.dtpAiDate.Size = new System.Drawing.Size(200, 23);
            this.dtpAiDate.TabIndex = 1;
            this.dtpAiDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpAiDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpAiDate_Validating);
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel23.StyleSetName = "OptionalLabel";
            this.ultraLabel23.TabIndex = 635;
            this.ultraLabel23.Text = "AI Reference:";
            // 
            // lblAiDate
            // 
            this.lblAiDate.Location = new System.Drawing.Point(8, 9);
            this.lblAiDate.Name = "lblAiDate";
            this.lblAiDate.Size = new System.Drawing.Size(112, 23);
            this.lblAiDate.StyleSetName = "MandatoryLabel";
            this.lblAiDate.TabIndex = 633;
            this.lblAiDate.Text = "AI Service Date:";
            // 
            // txtAiRef
            // 
            this.txtAiRef.AutoSize = false;
            this.txtAiRef.Location = new System.Drawing.Point(128, 32);
            this.txtAiRef.MaxLength = 30;
            this.txtAiRef.Name = "txtAiRef";
            this.txtAiRef.Size = new System.Drawing.Size(200, 23);
            this.txtAiRef.TabIndex = 2;
            this.txtAiRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrAi
            // 
            this.hdrAi.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrAi.Location = new System.Drawing.Point(0, 232);
            this.hdrAi.Name = "hdrAi";
            this.hdrAi.ShowToggle = true;
            this.hdrAi.Size = new System.Drawing.Size(368, 24);
            this.hdrAi.TabIndex = 628;
            this.hdrAi.Title = "Artificial insemination (AI)";
            this.hdrAi.CheckChanged += new System.EventHandler(this.hdrAi_CheckChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblPolled);
            this.panel3.Controls.Add(this.ddPolled);
            this.panel3.Controls.Add(this.ultraLabel91);
            this.panel3.Controls.Add(this.ddColour);
            this.panel3.Controls.Add(this.ultraLabel13);
            this.panel3.Controls.Add(this.ddPedGrade);
            this.panel3.Controls.Add(this.ddPedRegister);
            this.panel3.Controls.Add(this.ddPedPrefix);
            this.panel3.Controls.Add(this.ultraLabel6);
            this.panel3.Controls.Add(this.txtPedHbn);
            this.panel3.Controls.Add(this.ultraLabel5);
            this.panel3.Controls.Add(this.numPedPercent);
            this.panel3.Controls.Add(this.ultraLabel4);
            this.panel3.Controls.Add(this.ultraLabel3);
            this.panel3.Controls.Add(this.ultraLabel2);
            this.panel3.Controls.Add(this.txtPedName);
            this.panel3.Controls.Add(this.ultraLabel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(368, 208);
            this.panel3.TabIndex = 1;
            // 
            // lblPolled
            // 
            this.lblPolled.Location = new System.Drawing.Point(8, 176);
            this.lblPolled.Name = "lblPolled";
            this.lblPolled.Size = new System.Drawing.Size(112, 23);
            this.lblPolled.StyleSetName = "OptionalLabel";
            this.lblPolled.TabIndex = 685;
            this.lblPolled.Text = "Polled:";
            // 
            // ddPolled
            // 
            this.ddPolled.AutoSize = false;
            this.ddPolled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPolled.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPolled.Location = new System.Drawing.Point(128, 176);
            this.ddPolled.Name = "ddPolled";
            this.ddPolled.Size = new System.Drawing.Size(200, 23);
            this.ddPolled.TabIndex = 8;
            // 
            // ultraLabel91
            // 
            this.ultraLabel91.Location = new System.Drawing.Point(336, 32);
            this.ultraLabel91.Name = "ultraLabel91";
            this.ultraLabel91.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel91.StyleSetName = "InfoToolTip";
            this.ultraLabel91.TabIndex = 684;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            ultraToolTipInfo2.ToolTipTitle = "Naming Conventions";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel91, ultraToolTipInfo2);
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddColour.Key = "RalveLia.Cattle.Colour";
            this.ddColour.Location = new System.Drawing.Point(128, 152);
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size(200, 23);
            this.ddColour.TabIndex = 7;
            this.ddColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 635;
            this.ultraLabel13.Text = "Colour:";
            // 
            // ddPedGrade
            // 
            this.ddPedGrade.AutoSize = false;
            this.ddPedGrade.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedGrade.Key = "RalveLia.Cattle.PedigreeGrade";
            this.ddPedGrade.Location = new System.Drawing.Point(128, 104);
            this.ddPedGrade.MaxLength = 20;
            this.ddPedGrade.Name = "ddPedGrade";
            this.ddPedGrade.Size = new System.Drawing.Size(200, 23);
            this.ddPedGrade.TabIndex = 5;
            this.ddPedGrade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedRegister
            // 
            this.ddPedRegister.AutoSize = false;
            this.ddPedRegister.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedRegister.Key = "RalveLia.Cattle.PedigreeRegister";
            this.ddPedRegister.Location = new System.Drawing.Point(128, 80);
            this.ddPedRegister.MaxLength = 20;
            this.ddPedRegister.Name = "ddPedRegister";
            this.ddPedRegister.Size = new System.Drawing.Size(200, 23);
            this.ddPedRegister.TabIndex = 4;
            this.ddPedRegister.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedPrefix
            // 
            this.ddPedPrefix.AutoSize = false;
            this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedPrefix.Key = "RalveLia.Cattle.PedigreePrefix";
            this.ddPedPrefix.Location = new System.Drawing.Point(128, 8);
            this.ddPedPrefix.MaxLength = 50;
            this.ddPedPrefix.Name = "ddPedPrefix";
            this.ddPedPrefix.Size = new System.Drawing.Size(200, 23);
            this.ddPedPrefix.TabIndex = 1;
            this.ddPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 624;
            this.ultraLabel6.Text = "HBN:";
            // 
            // txtPedHbn
            // 
            this.txtPedHbn.AutoSize = false;
            this.txtPedHbn.Location = new System.Drawing.Point(128, 56);
            this.txtPedHbn.MaxLength = 20;
            this.txtPedHbn.Name = "txtPedHbn";
            this.txtPedHbn.Size = new System.Drawing.Size(200, 23);
            this.txtPedHbn.TabIndex = 3;
            this.txtPedHbn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 622;
            this.ultraLabel5.Text = "Percentage:";
            // 
            // numPedPercent
            // 
            appearance13.TextHAlignAsString = "Right";
            this.numPedPercent.Appearance = appearance13;
            this.numPedPercent.AutoSize = false;
            this.numPedPercent.DecimalLength = 3;
            this.numPedPercent.Location = new System.Drawing.Point(128, 128);
            this.numPedPercent.Name = "numPedPercent";
            this.numPedPercent.Size = new System.Drawing.Size(200, 23);
            this.numPedPercent.TabIndex = 6;
            this.numPedPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 619;
            this.ultraLabel4.Text = "Grade:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 617;
            this.ultraLabel3.Text = "Register:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 616;
            this.ultraLabel2.Text = "Name:";
            // 
            // txtPedName
            // 
            this.txtPedName.AutoSize = false;
            this.txtPedName.Location = new System.Drawing.Point(128, 32);
            this.txtPedName.MaxLength = 50;
            this.txtPedName.Name = "txtPedName";
            this.txtPedName.Size = new System.Drawing.Size(200, 23);
            this.txtPedName.TabIndex = 2;
            this.txtPedName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 613;
            this.ultraLabel1.Text = "Prefix:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 627;
            this.dialogSectionHeader1.Title = "Pedigree details";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 131;
            this.pnlNotes.Visible = false;
            // 
            // pnlConfirmation
            // 
            // 
            // pnlConfirmation.ClientArea
            // 
            this.pnlConfirmation.ClientArea.Controls.Add(this.picWarning);
            this.pnlConfirmation.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlConfirmation.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlConfirmation.Location = new System.Drawing.Point(0, 48);
            this.pnlConfirmation.Name = "pnlConfirmation";
            this.pnlConfirmation.Size = new System.Drawing.Size(368, 416);
            this.pnlConfirmation.StyleSetName = "DialogPanel";
            this.pnlConfirmation.TabIndex = 132;
            this.pnlConfirmation.TabStop = false;
            this.pnlConfirmation.Tag = "1";
            // 
            // picWarning
            // 
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.picWarning.Appearance = appearance14;
            this.picWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.picWarning.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            this.picWarning.BorderShadowColor = System.Drawing.Color.Empty;
            this.picWarning.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picWarning.Location = new System.Drawing.Point(24, 37);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(24, 24);
            this.picWarning.StyleSetName = "Custom";
            this.picWarning.TabIndex = 656;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance15.FontData.BoldAsString = "False";
            appearance15.FontData.ItalicAsString = "False";
            appearance15.FontData.Name = "Arial";
            appearance15.FontData.SizeInPoints = 9.75F;
            appearance15.FontData.StrikeoutAsString = "False";
            appearance15.FontData.UnderlineAsString = "False";
            appearance15.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel2.Appearance = appearance15;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(16, 8);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 392);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 655;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 622;
            this.dialogSectionHeader4.Title = "Confirmation";
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 133;
            this.pnlSummary.TabStop = false;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 652;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 635;
            this.dialogSectionHeader2.Title = "Summary";
            // 
            // frmAddAnimal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlConfirmation);
            this.Controls.Add(this.pnlPedigree);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddAnimal";
            this.Text = "Add Animal";
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlPedigree, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlConfirmation, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlEt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).EndInit();
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.pnlPedigree.ClientArea.ResumeLayout(false);
            this.pnlPedigree.ResumeLayout(false);
            this.pnlAi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPedPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).EndInit();
            this.pnlConfirmation.ClientArea.ResumeLayout(false);
            this.pnlConfirmation.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private Infragistics.Win.Misc.UltraLabel lblAssurance;
        private Infragistics.Win.Misc.UltraLabel lblHerd;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagDam;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private ValraLin.Controls.Buttons.FindButton picFindBreed;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel lblManagementTag;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagSire;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagEartag;
        private ValraLin.Controls.Editors.DateEditor dtpBirthDate;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DropDowns.IntDropDown ddStatus;
        private System.Windows.Forms.Panel pnlEt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEtRef;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagGeneticDam;
        private ValraLin.Controls.DialogSectionHeader hdrEt;
        private Infragistics.Win.Misc.UltraPanel pnlPedigree;
        private System.Windows.Forms.Panel pnlAi;
        private ValraLin.Controls.Editors.DateEditor dtpAiDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel lblAiDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAiRef;
        private ValraLin.Controls.DialogSectionHeader hdrAi;
        private System.Windows.Forms.Panel panel3;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedGrade;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedRegister;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedHbn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.NumberEditors.NumberEditor numPedPercent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlConfirmation;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picWarning;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ValraLin.Controls.SummaryBox summaryBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel91;
        private RalveLia.Common.Cattle.ManagementTagItems.ManagementTagEditor txtMTag;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblSire;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblDam;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblGeneticDam;
        private Infragistics.Win.Misc.UltraLabel lblPolled;
        private ValraLin.Controls.DropDowns.IntDropDown ddPolled;
    }
}
