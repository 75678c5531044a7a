namespace RalveLia.Land.SoilAnalysisItems
{
    partial class frmEditSoilAnalysis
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ddMicroUnit = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblMicroUnit = new Infragistics.Win.Misc.UltraLabel();
            this.numSodium = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.numZinc = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.numMolybdenum = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.numChlorine = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.numBoron = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.numManganese = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.numIron = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.numCopper = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.numOrganicMatter = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblOrganicMatter = new Infragistics.Win.Misc.UltraLabel();
            this.numPh = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddAgronomist = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dtpAnalysis = new ValraLin.Controls.Editors.DateEditor();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAnalysisDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.numNitrogen = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddMacroUnit = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblMacroUnit = new Infragistics.Win.Misc.UltraLabel();
            this.numPotassium = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.numPhosphorus = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numSulphur = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numMagnesium = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numCalcium = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMicroUnit)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAnalysis)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMacroUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Nutrients";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Nutrients";
            ultraTab2.Key = "Notes";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel1);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 387);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ddMicroUnit);
            this.panel1.Controls.Add(this.lblMicroUnit);
            this.panel1.Controls.Add(this.numSodium);
            this.panel1.Controls.Add(this.ultraLabel16);
            this.panel1.Controls.Add(this.numZinc);
            this.panel1.Controls.Add(this.ultraLabel13);
            this.panel1.Controls.Add(this.numMolybdenum);
            this.panel1.Controls.Add(this.ultraLabel14);
            this.panel1.Controls.Add(this.numChlorine);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.numBoron);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.numManganese);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.numIron);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.numCopper);
            this.panel1.Controls.Add(this.ultraLabel12);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 232);
            this.panel1.TabIndex = 650;
            // 
            // ddMicroUnit
            // 
            this.ddMicroUnit.AutoSize = false;
            this.ddMicroUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddMicroUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddMicroUnit.Location = new System.Drawing.Point(128, 8);
            this.ddMicroUnit.Name = "ddMicroUnit";
            this.ddMicroUnit.Size = new System.Drawing.Size(200, 23);
            this.ddMicroUnit.TabIndex = 1;
            this.ddMicroUnit.ValueChanged += new System.EventHandler(this.ddMicroUnit_ValueChanged);
            this.ddMicroUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMicroUnit.Validating += new System.ComponentModel.CancelEventHandler(this.ddMicroUnit_Validating);
            // 
            // lblMicroUnit
            // 
            this.lblMicroUnit.Location = new System.Drawing.Point(16, 8);
            this.lblMicroUnit.Name = "lblMicroUnit";
            this.lblMicroUnit.Size = new System.Drawing.Size(104, 23);
            this.lblMicroUnit.StyleSetName = "OptionalLabel";
            this.lblMicroUnit.TabIndex = 681;
            this.lblMicroUnit.Text = "Units";
            // 
            // numSodium
            // 
            this.numSodium.DecimalLength = 4;
            this.numSodium.Location = new System.Drawing.Point(128, 200);
            this.numSodium.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numSodium.Name = "numSodium";
            this.numSodium.RightText = "%";
            this.numSodium.Size = new System.Drawing.Size(200, 23);
            this.numSodium.TabIndex = 9;
            this.numSodium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(0, 200);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 677;
            this.ultraLabel16.Text = "Sodium (Na):";
            // 
            // numZinc
            // 
            this.numZinc.DecimalLength = 4;
            this.numZinc.Location = new System.Drawing.Point(128, 176);
            this.numZinc.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numZinc.Name = "numZinc";
            this.numZinc.RightText = "%";
            this.numZinc.Size = new System.Drawing.Size(200, 23);
            this.numZinc.TabIndex = 8;
            this.numZinc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(0, 176);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 673;
            this.ultraLabel13.Text = "Zinc (Zn):";
            // 
            // numMolybdenum
            // 
            this.numMolybdenum.DecimalLength = 4;
            this.numMolybdenum.Location = new System.Drawing.Point(128, 152);
            this.numMolybdenum.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numMolybdenum.Name = "numMolybdenum";
            this.numMolybdenum.RightText = "%";
            this.numMolybdenum.Size = new System.Drawing.Size(200, 23);
            this.numMolybdenum.TabIndex = 7;
            this.numMolybdenum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(0, 152);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 671;
            this.ultraLabel14.Text = "Molybdenum (Mo):";
            // 
            // numChlorine
            // 
            this.numChlorine.DecimalLength = 4;
            this.numChlorine.Location = new System.Drawing.Point(128, 56);
            this.numChlorine.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numChlorine.Name = "numChlorine";
            this.numChlorine.RightText = "%";
            this.numChlorine.Size = new System.Drawing.Size(200, 23);
            this.numChlorine.TabIndex = 3;
            this.numChlorine.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 669;
            this.ultraLabel6.Text = "Chlorine (Cl):";
            // 
            // numBoron
            // 
            this.numBoron.DecimalLength = 4;
            this.numBoron.Location = new System.Drawing.Point(128, 32);
            this.numBoron.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numBoron.Name = "numBoron";
            this.numBoron.RightText = "%";
            this.numBoron.Size = new System.Drawing.Size(200, 23);
            this.numBoron.TabIndex = 2;
            this.numBoron.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 667;
            this.ultraLabel7.Text = "Boron (B):";
            // 
            // numManganese
            // 
            this.numManganese.DecimalLength = 4;
            this.numManganese.Location = new System.Drawing.Point(128, 128);
            this.numManganese.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numManganese.Name = "numManganese";
            this.numManganese.RightText = "%";
            this.numManganese.Size = new System.Drawing.Size(200, 23);
            this.numManganese.TabIndex = 6;
            this.numManganese.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(0, 128);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 665;
            this.ultraLabel9.Text = "Manganese (Mn):";
            // 
            // numIron
            // 
            this.numIron.DecimalLength = 4;
            this.numIron.Location = new System.Drawing.Point(128, 104);
            this.numIron.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numIron.Name = "numIron";
            this.numIron.RightText = "%";
            this.numIron.Size = new System.Drawing.Size(200, 23);
            this.numIron.TabIndex = 5;
            this.numIron.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 663;
            this.ultraLabel10.Text = "Iron (Fe):";
            // 
            // numCopper
            // 
            this.numCopper.DecimalLength = 4;
            this.numCopper.Location = new System.Drawing.Point(128, 80);
            this.numCopper.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCopper.Name = "numCopper";
            this.numCopper.RightText = "%";
            this.numCopper.Size = new System.Drawing.Size(200, 23);
            this.numCopper.TabIndex = 4;
            this.numCopper.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 661;
            this.ultraLabel12.Text = "Copper (Cu):";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader2.TabIndex = 652;
            this.dialogSectionHeader2.Title = "Micronutrients";
            this.dialogSectionHeader2.TopLine = false;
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
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 132;
            this.pnlNotes.TopVisible = false;
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.numOrganicMatter);
            this.panel8.ClientArea.Controls.Add(this.lblOrganicMatter);
            this.panel8.ClientArea.Controls.Add(this.numPh);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.numCost);
            this.panel8.ClientArea.Controls.Add(this.ddAgronomist);
            this.panel8.ClientArea.Controls.Add(this.dtpAnalysis);
            this.panel8.ClientArea.Controls.Add(this.lblSupplier);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
            this.panel8.ClientArea.Controls.Add(this.lblAnalysisDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 136);
            this.panel8.TabIndex = 1;
            // 
            // numOrganicMatter
            // 
            this.numOrganicMatter.Location = new System.Drawing.Point(128, 56);
            this.numOrganicMatter.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numOrganicMatter.Name = "numOrganicMatter";
            this.numOrganicMatter.RightText = "%";
            this.numOrganicMatter.Size = new System.Drawing.Size(200, 23);
            this.numOrganicMatter.TabIndex = 3;
            this.numOrganicMatter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblOrganicMatter
            // 
            this.lblOrganicMatter.Location = new System.Drawing.Point(8, 56);
            this.lblOrganicMatter.Name = "lblOrganicMatter";
            this.lblOrganicMatter.Size = new System.Drawing.Size(112, 23);
            this.lblOrganicMatter.StyleSetName = "OptionalLabel";
            this.lblOrganicMatter.TabIndex = 657;
            this.lblOrganicMatter.Text = "Organic Matter:";
            // 
            // numPh
            // 
            this.numPh.DecimalLength = 1;
            this.numPh.Location = new System.Drawing.Point(128, 32);
            this.numPh.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numPh.Name = "numPh";
            this.numPh.Size = new System.Drawing.Size(200, 23);
            this.numPh.TabIndex = 2;
            this.numPh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 653;
            this.ultraLabel1.Text = "pH:";
            // 
            // numCost
            // 
            this.numCost.Location = new System.Drawing.Point(128, 80);
            this.numCost.Name = "numCost";
            this.numCost.Size = new System.Drawing.Size(200, 23);
            this.numCost.TabIndex = 4;
            this.numCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddAgronomist
            // 
            this.ddAgronomist.Location = new System.Drawing.Point(128, 104);
            this.ddAgronomist.Name = "ddAgronomist";
            this.ddAgronomist.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Agronomist;
            this.ddAgronomist.Size = new System.Drawing.Size(232, 23);
            this.ddAgronomist.TabIndex = 5;
            this.ddAgronomist.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpAnalysis
            // 
            this.dtpAnalysis.AllowNull = false;
            this.dtpAnalysis.AutoSize = false;
            this.dtpAnalysis.DateButtons.Add(dateButton1);
            this.dtpAnalysis.Location = new System.Drawing.Point(128, 8);
            this.dtpAnalysis.Name = "dtpAnalysis";
            this.dtpAnalysis.NonAutoSizeHeight = 21;
            this.dtpAnalysis.Size = new System.Drawing.Size(200, 23);
            this.dtpAnalysis.TabIndex = 1;
            this.dtpAnalysis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(16, 104);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "OptionalLabel";
            this.lblSupplier.TabIndex = 605;
            this.lblSupplier.Text = "Agronomist:";
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 639;
            this.ultraLabel43.Text = "Cost:";
            // 
            // lblAnalysisDate
            // 
            this.lblAnalysisDate.Location = new System.Drawing.Point(0, 8);
            this.lblAnalysisDate.Name = "lblAnalysisDate";
            this.lblAnalysisDate.Size = new System.Drawing.Size(120, 23);
            this.lblAnalysisDate.StyleSetName = "MandatoryLabel";
            this.lblAnalysisDate.TabIndex = 587;
            this.lblAnalysisDate.Text = "Analysis Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 649;
            this.hdrPedigree.Title = "Soil analysis details";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel2.ClientArea.Controls.Add(this.numNitrogen);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddMacroUnit);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblMacroUnit);
            this.ultraPanel2.ClientArea.Controls.Add(this.numPotassium);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.numPhosphorus);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.ClientArea.Controls.Add(this.numSulphur);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.numMagnesium);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.numCalcium);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(362, 184);
            this.ultraPanel2.TabIndex = 2;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 694;
            this.ultraLabel15.Text = "Nitrogen (N):";
            // 
            // numNitrogen
            // 
            this.numNitrogen.DecimalLength = 4;
            this.numNitrogen.Location = new System.Drawing.Point(128, 32);
            this.numNitrogen.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numNitrogen.Name = "numNitrogen";
            this.numNitrogen.RightText = "%";
            this.numNitrogen.Size = new System.Drawing.Size(200, 23);
            this.numNitrogen.TabIndex = 2;
            this.numNitrogen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddMacroUnit
            // 
            this.ddMacroUnit.AutoSize = false;
            this.ddMacroUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddMacroUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddMacroUnit.Location = new System.Drawing.Point(128, 8);
            this.ddMacroUnit.Name = "ddMacroUnit";
            this.ddMacroUnit.Size = new System.Drawing.Size(200, 23);
            this.ddMacroUnit.TabIndex = 1;
            this.ddMacroUnit.ValueChanged += new System.EventHandler(this.ddMacroUnit_ValueChanged);
            this.ddMacroUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMacroUnit.Validating += new System.ComponentModel.CancelEventHandler(this.ddMacroUnit_Validating);
            // 
            // lblMacroUnit
            // 
            this.lblMacroUnit.Location = new System.Drawing.Point(16, 8);
            this.lblMacroUnit.Name = "lblMacroUnit";
            this.lblMacroUnit.Size = new System.Drawing.Size(104, 23);
            this.lblMacroUnit.StyleSetName = "OptionalLabel";
            this.lblMacroUnit.TabIndex = 693;
            this.lblMacroUnit.Text = "Units";
            // 
            // numPotassium
            // 
            this.numPotassium.DecimalLength = 4;
            this.numPotassium.Location = new System.Drawing.Point(128, 80);
            this.numPotassium.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPotassium.Name = "numPotassium";
            this.numPotassium.RightText = "%";
            this.numPotassium.Size = new System.Drawing.Size(200, 23);
            this.numPotassium.TabIndex = 4;
            this.numPotassium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 659;
            this.ultraLabel4.Text = "Potassium (K):";
            // 
            // numPhosphorus
            // 
            this.numPhosphorus.DecimalLength = 4;
            this.numPhosphorus.Location = new System.Drawing.Point(128, 56);
            this.numPhosphorus.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPhosphorus.Name = "numPhosphorus";
            this.numPhosphorus.RightText = "%";
            this.numPhosphorus.Size = new System.Drawing.Size(200, 23);
            this.numPhosphorus.TabIndex = 3;
            this.numPhosphorus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 657;
            this.ultraLabel5.Text = "Phosphorus (P):";
            // 
            // numSulphur
            // 
            this.numSulphur.DecimalLength = 4;
            this.numSulphur.Location = new System.Drawing.Point(128, 152);
            this.numSulphur.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numSulphur.Name = "numSulphur";
            this.numSulphur.RightText = "%";
            this.numSulphur.Size = new System.Drawing.Size(200, 23);
            this.numSulphur.TabIndex = 7;
            this.numSulphur.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 152);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 655;
            this.ultraLabel3.Text = "Sulphur (S):";
            // 
            // numMagnesium
            // 
            this.numMagnesium.DecimalLength = 4;
            this.numMagnesium.Location = new System.Drawing.Point(128, 128);
            this.numMagnesium.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numMagnesium.Name = "numMagnesium";
            this.numMagnesium.RightText = "%";
            this.numMagnesium.Size = new System.Drawing.Size(200, 23);
            this.numMagnesium.TabIndex = 6;
            this.numMagnesium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 128);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 653;
            this.ultraLabel2.Text = "Magnesium (Mg):";
            // 
            // numCalcium
            // 
            this.numCalcium.DecimalLength = 4;
            this.numCalcium.Location = new System.Drawing.Point(128, 104);
            this.numCalcium.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCalcium.Name = "numCalcium";
            this.numCalcium.RightText = "%";
            this.numCalcium.Size = new System.Drawing.Size(200, 23);
            this.numCalcium.TabIndex = 5;
            this.numCalcium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 587;
            this.ultraLabel11.Text = "Calcium (Ca):";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader3.TabIndex = 653;
            this.dialogSectionHeader3.Title = "Macronutrients";
            // 
            // frmEditSoilAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditSoilAnalysis";
            this.Text = "View/Edit Soil Analysis";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMicroUnit)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpAnalysis)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMacroUnit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCost;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddAgronomist;
        private ValraLin.Controls.Editors.DateEditor dtpAnalysis;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel lblAnalysisDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numSodium;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private ValraLin.Controls.NumberEditors.PaddedEditor numZinc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMolybdenum;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private ValraLin.Controls.NumberEditors.PaddedEditor numChlorine;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBoron;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.NumberEditors.PaddedEditor numManganese;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.NumberEditors.PaddedEditor numIron;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCopper;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numOrganicMatter;
        private Infragistics.Win.Misc.UltraLabel lblOrganicMatter;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPotassium;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPhosphorus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.NumberEditors.PaddedEditor numSulphur;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMagnesium;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCalcium;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNitrogen;
        private ValraLin.Controls.DropDowns.IntDropDown ddMacroUnit;
        private Infragistics.Win.Misc.UltraLabel lblMacroUnit;
        private ValraLin.Controls.DropDowns.IntDropDown ddMicroUnit;
        private Infragistics.Win.Misc.UltraLabel lblMicroUnit;
    }
}
