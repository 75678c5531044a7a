namespace RalveLia.Cattle.BirthItems
{
    partial class frmEditBirth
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find calving ease", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find colour", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find breed", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.trkCowTemperament = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.trkCalfSize = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlVigour = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.trkVigour = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            this.panel7 = new System.Windows.Forms.Panel();
            this.numTeatScore = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numUdderScore = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblTeatScore = new Infragistics.Win.Misc.UltraLabel();
            this.lblUdderScore = new Infragistics.Win.Misc.UltraLabel();
            this.numBirthWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.chkMalpresentation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCaesarean = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCowDied = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ddCalvingEase = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindCalvingEase = new ValraLin.Controls.Buttons.FindButton();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlAi = new System.Windows.Forms.Panel();
            this.dtpAiDate = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAiDate = new Infragistics.Win.Misc.UltraLabel();
            this.txtAiRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrAi = new ValraLin.Controls.DialogSectionHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numColostrum = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPolled = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlTwinGender = new Infragistics.Win.Misc.UltraPanel();
            this.ddTwinGender = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnFindColour = new ValraLin.Controls.Buttons.FindButton();
            this.numPedPercent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPedGrade = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedRegister = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedHbn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPedName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesTreble();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.lblSire = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagSire = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.txtMTag = new RalveLia.Common.Cattle.ManagementTagItems.ManagementTagEditor();
            this.ddTwinStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTwinStatus = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindBreed = new ValraLin.Controls.Buttons.FindButton();
            this.ddStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
            this.lblMTag = new Infragistics.Win.Misc.UltraLabel();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCalfEartag = new System.Windows.Forms.Panel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.tagCalf = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ddBirthLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dtpBirthDate = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalvingResult = new Infragistics.Win.Misc.UltraLabel();
            this.lblBirthLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlEt = new System.Windows.Forms.Panel();
            this.lblGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagPrompt();
            this.tagGeneticDam = new RalveLia.Common.Cattle.EartagItems.EartagEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEtRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrEt = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlVigour.ClientArea.SuspendLayout();
            this.pnlVigour.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTeatScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUdderScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMalpresentation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaesarean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCowDied)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.pnlAi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.pnlTwinGender.ClientArea.SuspendLayout();
            this.pnlTwinGender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinGender)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.pnlCalfEartag.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).BeginInit();
            this.pnlEt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 434);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlEt);
            this.ultraTabPageControl1.Controls.Add(this.hdrEt);
            this.ultraTabPageControl1.Controls.Add(this.panel4);
            this.ultraTabPageControl1.Controls.Add(this.pnlCalfEartag);
            this.ultraTabPageControl1.Controls.Add(this.panel3);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl1.Controls.Add(this.panel2);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader5);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 434);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
            this.tbcTabs.Size = new System.Drawing.Size(368, 461);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Calving";
            ultraTab1.TabPage = this.ultraTabPageControl5;
            ultraTab1.Text = "Calving";
            ultraTab2.Key = "Additional";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Additional";
            ultraTab3.Key = "Pedigree";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Pedigree";
            ultraTab4.Key = "Notes";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 509);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraPanel5);
            this.ultraTabPageControl5.Controls.Add(this.dialogSectionHeader10);
            this.ultraTabPageControl5.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl5.Controls.Add(this.dialogSectionHeader9);
            this.ultraTabPageControl5.Controls.Add(this.pnlVigour);
            this.ultraTabPageControl5.Controls.Add(this.dialogSectionHeader7);
            this.ultraTabPageControl5.Controls.Add(this.panel7);
            this.ultraTabPageControl5.Controls.Add(this.dialogSectionHeader6);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(364, 434);
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel36);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel35);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel33);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel28);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel24);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel5.ClientArea.Controls.Add(this.trkCowTemperament);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 376);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(364, 48);
            this.ultraPanel5.TabIndex = 685;
            this.ultraPanel5.TabStop = false;
            // 
            // ultraLabel36
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance1.FontData.SizeInPoints = 8F;
            appearance1.ForeColor = System.Drawing.Color.Gray;
            appearance1.TextHAlignAsString = "Center";
            this.ultraLabel36.Appearance = appearance1;
            this.ultraLabel36.Location = new System.Drawing.Point(265, 31);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(40, 14);
            this.ultraLabel36.StyleSetName = "Custom";
            this.ultraLabel36.TabIndex = 698;
            this.ultraLabel36.Text = "Flighty";
            // 
            // ultraLabel35
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance2.FontData.SizeInPoints = 8F;
            appearance2.ForeColor = System.Drawing.Color.Gray;
            appearance2.TextHAlignAsString = "Center";
            this.ultraLabel35.Appearance = appearance2;
            this.ultraLabel35.Location = new System.Drawing.Point(182, 31);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(72, 14);
            this.ultraLabel35.StyleSetName = "Custom";
            this.ultraLabel35.TabIndex = 699;
            this.ultraLabel35.Text = "Manageable";
            // 
            // ultraLabel33
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance3.FontData.SizeInPoints = 8F;
            appearance3.ForeColor = System.Drawing.Color.Gray;
            appearance3.TextHAlignAsString = "Center";
            this.ultraLabel33.Appearance = appearance3;
            this.ultraLabel33.Location = new System.Drawing.Point(130, 31);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(40, 14);
            this.ultraLabel33.StyleSetName = "Custom";
            this.ultraLabel33.TabIndex = 700;
            this.ultraLabel33.Text = "Quiet";
            // 
            // ultraLabel28
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance4.FontData.SizeInPoints = 8F;
            appearance4.ForeColor = System.Drawing.Color.Gray;
            appearance4.TextHAlignAsString = "Center";
            this.ultraLabel28.Appearance = appearance4;
            this.ultraLabel28.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(32, 14);
            this.ultraLabel28.StyleSetName = "Custom";
            this.ultraLabel28.TabIndex = 697;
            this.ultraLabel28.Text = "N/A";
            // 
            // ultraLabel24
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance5.FontData.SizeInPoints = 8F;
            appearance5.ForeColor = System.Drawing.Color.Gray;
            appearance5.TextHAlignAsString = "Center";
            this.ultraLabel24.Appearance = appearance5;
            this.ultraLabel24.Location = new System.Drawing.Point(112, 31);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(184, 14);
            this.ultraLabel24.StyleSetName = "Custom";
            this.ultraLabel24.TabIndex = 695;
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance6.FontData.SizeInPoints = 8F;
            appearance6.ForeColor = System.Drawing.Color.Gray;
            appearance6.TextHAlignAsString = "Center";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(303, 31);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(65, 14);
            this.ultraLabel3.StyleSetName = "Custom";
            this.ultraLabel3.TabIndex = 694;
            this.ultraLabel3.Text = "Aggressive";
            // 
            // ultraLabel11
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance7.FontData.SizeInPoints = 8F;
            appearance7.ForeColor = System.Drawing.Color.Gray;
            appearance7.TextHAlignAsString = "Center";
            this.ultraLabel11.Appearance = appearance7;
            this.ultraLabel11.Location = new System.Drawing.Point(63, 31);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(40, 14);
            this.ultraLabel11.StyleSetName = "Custom";
            this.ultraLabel11.TabIndex = 693;
            this.ultraLabel11.Text = "Docile";
            // 
            // trkCowTemperament
            // 
            this.trkCowTemperament.BackColor = System.Drawing.Color.Transparent;
            this.trkCowTemperament.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkCowTemperament.Font = new System.Drawing.Font("Arial", 8.5F);
            this.trkCowTemperament.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkCowTemperament.IndentHeight = 6;
            this.trkCowTemperament.Location = new System.Drawing.Point(0, 0);
            this.trkCowTemperament.Maximum = 5;
            this.trkCowTemperament.Minimum = 0;
            this.trkCowTemperament.Name = "trkCowTemperament";
            this.trkCowTemperament.Size = new System.Drawing.Size(368, 48);
            this.trkCowTemperament.TabIndex = 692;
            this.trkCowTemperament.Text = "macTrackBar3";
            this.trkCowTemperament.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkCowTemperament.TickHeight = 5;
            this.trkCowTemperament.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.trkCowTemperament.TrackerSize = new System.Drawing.Size(16, 16);
            this.trkCowTemperament.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.trkCowTemperament.TrackLineHeight = 16;
            this.trkCowTemperament.Value = 0;
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 352);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader10.TabIndex = 686;
            this.dialogSectionHeader10.Title = "Cow temperament";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel39);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel38);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel29);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel21);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel2.ClientArea.Controls.Add(this.trkCalfSize);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 304);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(364, 48);
            this.ultraPanel2.TabIndex = 683;
            this.ultraPanel2.TabStop = false;
            // 
            // ultraLabel39
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.ForeColor = System.Drawing.Color.Gray;
            appearance8.TextHAlignAsString = "Center";
            this.ultraLabel39.Appearance = appearance8;
            this.ultraLabel39.Location = new System.Drawing.Point(248, 31);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(42, 14);
            this.ultraLabel39.StyleSetName = "Custom";
            this.ultraLabel39.TabIndex = 698;
            this.ultraLabel39.Text = "Large";
            // 
            // ultraLabel38
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance9.FontData.SizeInPoints = 8F;
            appearance9.ForeColor = System.Drawing.Color.Gray;
            appearance9.TextHAlignAsString = "Center";
            this.ultraLabel38.Appearance = appearance9;
            this.ultraLabel38.Location = new System.Drawing.Point(160, 31);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(48, 14);
            this.ultraLabel38.StyleSetName = "Custom";
            this.ultraLabel38.TabIndex = 699;
            this.ultraLabel38.Text = "Medium";
            // 
            // ultraLabel29
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance10.FontData.SizeInPoints = 8F;
            appearance10.ForeColor = System.Drawing.Color.Gray;
            appearance10.TextHAlignAsString = "Center";
            this.ultraLabel29.Appearance = appearance10;
            this.ultraLabel29.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(32, 14);
            this.ultraLabel29.StyleSetName = "Custom";
            this.ultraLabel29.TabIndex = 697;
            this.ultraLabel29.Text = "N/A";
            // 
            // ultraLabel14
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance11.FontData.SizeInPoints = 8F;
            appearance11.ForeColor = System.Drawing.Color.Gray;
            appearance11.TextHAlignAsString = "Center";
            this.ultraLabel14.Appearance = appearance11;
            this.ultraLabel14.Location = new System.Drawing.Point(144, 31);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(144, 14);
            this.ultraLabel14.StyleSetName = "Custom";
            this.ultraLabel14.TabIndex = 695;
            // 
            // ultraLabel21
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance12.FontData.SizeInPoints = 8F;
            appearance12.ForeColor = System.Drawing.Color.Gray;
            appearance12.TextHAlignAsString = "Center";
            this.ultraLabel21.Appearance = appearance12;
            this.ultraLabel21.Location = new System.Drawing.Point(303, 31);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(64, 14);
            this.ultraLabel21.StyleSetName = "Custom";
            this.ultraLabel21.TabIndex = 694;
            this.ultraLabel21.Text = "Extra Large";
            // 
            // ultraLabel15
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance13.FontData.SizeInPoints = 8F;
            appearance13.ForeColor = System.Drawing.Color.Gray;
            appearance13.TextHAlignAsString = "Center";
            this.ultraLabel15.Appearance = appearance13;
            this.ultraLabel15.Location = new System.Drawing.Point(80, 31);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(40, 14);
            this.ultraLabel15.StyleSetName = "Custom";
            this.ultraLabel15.TabIndex = 693;
            this.ultraLabel15.Text = "Small";
            // 
            // trkCalfSize
            // 
            this.trkCalfSize.BackColor = System.Drawing.Color.Transparent;
            this.trkCalfSize.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkCalfSize.Font = new System.Drawing.Font("Arial", 8.5F);
            this.trkCalfSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkCalfSize.IndentHeight = 6;
            this.trkCalfSize.Location = new System.Drawing.Point(0, 0);
            this.trkCalfSize.Maximum = 4;
            this.trkCalfSize.Minimum = 0;
            this.trkCalfSize.Name = "trkCalfSize";
            this.trkCalfSize.Size = new System.Drawing.Size(368, 48);
            this.trkCalfSize.TabIndex = 692;
            this.trkCalfSize.Text = "macTrackBar3";
            this.trkCalfSize.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkCalfSize.TickHeight = 5;
            this.trkCalfSize.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.trkCalfSize.TrackerSize = new System.Drawing.Size(16, 16);
            this.trkCalfSize.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.trkCalfSize.TrackLineHeight = 16;
            this.trkCalfSize.Value = 0;
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 280);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader9.TabIndex = 684;
            this.dialogSectionHeader9.Title = "Calf size";
            // 
            // pnlVigour
            // 
            // 
            // pnlVigour.ClientArea
            // 
            this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel43);
            this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel42);
            this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel27);
            this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel19);
            this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel30);
            this.pnlVigour.ClientArea.Controls.Add(this.ultraLabel31);
            this.pnlVigour.ClientArea.Controls.Add(this.trkVigour);
            this.pnlVigour.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVigour.Location = new System.Drawing.Point(0, 232);
            this.pnlVigour.Name = "pnlVigour";
            this.pnlVigour.Size = new System.Drawing.Size(364, 48);
            this.pnlVigour.TabIndex = 681;
            this.pnlVigour.TabStop = false;
            // 
            // ultraLabel43
            // 
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance14.FontData.SizeInPoints = 8F;
            appearance14.ForeColor = System.Drawing.Color.Gray;
            appearance14.TextHAlignAsString = "Center";
            this.ultraLabel43.Appearance = appearance14;
            this.ultraLabel43.Location = new System.Drawing.Point(240, 31);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(56, 14);
            this.ultraLabel43.StyleSetName = "Custom";
            this.ultraLabel43.TabIndex = 697;
            this.ultraLabel43.Text = "Vigourous";
            // 
            // ultraLabel42
            // 
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance15.FontData.SizeInPoints = 8F;
            appearance15.ForeColor = System.Drawing.Color.Gray;
            appearance15.TextHAlignAsString = "Center";
            this.ultraLabel42.Appearance = appearance15;
            this.ultraLabel42.Location = new System.Drawing.Point(163, 31);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(40, 14);
            this.ultraLabel42.StyleSetName = "Custom";
            this.ultraLabel42.TabIndex = 698;
            this.ultraLabel42.Text = "Weak";
            // 
            // ultraLabel27
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance16.FontData.SizeInPoints = 8F;
            appearance16.ForeColor = System.Drawing.Color.Gray;
            appearance16.TextHAlignAsString = "Center";
            this.ultraLabel27.Appearance = appearance16;
            this.ultraLabel27.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(32, 14);
            this.ultraLabel27.StyleSetName = "Custom";
            this.ultraLabel27.TabIndex = 696;
            this.ultraLabel27.Text = "N/A";
            // 
            // ultraLabel19
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance17.FontData.SizeInPoints = 8F;
            appearance17.ForeColor = System.Drawing.Color.Gray;
            appearance17.TextHAlignAsString = "Center";
            this.ultraLabel19.Appearance = appearance17;
            this.ultraLabel19.Location = new System.Drawing.Point(144, 31);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(144, 14);
            this.ultraLabel19.StyleSetName = "Custom";
            this.ultraLabel19.TabIndex = 695;
            // 
            // ultraLabel30
            // 
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance18.FontData.SizeInPoints = 8F;
            appearance18.ForeColor = System.Drawing.Color.Gray;
            appearance18.TextHAlignAsString = "Center";
            this.ultraLabel30.Appearance = appearance18;
            this.ultraLabel30.Location = new System.Drawing.Point(80, 31);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(40, 14);
            this.ultraLabel30.StyleSetName = "Custom";
            this.ultraLabel30.TabIndex = 693;
            this.ultraLabel30.Text = "Lazy";
            // 
            // ultraLabel31
            // 
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            appearance19.FontData.SizeInPoints = 8F;
            appearance19.ForeColor = System.Drawing.Color.Gray;
            appearance19.TextHAlignAsString = "Center";
            this.ultraLabel31.Appearance = appearance19;
            this.ultraLabel31.Location = new System.Drawing.Point(307, 31);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(56, 14);
            this.ultraLabel31.StyleSetName = "Custom";
            this.ultraLabel31.TabIndex = 694;
            this.ultraLabel31.Text = "Bouncing";
            // 
            // trkVigour
            // 
            this.trkVigour.BackColor = System.Drawing.Color.Transparent;
            this.trkVigour.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkVigour.Font = new System.Drawing.Font("Arial", 8.5F);
            this.trkVigour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkVigour.IndentHeight = 6;
            this.trkVigour.Location = new System.Drawing.Point(0, 0);
            this.trkVigour.Maximum = 4;
            this.trkVigour.Minimum = 0;
            this.trkVigour.Name = "trkVigour";
            this.trkVigour.Size = new System.Drawing.Size(368, 48);
            this.trkVigour.TabIndex = 692;
            this.trkVigour.Text = "macTrackBar3";
            this.trkVigour.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkVigour.TickHeight = 5;
            this.trkVigour.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.trkVigour.TrackerSize = new System.Drawing.Size(16, 16);
            this.trkVigour.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.trkVigour.TrackLineHeight = 16;
            this.trkVigour.Value = 0;
            // 
            // dialogSectionHeader7
            // 
            this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 208);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader7.TabIndex = 682;
            this.dialogSectionHeader7.Title = "Calf vigour";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.numTeatScore);
            this.panel7.Controls.Add(this.numUdderScore);
            this.panel7.Controls.Add(this.lblTeatScore);
            this.panel7.Controls.Add(this.lblUdderScore);
            this.panel7.Controls.Add(this.numBirthWeight);
            this.panel7.Controls.Add(this.ultraLabel12);
            this.panel7.Controls.Add(this.chkMalpresentation);
            this.panel7.Controls.Add(this.chkCaesarean);
            this.panel7.Controls.Add(this.ultraLabel18);
            this.panel7.Controls.Add(this.ultraLabel17);
            this.panel7.Controls.Add(this.ultraLabel10);
            this.panel7.Controls.Add(this.chkCowDied);
            this.panel7.Controls.Add(this.ddCalvingEase);
            this.panel7.Controls.Add(this.ultraLabel8);
            this.panel7.Controls.Add(this.btnFindCalvingEase);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 24);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(364, 184);
            this.panel7.TabIndex = 679;
            // 
            // numTeatScore
            // 
            this.numTeatScore.AllowNull = true;
            appearance20.TextHAlignAsString = "Right";
            this.numTeatScore.Appearance = appearance20;
            this.numTeatScore.AutoSize = false;
            this.numTeatScore.Location = new System.Drawing.Point(128, 152);
            this.numTeatScore.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numTeatScore.MaxLength = 1;
            this.numTeatScore.Name = "numTeatScore";
            this.numTeatScore.Size = new System.Drawing.Size(200, 23);
            this.numTeatScore.TabIndex = 7;
            this.numTeatScore.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numTeatScore.Leave += new System.EventHandler(this.numTeatScore_Leave);
            // 
            // numUdderScore
            // 
            this.numUdderScore.AllowNull = true;
            appearance21.TextHAlignAsString = "Right";
            this.numUdderScore.Appearance = appearance21;
            this.numUdderScore.AutoSize = false;
            this.numUdderScore.Location = new System.Drawing.Point(128, 128);
            this.numUdderScore.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numUdderScore.MaxLength = 1;
            this.numUdderScore.Name = "numUdderScore";
            this.numUdderScore.Size = new System.Drawing.Size(200, 23);
            this.numUdderScore.TabIndex = 6;
            this.numUdderScore.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numUdderScore.Leave += new System.EventHandler(this.numUdderScore_Leave);
            // 
            // lblTeatScore
            // 
            this.lblTeatScore.Location = new System.Drawing.Point(8, 152);
            this.lblTeatScore.Name = "lblTeatScore";
            this.lblTeatScore.Size = new System.Drawing.Size(112, 23);
            this.lblTeatScore.StyleSetName = "OptionalLabel";
            this.lblTeatScore.TabIndex = 685;
            this.lblTeatScore.Text = "Teat Score:";
            // 
            // lblUdderScore
            // 
            this.lblUdderScore.Location = new System.Drawing.Point(8, 128);
            this.lblUdderScore.Name = "lblUdderScore";
            this.lblUdderScore.Size = new System.Drawing.Size(112, 23);
            this.lblUdderScore.StyleSetName = "OptionalLabel";
            this.lblUdderScore.TabIndex = 686;
            this.lblUdderScore.Text = "Udder Score:";
            // 
            // numBirthWeight
            // 
            this.numBirthWeight.Location = new System.Drawing.Point(128, 8);
            this.numBirthWeight.Name = "numBirthWeight";
            this.numBirthWeight.RightText = "kg";
            this.numBirthWeight.Size = new System.Drawing.Size(200, 23);
            this.numBirthWeight.TabIndex = 1;
            this.numBirthWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 615;
            this.ultraLabel12.Text = "Birth Weight:";
            // 
            // chkMalpresentation
            // 
            this.chkMalpresentation.Location = new System.Drawing.Point(128, 80);
            this.chkMalpresentation.Name = "chkMalpresentation";
            this.chkMalpresentation.Size = new System.Drawing.Size(16, 23);
            this.chkMalpresentation.TabIndex = 4;
            this.chkMalpresentation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkCaesarean
            // 
            this.chkCaesarean.Location = new System.Drawing.Point(128, 56);
            this.chkCaesarean.Name = "chkCaesarean";
            this.chkCaesarean.Size = new System.Drawing.Size(16, 23);
            this.chkCaesarean.TabIndex = 3;
            this.chkCaesarean.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 682;
            this.ultraLabel18.Text = "Malpresentation:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 681;
            this.ultraLabel17.Text = "Caesarean:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 680;
            this.ultraLabel10.Text = "Cow Died:";
            // 
            // chkCowDied
            // 
            this.chkCowDied.Location = new System.Drawing.Point(128, 104);
            this.chkCowDied.Name = "chkCowDied";
            this.chkCowDied.Size = new System.Drawing.Size(16, 23);
            this.chkCowDied.TabIndex = 5;
            this.chkCowDied.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddCalvingEase
            // 
            this.ddCalvingEase.AutoSize = false;
            this.ddCalvingEase.DefaultValue = 0;
            this.ddCalvingEase.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddCalvingEase.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCalvingEase.Location = new System.Drawing.Point(128, 32);
            this.ddCalvingEase.Name = "ddCalvingEase";
            this.ddCalvingEase.Size = new System.Drawing.Size(200, 23);
            this.ddCalvingEase.TabIndex = 2;
            this.ddCalvingEase.Value = 0;
            this.ddCalvingEase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 615;
            this.ultraLabel8.Text = "Calving Ease:";
            // 
            // btnFindCalvingEase
            // 
            this.btnFindCalvingEase.Location = new System.Drawing.Point(336, 32);
            this.btnFindCalvingEase.Name = "btnFindCalvingEase";
            this.btnFindCalvingEase.Size = new System.Drawing.Size(23, 23);
            this.btnFindCalvingEase.TabIndex = 676;
            ultraToolTipInfo1.ToolTipText = "Find calving ease";
            this.ToolTipController.SetUltraToolTip(this.btnFindCalvingEase, ultraToolTipInfo1);
            this.btnFindCalvingEase.Click += new System.EventHandler(this.btnFindCalvingEase_Click);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader6.TabIndex = 680;
            this.dialogSectionHeader6.Title = "Calving details";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlAi);
            this.ultraTabPageControl3.Controls.Add(this.hdrAi);
            this.ultraTabPageControl3.Controls.Add(this.panel1);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl3.Controls.Add(this.panel5);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 434);
            // 
            // pnlAi
            // 
            this.pnlAi.Controls.Add(this.dtpAiDate);
            this.pnlAi.Controls.Add(this.ultraLabel23);
            this.pnlAi.Controls.Add(this.lblAiDate);
            this.pnlAi.Controls.Add(this.txtAiRef);
            this.pnlAi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAi.Location = new System.Drawing.Point(0, 200);
            this.pnlAi.Name = "pnlAi";
            this.pnlAi.Size = new System.Drawing.Size(364, 63);
            this.pnlAi.TabIndex = 3;
            this.pnlAi.Visible = false;
            // 
            // dtpAiDate
            // 
            this.dtpAiDate.AutoSize = false;
            this.dtpAiDate.DateButtons.Add(dateButton1);
            this.dtpAiDate.Location = new System.Drawing.Point(128, 8);
            this.dtpAiDate.Name = "dtpAiDate";
            this.dtpAiDate.NonAutoSizeHeight = 21;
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
            this.lblAiDate.StyleSetName = "OptionalLabel";
            this.lblAiDate.TabIndex = 633;
            this.lblAiDate.Text = "AI Service Date:";
            // 
            // txtAiRef
            // 
            this.txtAiRef.Location = new System.Drawing.Point(128, 32);
            this.txtAiRef.MaxLength = 30;
            this.txtAiRef.Multiline = true;
            this.txtAiRef.Name = "txtAiRef";
            this.txtAiRef.Size = new System.Drawing.Size(200, 22);
            this.txtAiRef.TabIndex = 2;
            this.txtAiRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrAi
            // 
            this.hdrAi.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrAi.Location = new System.Drawing.Point(0, 176);
            this.hdrAi.Name = "hdrAi";
            this.hdrAi.ShowToggle = true;
            this.hdrAi.Size = new System.Drawing.Size(364, 24);
            this.hdrAi.TabIndex = 3;
            this.hdrAi.Title = "Artificial insemination (AI)";
            this.hdrAi.CheckChanged += new System.EventHandler(this.hdrAi_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numColostrum);
            this.panel1.Controls.Add(this.ultraLabel34);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 136);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(364, 40);
            this.panel1.TabIndex = 2;
            // 
            // numColostrum
            // 
            this.numColostrum.DecimalLength = 0;
            this.numColostrum.Location = new System.Drawing.Point(128, 8);
            this.numColostrum.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numColostrum.Name = "numColostrum";
            this.numColostrum.RightText = "%";
            this.numColostrum.Size = new System.Drawing.Size(200, 23);
            this.numColostrum.TabIndex = 1;
            this.numColostrum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel34
            // 
            this.ultraLabel34.Location = new System.Drawing.Point(8, 9);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel34.StyleSetName = "OptionalLabel";
            this.ultraLabel34.TabIndex = 633;
            this.ultraLabel34.Text = "Colostrum:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader2.TabIndex = 632;
            this.dialogSectionHeader2.Title = "Colostrum";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ddAssurance);
            this.panel5.Controls.Add(this.ultraLabel22);
            this.panel5.Controls.Add(this.ultraLabel25);
            this.panel5.Controls.Add(this.ddHerd);
            this.panel5.Controls.Add(this.ddPolled);
            this.panel5.Controls.Add(this.ultraLabel9);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(364, 88);
            this.panel5.TabIndex = 1;
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DefaultValue = 0;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(128, 56);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 8;
            this.ddAssurance.Value = 0;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 674;
            this.ultraLabel22.Text = "Assurance:";
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel25.StyleSetName = "OptionalLabel";
            this.ultraLabel25.TabIndex = 673;
            this.ultraLabel25.Text = "Herd:";
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 32);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 7;
            this.ddHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPolled
            // 
            this.ddPolled.AutoSize = false;
            this.ddPolled.DefaultValue = 0;
            this.ddPolled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddPolled.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPolled.Location = new System.Drawing.Point(128, 8);
            this.ddPolled.Name = "ddPolled";
            this.ddPolled.Size = new System.Drawing.Size(200, 23);
            this.ddPolled.TabIndex = 3;
            this.ddPolled.Value = 0;
            this.ddPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 617;
            this.ultraLabel9.Text = "Polled:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader3.TabIndex = 631;
            this.dialogSectionHeader3.Title = "Additional details";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.pnlTwinGender);
            this.ultraTabPageControl4.Controls.Add(this.panel6);
            this.ultraTabPageControl4.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(364, 434);
            // 
            // pnlTwinGender
            // 
            // 
            // pnlTwinGender.ClientArea
            // 
            this.pnlTwinGender.ClientArea.Controls.Add(this.ddTwinGender);
            this.pnlTwinGender.ClientArea.Controls.Add(this.ultraLabel32);
            this.pnlTwinGender.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTwinGender.Location = new System.Drawing.Point(0, 200);
            this.pnlTwinGender.Name = "pnlTwinGender";
            this.pnlTwinGender.Size = new System.Drawing.Size(364, 24);
            this.pnlTwinGender.TabIndex = 2;
            this.pnlTwinGender.TabStop = false;
            this.pnlTwinGender.Visible = false;
            // 
            // ddTwinGender
            // 
            this.ddTwinGender.AutoSize = false;
            this.ddTwinGender.DefaultValue = 0;
            this.ddTwinGender.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddTwinGender.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTwinGender.Location = new System.Drawing.Point(128, 0);
            this.ddTwinGender.Name = "ddTwinGender";
            this.ddTwinGender.Size = new System.Drawing.Size(200, 23);
            this.ddTwinGender.TabIndex = 1;
            this.ddTwinGender.Value = 0;
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel32.StyleSetName = "OptionalLabel";
            this.ultraLabel32.TabIndex = 619;
            this.ultraLabel32.Text = "Twin Gender:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnFindColour);
            this.panel6.Controls.Add(this.numPedPercent);
            this.panel6.Controls.Add(this.ddColour);
            this.panel6.Controls.Add(this.ultraLabel26);
            this.panel6.Controls.Add(this.ddPedGrade);
            this.panel6.Controls.Add(this.ddPedRegister);
            this.panel6.Controls.Add(this.ddPedPrefix);
            this.panel6.Controls.Add(this.ultraLabel6);
            this.panel6.Controls.Add(this.txtPedHbn);
            this.panel6.Controls.Add(this.ultraLabel5);
            this.panel6.Controls.Add(this.ultraLabel4);
            this.panel6.Controls.Add(this.ultraLabel2);
            this.panel6.Controls.Add(this.ultraLabel7);
            this.panel6.Controls.Add(this.txtPedName);
            this.panel6.Controls.Add(this.ultraLabel13);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(364, 176);
            this.panel6.TabIndex = 1;
            // 
            // btnFindColour
            // 
            this.btnFindColour.Location = new System.Drawing.Point(336, 152);
            this.btnFindColour.Name = "btnFindColour";
            this.btnFindColour.Size = new System.Drawing.Size(23, 23);
            this.btnFindColour.TabIndex = 677;
            ultraToolTipInfo2.ToolTipText = "Find colour";
            this.ToolTipController.SetUltraToolTip(this.btnFindColour, ultraToolTipInfo2);
            this.btnFindColour.Click += new System.EventHandler(this.btnFindColour_Click);
            // 
            // numPedPercent
            // 
            this.numPedPercent.DecimalLength = 3;
            this.numPedPercent.Location = new System.Drawing.Point(128, 128);
            this.numPedPercent.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPedPercent.Name = "numPedPercent";
            this.numPedPercent.RightText = "%";
            this.numPedPercent.Size = new System.Drawing.Size(200, 23);
            this.numPedPercent.TabIndex = 6;
            this.numPedPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddColour.Key = "RalveLia.Cattle.Colour";
            this.ddColour.Location = new System.Drawing.Point(128, 152);
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size(200, 23);
            this.ddColour.TabIndex = 7;
            this.ddColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel26.StyleSetName = "OptionalLabel";
            this.ultraLabel26.TabIndex = 672;
            this.ultraLabel26.Text = "Colour:";
            // 
            // ddPedGrade
            // 
            this.ddPedGrade.AutoSize = false;
            this.ddPedGrade.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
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
            this.ddPedRegister.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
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
            this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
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
            this.txtPedHbn.Location = new System.Drawing.Point(128, 56);
            this.txtPedHbn.MaxLength = 20;
            this.txtPedHbn.Multiline = true;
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
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 619;
            this.ultraLabel4.Text = "Grade:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 617;
            this.ultraLabel2.Text = "Register:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 616;
            this.ultraLabel7.Text = "Name:";
            // 
            // txtPedName
            // 
            this.txtPedName.Location = new System.Drawing.Point(128, 32);
            this.txtPedName.MaxLength = 50;
            this.txtPedName.Multiline = true;
            this.txtPedName.Name = "txtPedName";
            this.txtPedName.Size = new System.Drawing.Size(200, 23);
            this.txtPedName.TabIndex = 2;
            this.txtPedName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 613;
            this.ultraLabel13.Text = "Prefix:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader4.TabIndex = 632;
            this.dialogSectionHeader4.Title = "Pedigree details";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 434);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(364, 434);
            this.pnlNotes.TabIndex = 0;
            this.pnlNotes.Title1 = "Birth notes";
            this.pnlNotes.Title2 = "Calf notes";
            this.pnlNotes.Title3 = "Cow notes";
            this.pnlNotes.TopVisible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblDam);
            this.panel4.Controls.Add(this.lblSire);
            this.panel4.Controls.Add(this.txtMTag);
            this.panel4.Controls.Add(this.ddTwinStatus);
            this.panel4.Controls.Add(this.lblTwinStatus);
            this.panel4.Controls.Add(this.btnFindBreed);
            this.panel4.Controls.Add(this.ddStatus);
            this.panel4.Controls.Add(this.tagDam);
            this.panel4.Controls.Add(this.ddBreed);
            this.panel4.Controls.Add(this.lblMTag);
            this.panel4.Controls.Add(this.tagSire);
            this.panel4.Controls.Add(this.lblCattleStatus);
            this.panel4.Controls.Add(this.lblBreed);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 167);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(364, 153);
            this.panel4.TabIndex = 3;
            // 
            // lblDam
            // 
            this.lblDam.EartagEditor = this.tagDam;
            this.lblDam.Location = new System.Drawing.Point(16, 72);
            this.lblDam.Name = "lblDam";
            this.lblDam.Size = new System.Drawing.Size(100, 23);
            this.lblDam.StyleSetName = "OptionalLabel";
            this.lblDam.TabIndex = 699;
            this.lblDam.Text = "Genetic Dam:";
            // 
            // tagDam
            // 
            this.tagDam.EartagName = "Dam eartag";
            this.tagDam.Location = new System.Drawing.Point(128, 72);
            this.tagDam.Name = "tagDam";
            this.tagDam.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Female;
            this.tagDam.Size = new System.Drawing.Size(234, 23);
            this.tagDam.TabIndex = 4;
            this.tagDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagDam.Validating += new System.ComponentModel.CancelEventHandler(this.tagDam_Validating);
            // 
            // lblSire
            // 
            this.lblSire.EartagEditor = this.tagSire;
            this.lblSire.Location = new System.Drawing.Point(16, 96);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(100, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 698;
            this.lblSire.Text = "Sire:";
            // 
            // tagSire
            // 
            this.tagSire.EartagName = "Sire eartag";
            this.tagSire.Location = new System.Drawing.Point(128, 96);
            this.tagSire.Name = "tagSire";
            this.tagSire.Sex = RalveLia.Common.Cattle.EartagItems.EartagEditor.Gender.Male;
            this.tagSire.Size = new System.Drawing.Size(234, 23);
            this.tagSire.TabIndex = 5;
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
            // ddTwinStatus
            // 
            this.ddTwinStatus.AutoSize = false;
            this.ddTwinStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddTwinStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTwinStatus.Location = new System.Drawing.Point(128, 120);
            this.ddTwinStatus.Name = "ddTwinStatus";
            this.ddTwinStatus.Size = new System.Drawing.Size(200, 23);
            this.ddTwinStatus.TabIndex = 6;
            this.ddTwinStatus.ValueChanged += new System.EventHandler(this.ddTwinStatus_ValueChanged);
            this.ddTwinStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTwinStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddTwinStatus_Validating);
            // 
            // lblTwinStatus
            // 
            this.lblTwinStatus.Location = new System.Drawing.Point(16, 120);
            this.lblTwinStatus.Name = "lblTwinStatus";
            this.lblTwinStatus.Size = new System.Drawing.Size(104, 23);
            this.lblTwinStatus.StyleSetName = "MandatoryLabel";
            this.lblTwinStatus.TabIndex = 675;
            this.lblTwinStatus.Text = "Twin Status:";
            // 
            // btnFindBreed
            // 
            this.btnFindBreed.Location = new System.Drawing.Point(336, 48);
            this.btnFindBreed.Name = "btnFindBreed";
            this.btnFindBreed.Size = new System.Drawing.Size(23, 23);
            this.btnFindBreed.TabIndex = 673;
            ultraToolTipInfo3.ToolTipText = "Find breed";
            this.ToolTipController.SetUltraToolTip(this.btnFindBreed, ultraToolTipInfo3);
            this.btnFindBreed.Click += new System.EventHandler(this.btnFindBreed_Click);
            // 
            // ddStatus
            // 
            this.ddStatus.AutoSize = false;
            this.ddStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStatus.Location = new System.Drawing.Point(128, 24);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.Size = new System.Drawing.Size(200, 23);
            this.ddStatus.TabIndex = 2;
            this.ddStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddStatus_Validating);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddBreed.DisplayLayout.Appearance = appearance22;
            this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
            this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddBreed.DisplayLayout.Override.CellAppearance = appearance29;
            this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddBreed.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.ddBreed.DisplayLayout.Override.RowAppearance = appearance32;
            this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 48);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 3;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
            // 
            // lblMTag
            // 
            this.lblMTag.Location = new System.Drawing.Point(16, 0);
            this.lblMTag.Name = "lblMTag";
            this.lblMTag.Size = new System.Drawing.Size(104, 23);
            this.lblMTag.StyleSetName = "OptionalLabel";
            this.lblMTag.TabIndex = 604;
            this.lblMTag.Text = "MTag:";
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(16, 24);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Size = new System.Drawing.Size(104, 23);
            this.lblCattleStatus.StyleSetName = "MandatoryLabel";
            this.lblCattleStatus.TabIndex = 589;
            this.lblCattleStatus.Text = "Status:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(16, 48);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "MandatoryLabel";
            this.lblBreed.TabIndex = 599;
            this.lblBreed.Text = "Breed:";
            // 
            // pnlCalfEartag
            // 
            this.pnlCalfEartag.Controls.Add(this.lblEartag);
            this.pnlCalfEartag.Controls.Add(this.tagCalf);
            this.pnlCalfEartag.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCalfEartag.Location = new System.Drawing.Point(0, 143);
            this.pnlCalfEartag.Name = "pnlCalfEartag";
            this.pnlCalfEartag.Size = new System.Drawing.Size(364, 24);
            this.pnlCalfEartag.TabIndex = 2;
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(8, 0);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(112, 23);
            this.lblEartag.StyleSetName = "MandatoryLabel";
            this.lblEartag.TabIndex = 588;
            this.lblEartag.Text = "Eartag:";
            // 
            // tagCalf
            // 
            this.tagCalf.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.Error;
            this.tagCalf.EartagName = "Calf eartag";
            this.tagCalf.Location = new System.Drawing.Point(128, 0);
            this.tagCalf.Name = "tagCalf";
            this.tagCalf.ShowFindButton = false;
            this.tagCalf.Size = new System.Drawing.Size(234, 23);
            this.tagCalf.TabIndex = 1;
            this.tagCalf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.tagCalf.Validating += new System.ComponentModel.CancelEventHandler(this.tagCalf_Validating);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ddBirthLocation);
            this.panel2.Controls.Add(this.dtpBirthDate);
            this.panel2.Controls.Add(this.ultraLabel20);
            this.panel2.Controls.Add(this.lblCalvingResult);
            this.panel2.Controls.Add(this.lblBirthLocation);
            this.panel2.Controls.Add(this.lblDateOfBirth);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(364, 87);
            this.panel2.TabIndex = 1;
            // 
            // ddBirthLocation
            // 
            this.ddBirthLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Own;
            this.ddBirthLocation.Location = new System.Drawing.Point(128, 56);
            this.ddBirthLocation.Name = "ddBirthLocation";
            this.ddBirthLocation.Size = new System.Drawing.Size(232, 23);
            this.ddBirthLocation.TabIndex = 3;
            this.ddBirthLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBirthLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddBirthLocation_Validating);
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AllowNull = false;
            this.dtpBirthDate.AutoSize = false;
            this.dtpBirthDate.DateButtons.Add(dateButton2);
            this.dtpBirthDate.Location = new System.Drawing.Point(128, 32);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.NonAutoSizeHeight = 21;
            this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthDate.TabIndex = 1;
            this.dtpBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpBirthDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpBirthDate_Validating);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel20.StyleSetName = "OptionalLabel";
            this.ultraLabel20.TabIndex = 668;
            this.ultraLabel20.Text = "Calving Result:";
            // 
            // lblCalvingResult
            // 
            this.lblCalvingResult.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblCalvingResult.Location = new System.Drawing.Point(128, 8);
            this.lblCalvingResult.Name = "lblCalvingResult";
            this.lblCalvingResult.Padding = new System.Drawing.Size(4, 0);
            this.lblCalvingResult.Size = new System.Drawing.Size(200, 23);
            this.lblCalvingResult.StyleSetName = "DataDisplayLabel";
            this.lblCalvingResult.TabIndex = 666;
            // 
            // lblBirthLocation
            // 
            this.lblBirthLocation.Location = new System.Drawing.Point(8, 56);
            this.lblBirthLocation.Name = "lblBirthLocation";
            this.lblBirthLocation.Size = new System.Drawing.Size(112, 23);
            this.lblBirthLocation.StyleSetName = "MandatoryLabel";
            this.lblBirthLocation.TabIndex = 603;
            this.lblBirthLocation.Text = "Birth Location:";
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(16, 32);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(104, 23);
            this.lblDateOfBirth.StyleSetName = "MandatoryLabel";
            this.lblDateOfBirth.TabIndex = 587;
            this.lblDateOfBirth.Text = "Date of Birth:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.TabIndex = 604;
            this.ultraLabel1.Text = "Calving Result:";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 135);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(364, 8);
            this.panel3.TabIndex = 18;
            // 
            // pnlEt
            // 
            this.pnlEt.Controls.Add(this.lblGeneticDam);
            this.pnlEt.Controls.Add(this.ultraLabel16);
            this.pnlEt.Controls.Add(this.txtEtRef);
            this.pnlEt.Controls.Add(this.tagGeneticDam);
            this.pnlEt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEt.Location = new System.Drawing.Point(0, 344);
            this.pnlEt.Name = "pnlEt";
            this.pnlEt.Size = new System.Drawing.Size(364, 63);
            this.pnlEt.TabIndex = 5;
            this.pnlEt.Visible = false;
            // 
            // lblGeneticDam
            // 
            this.lblGeneticDam.EartagEditor = this.tagGeneticDam;
            this.lblGeneticDam.Location = new System.Drawing.Point(16, 8);
            this.lblGeneticDam.Name = "lblGeneticDam";
            this.lblGeneticDam.Size = new System.Drawing.Size(100, 23);
            this.lblGeneticDam.StyleSetName = "MandatoryLabel";
            this.lblGeneticDam.TabIndex = 700;
            this.lblGeneticDam.Text = "Genetic Dam:";
            // 
            // tagGeneticDam
            // 
            this.tagGeneticDam.BlankSeverity = RalveLia.Common.Cattle.EartagItems.EartagEditor.BlankSeverityLevel.Error;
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
            this.txtEtRef.Location = new System.Drawing.Point(128, 32);
            this.txtEtRef.MaxLength = 30;
            this.txtEtRef.Multiline = true;
            this.txtEtRef.Name = "txtEtRef";
            this.txtEtRef.Size = new System.Drawing.Size(200, 22);
            this.txtEtRef.TabIndex = 2;
            this.txtEtRef.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrEt
            // 
            this.hdrEt.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrEt.Location = new System.Drawing.Point(0, 320);
            this.hdrEt.Name = "hdrEt";
            this.hdrEt.ShowToggle = true;
            this.hdrEt.Size = new System.Drawing.Size(364, 24);
            this.hdrEt.TabIndex = 632;
            this.hdrEt.Title = "Embryo Transplant (ET)";
            this.hdrEt.CheckChanged += new System.EventHandler(this.hdrEt_CheckedChanged);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader5.TabIndex = 633;
            this.dialogSectionHeader5.Title = "Birth details";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 111);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader1.TabIndex = 634;
            this.dialogSectionHeader1.Title = "Calf details";
            // 
            // frmEditBirth
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(368, 557);
            this.Name = "frmEditBirth";
            this.Text = "View/Edit Birth";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ClientArea.PerformLayout();
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.pnlVigour.ClientArea.ResumeLayout(false);
            this.pnlVigour.ClientArea.PerformLayout();
            this.pnlVigour.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTeatScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUdderScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMalpresentation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaesarean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCowDied)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalvingEase)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlAi.ResumeLayout(false);
            this.pnlAi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAiDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAiRef)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.pnlTwinGender.ClientArea.ResumeLayout(false);
            this.pnlTwinGender.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinGender)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTwinStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.pnlCalfEartag.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).EndInit();
            this.pnlEt.ResumeLayout(false);
            this.pnlEt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtRef)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel lblMTag;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagSire;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private System.Windows.Forms.Panel pnlCalfEartag;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagCalf;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel lblBirthLocation;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private ValraLin.Panels.NotesTreble pnlNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblCalvingResult;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagDam;
        private System.Windows.Forms.Panel pnlEt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEtRef;
        private RalveLia.Common.Cattle.EartagItems.EartagEditor tagGeneticDam;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel pnlAi;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel lblAiDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAiRef;
        private System.Windows.Forms.Panel panel5;
        private ValraLin.Controls.DropDowns.IntDropDown ddPolled;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DropDowns.IntDropDown ddCalvingEase;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.Panel panel6;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedGrade;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedRegister;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedHbn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.DropDowns.IntDropDown ddStatus;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private ValraLin.Controls.Editors.DateEditor dtpBirthDate;
        private ValraLin.Controls.Editors.DateEditor dtpAiDate;
        private ValraLin.Controls.DialogSectionHeader hdrEt;
        private ValraLin.Controls.DialogSectionHeader hdrAi;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private ValraLin.Controls.Buttons.FindButton btnFindBreed;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Buttons.FindButton btnFindCalvingEase;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddBirthLocation;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPedPercent;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.Panel panel7;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBirthWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMalpresentation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCaesarean;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCowDied;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.Sliders.MACTrackBar trkCowTemperament;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.Sliders.MACTrackBar trkCalfSize;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private Infragistics.Win.Misc.UltraPanel pnlVigour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private ValraLin.Controls.Sliders.MACTrackBar trkVigour;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private ValraLin.Controls.DropDowns.IntDropDown ddTwinStatus;
        private Infragistics.Win.Misc.UltraLabel lblTwinStatus;
        private Infragistics.Win.Misc.UltraPanel pnlTwinGender;
        private ValraLin.Controls.DropDowns.IntDropDown ddTwinGender;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private ValraLin.Controls.Buttons.FindButton btnFindColour;
        private RalveLia.Common.Cattle.ManagementTagItems.ManagementTagEditor txtMTag;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numColostrum;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.NumberEditors.NumberEditor numTeatScore;
        private ValraLin.Controls.NumberEditors.NumberEditor numUdderScore;
        private Infragistics.Win.Misc.UltraLabel lblTeatScore;
        private Infragistics.Win.Misc.UltraLabel lblUdderScore;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblDam;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblSire;
        private RalveLia.Common.Cattle.EartagItems.EartagPrompt lblGeneticDam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
    }
}
