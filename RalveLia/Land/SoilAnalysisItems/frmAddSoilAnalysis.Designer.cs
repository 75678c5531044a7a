namespace RalveLia.Land.SoilAnalysisItems
{
    partial class frmAddSoilAnalysis : ValraLin.Forms.WizardForm
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            numNitrogen = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ddMacroUnit = new ValraLin.Controls.DropDowns.IntDropDown();
            lblMacroUnit = new Infragistics.Win.Misc.UltraLabel();
            numPotassium = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            numPhosphorus = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            numSulphur = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            numMagnesium = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            numCalcium = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            panel8 = new Infragistics.Win.Misc.UltraPanel();
            numOrganicMatter = new ValraLin.Controls.NumberEditors.PaddedEditor();
            lblOrganicMatter = new Infragistics.Win.Misc.UltraLabel();
            numPh = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            numCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ddAgronomist = new RalveLia.Contacts.PersonItems.PersonDropDown();
            dtpAnalysis = new ValraLin.Controls.Editors.DateEditor();
            lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            lblAnalysisDate = new Infragistics.Win.Misc.UltraLabel();
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            pnlNotes = new ValraLin.Panels.NotesSingle();
            pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            summaryBox = new ValraLin.Controls.SummaryBox();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            pnlNutrients = new Infragistics.Win.Misc.UltraPanel();
            panel1 = new System.Windows.Forms.Panel();
            ddMicroUnit = new ValraLin.Controls.DropDowns.IntDropDown();
            lblMicroUnit = new Infragistics.Win.Misc.UltraLabel();
            numSodium = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            numZinc = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            numMolybdenum = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            numChlorine = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            numBoron = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            numManganese = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            numIron = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            numCopper = new ValraLin.Controls.NumberEditors.PaddedEditor();
            ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ddMacroUnit).BeginInit();
            panel8.ClientArea.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpAnalysis).BeginInit();
            pnlSummary.ClientArea.SuspendLayout();
            pnlSummary.SuspendLayout();
            pnlNutrients.ClientArea.SuspendLayout();
            pnlNutrients.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ddMicroUnit).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 463);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel2);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader4);
            pnlBasicDetails.ClientArea.Controls.Add(panel8);
            pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 129;
            pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            ultraPanel2.ClientArea.Controls.Add(ultraLabel15);
            ultraPanel2.ClientArea.Controls.Add(numNitrogen);
            ultraPanel2.ClientArea.Controls.Add(ddMacroUnit);
            ultraPanel2.ClientArea.Controls.Add(lblMacroUnit);
            ultraPanel2.ClientArea.Controls.Add(numPotassium);
            ultraPanel2.ClientArea.Controls.Add(ultraLabel4);
            ultraPanel2.ClientArea.Controls.Add(numPhosphorus);
            ultraPanel2.ClientArea.Controls.Add(ultraLabel5);
            ultraPanel2.ClientArea.Controls.Add(numSulphur);
            ultraPanel2.ClientArea.Controls.Add(ultraLabel3);
            ultraPanel2.ClientArea.Controls.Add(numMagnesium);
            ultraPanel2.ClientArea.Controls.Add(ultraLabel2);
            ultraPanel2.ClientArea.Controls.Add(numCalcium);
            ultraPanel2.ClientArea.Controls.Add(ultraLabel11);
            ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel2.Location = new System.Drawing.Point(0, 184);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(368, 184);
            ultraPanel2.TabIndex = 2;
            // 
            // ultraLabel15
            // 
            ultraLabel15.Location = new System.Drawing.Point(0, 32);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new System.Drawing.Size(120, 23);
            ultraLabel15.StyleSetName = "OptionalLabel";
            ultraLabel15.TabIndex = 690;
            ultraLabel15.Text = "Nitrogen (N):";
            // 
            // numNitrogen
            // 
            numNitrogen.DecimalLength = 4;
            numNitrogen.Location = new System.Drawing.Point(128, 32);
            numNitrogen.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numNitrogen.Name = "numNitrogen";
            numNitrogen.RightText = "%";
            numNitrogen.Size = new System.Drawing.Size(200, 23);
            numNitrogen.TabIndex = 2;
            numNitrogen.KeyUp += OnNavigateControl;
            // 
            // ddMacroUnit
            // 
            ddMacroUnit.AutoSize = false;
            ddMacroUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            ddMacroUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ddMacroUnit.Location = new System.Drawing.Point(128, 8);
            ddMacroUnit.Name = "ddMacroUnit";
            ddMacroUnit.Size = new System.Drawing.Size(200, 23);
            ddMacroUnit.TabIndex = 1;
            ddMacroUnit.ValueChanged += ddMacroUnit_ValueChanged;
            ddMacroUnit.KeyUp += OnNavigateControl;
            ddMacroUnit.Validating += ddMacroUnit_Validating;
            // 
            // lblMacroUnit
            // 
            lblMacroUnit.Location = new System.Drawing.Point(16, 8);
            lblMacroUnit.Name = "lblMacroUnit";
            lblMacroUnit.Size = new System.Drawing.Size(104, 23);
            lblMacroUnit.StyleSetName = "OptionalLabel";
            lblMacroUnit.TabIndex = 606;
            lblMacroUnit.Text = "Units";
            // 
            // numPotassium
            // 
            numPotassium.DecimalLength = 4;
            numPotassium.Location = new System.Drawing.Point(128, 80);
            numPotassium.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numPotassium.Name = "numPotassium";
            numPotassium.RightText = "%";
            numPotassium.Size = new System.Drawing.Size(200, 23);
            numPotassium.TabIndex = 4;
            numPotassium.KeyUp += OnNavigateControl;
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new System.Drawing.Point(0, 80);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(120, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 659;
            ultraLabel4.Text = "Potassium (K):";
            // 
            // numPhosphorus
            // 
            numPhosphorus.DecimalLength = 4;
            numPhosphorus.Location = new System.Drawing.Point(128, 56);
            numPhosphorus.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numPhosphorus.Name = "numPhosphorus";
            numPhosphorus.RightText = "%";
            numPhosphorus.Size = new System.Drawing.Size(200, 23);
            numPhosphorus.TabIndex = 3;
            numPhosphorus.KeyUp += OnNavigateControl;
            // 
            // ultraLabel5
            // 
            ultraLabel5.Location = new System.Drawing.Point(0, 56);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(120, 23);
            ultraLabel5.StyleSetName = "OptionalLabel";
            ultraLabel5.TabIndex = 657;
            ultraLabel5.Text = "Phosphorus (P):";
            // 
            // numSulphur
            // 
            numSulphur.DecimalLength = 4;
            numSulphur.Location = new System.Drawing.Point(128, 152);
            numSulphur.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numSulphur.Name = "numSulphur";
            numSulphur.RightText = "%";
            numSulphur.Size = new System.Drawing.Size(200, 23);
            numSulphur.TabIndex = 7;
            numSulphur.KeyUp += OnNavigateControl;
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new System.Drawing.Point(0, 152);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(120, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 655;
            ultraLabel3.Text = "Sulphur (S):";
            // 
            // numMagnesium
            // 
            numMagnesium.DecimalLength = 4;
            numMagnesium.Location = new System.Drawing.Point(128, 128);
            numMagnesium.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numMagnesium.Name = "numMagnesium";
            numMagnesium.RightText = "%";
            numMagnesium.Size = new System.Drawing.Size(200, 23);
            numMagnesium.TabIndex = 6;
            numMagnesium.KeyUp += OnNavigateControl;
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new System.Drawing.Point(0, 128);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(120, 23);
            ultraLabel2.StyleSetName = "OptionalLabel";
            ultraLabel2.TabIndex = 653;
            ultraLabel2.Text = "Magnesium (Mg):";
            // 
            // numCalcium
            // 
            numCalcium.DecimalLength = 4;
            numCalcium.Location = new System.Drawing.Point(128, 104);
            numCalcium.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numCalcium.Name = "numCalcium";
            numCalcium.RightText = "%";
            numCalcium.Size = new System.Drawing.Size(200, 23);
            numCalcium.TabIndex = 5;
            numCalcium.KeyUp += OnNavigateControl;
            // 
            // ultraLabel11
            // 
            ultraLabel11.Location = new System.Drawing.Point(0, 104);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new System.Drawing.Size(120, 23);
            ultraLabel11.StyleSetName = "OptionalLabel";
            ultraLabel11.TabIndex = 587;
            ultraLabel11.Text = "Calcium (Ca):";
            // 
            // dialogSectionHeader4
            // 
            dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader4.Location = new System.Drawing.Point(0, 160);
            dialogSectionHeader4.Name = "dialogSectionHeader4";
            dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader4.TabIndex = 648;
            dialogSectionHeader4.Title = "Macro nutrients";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            panel8.ClientArea.Controls.Add(numOrganicMatter);
            panel8.ClientArea.Controls.Add(lblOrganicMatter);
            panel8.ClientArea.Controls.Add(numPh);
            panel8.ClientArea.Controls.Add(ultraLabel1);
            panel8.ClientArea.Controls.Add(numCost);
            panel8.ClientArea.Controls.Add(ddAgronomist);
            panel8.ClientArea.Controls.Add(dtpAnalysis);
            panel8.ClientArea.Controls.Add(lblSupplier);
            panel8.ClientArea.Controls.Add(ultraLabel43);
            panel8.ClientArea.Controls.Add(lblAnalysisDate);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 24);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(368, 136);
            panel8.TabIndex = 1;
            // 
            // numOrganicMatter
            // 
            numOrganicMatter.Location = new System.Drawing.Point(128, 56);
            numOrganicMatter.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numOrganicMatter.Name = "numOrganicMatter";
            numOrganicMatter.RightText = "%";
            numOrganicMatter.Size = new System.Drawing.Size(200, 23);
            numOrganicMatter.TabIndex = 3;
            numOrganicMatter.KeyUp += OnNavigateControl;
            // 
            // lblOrganicMatter
            // 
            lblOrganicMatter.Location = new System.Drawing.Point(8, 56);
            lblOrganicMatter.Name = "lblOrganicMatter";
            lblOrganicMatter.Size = new System.Drawing.Size(112, 23);
            lblOrganicMatter.StyleSetName = "OptionalLabel";
            lblOrganicMatter.TabIndex = 655;
            lblOrganicMatter.Text = "Organic Matter:";
            // 
            // numPh
            // 
            numPh.DecimalLength = 1;
            numPh.Location = new System.Drawing.Point(128, 32);
            numPh.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            numPh.Name = "numPh";
            numPh.Size = new System.Drawing.Size(200, 23);
            numPh.TabIndex = 2;
            numPh.KeyUp += OnNavigateControl;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new System.Drawing.Point(8, 32);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(112, 23);
            ultraLabel1.StyleSetName = "OptionalLabel";
            ultraLabel1.TabIndex = 653;
            ultraLabel1.Text = "Soil pH:";
            // 
            // numCost
            // 
            numCost.Location = new System.Drawing.Point(128, 80);
            numCost.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            numCost.Name = "numCost";
            numCost.Size = new System.Drawing.Size(200, 23);
            numCost.TabIndex = 4;
            numCost.KeyUp += OnNavigateControl;
            // 
            // ddAgronomist
            // 
            ddAgronomist.Location = new System.Drawing.Point(128, 104);
            ddAgronomist.Name = "ddAgronomist";
            ddAgronomist.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Agronomist;
            ddAgronomist.Size = new System.Drawing.Size(232, 23);
            ddAgronomist.TabIndex = 5;
            ddAgronomist.KeyUp += OnNavigateControl;
            // 
            // dtpAnalysis
            // 
            dtpAnalysis.AllowNull = false;
            dtpAnalysis.AutoSize = false;
            dtpAnalysis.DateButtons.Add(dateButton4);
            dtpAnalysis.Location = new System.Drawing.Point(128, 8);
            dtpAnalysis.Name = "dtpAnalysis";
            dtpAnalysis.NonAutoSizeHeight = 21;
            dtpAnalysis.Size = new System.Drawing.Size(200, 23);
            dtpAnalysis.TabIndex = 1;
            dtpAnalysis.KeyUp += OnNavigateControl;
            // 
            // lblSupplier
            // 
            lblSupplier.Location = new System.Drawing.Point(16, 104);
            lblSupplier.Name = "lblSupplier";
            lblSupplier.Size = new System.Drawing.Size(104, 23);
            lblSupplier.StyleSetName = "OptionalLabel";
            lblSupplier.TabIndex = 605;
            lblSupplier.Text = "Agronomist:";
            // 
            // ultraLabel43
            // 
            ultraLabel43.Location = new System.Drawing.Point(8, 80);
            ultraLabel43.Name = "ultraLabel43";
            ultraLabel43.Size = new System.Drawing.Size(112, 23);
            ultraLabel43.StyleSetName = "OptionalLabel";
            ultraLabel43.TabIndex = 639;
            ultraLabel43.Text = "Cost:";
            // 
            // lblAnalysisDate
            // 
            lblAnalysisDate.Location = new System.Drawing.Point(0, 8);
            lblAnalysisDate.Name = "lblAnalysisDate";
            lblAnalysisDate.Size = new System.Drawing.Size(120, 23);
            lblAnalysisDate.StyleSetName = "MandatoryLabel";
            lblAnalysisDate.TabIndex = 587;
            lblAnalysisDate.Text = "Analysis Date:";
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(368, 24);
            hdrPedigree.TabIndex = 647;
            hdrPedigree.Title = "Soil analysis details";
            // 
            // pnlNotes
            // 
            pnlNotes.Location = new System.Drawing.Point(0, 48);
            pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnlNotes.Name = "pnlNotes";
            pnlNotes.Size = new System.Drawing.Size(368, 416);
            pnlNotes.TabIndex = 131;
            pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            pnlSummary.ClientArea.Controls.Add(summaryBox);
            pnlSummary.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlSummary.Location = new System.Drawing.Point(0, 48);
            pnlSummary.Name = "pnlSummary";
            pnlSummary.Size = new System.Drawing.Size(368, 416);
            pnlSummary.StyleSetName = "DialogPanel";
            pnlSummary.TabIndex = 132;
            pnlSummary.Tag = "1";
            pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            summaryBox.Location = new System.Drawing.Point(0, 24);
            summaryBox.Name = "summaryBox";
            summaryBox.QtyFontSize = 20F;
            summaryBox.Size = new System.Drawing.Size(368, 87);
            summaryBox.TabIndex = 702;
            summaryBox.Unit = "ph";
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader1.TabIndex = 648;
            dialogSectionHeader1.Title = "Summary";
            // 
            // pnlNutrients
            // 
            // 
            // pnlNutrients.ClientArea
            // 
            pnlNutrients.ClientArea.Controls.Add(panel1);
            pnlNutrients.ClientArea.Controls.Add(dialogSectionHeader2);
            pnlNutrients.Location = new System.Drawing.Point(0, 48);
            pnlNutrients.Name = "pnlNutrients";
            pnlNutrients.Size = new System.Drawing.Size(368, 416);
            pnlNutrients.StyleSetName = "DialogPanel";
            pnlNutrients.TabIndex = 133;
            pnlNutrients.Tag = "1";
            pnlNutrients.Visible = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(ddMicroUnit);
            panel1.Controls.Add(lblMicroUnit);
            panel1.Controls.Add(numSodium);
            panel1.Controls.Add(ultraLabel16);
            panel1.Controls.Add(numZinc);
            panel1.Controls.Add(ultraLabel13);
            panel1.Controls.Add(numMolybdenum);
            panel1.Controls.Add(ultraLabel14);
            panel1.Controls.Add(numChlorine);
            panel1.Controls.Add(ultraLabel6);
            panel1.Controls.Add(numBoron);
            panel1.Controls.Add(ultraLabel7);
            panel1.Controls.Add(numManganese);
            panel1.Controls.Add(ultraLabel9);
            panel1.Controls.Add(numIron);
            panel1.Controls.Add(ultraLabel10);
            panel1.Controls.Add(numCopper);
            panel1.Controls.Add(ultraLabel12);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 24);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(368, 232);
            panel1.TabIndex = 2;
            // 
            // ddMicroUnit
            // 
            ddMicroUnit.AutoSize = false;
            ddMicroUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            ddMicroUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ddMicroUnit.Location = new System.Drawing.Point(128, 8);
            ddMicroUnit.Name = "ddMicroUnit";
            ddMicroUnit.Size = new System.Drawing.Size(200, 23);
            ddMicroUnit.TabIndex = 0;
            ddMicroUnit.ValueChanged += ddMicroUnit_ValueChanged;
            ddMicroUnit.Validating += ddMicroUnit_Validating;
            // 
            // lblMicroUnit
            // 
            lblMicroUnit.Location = new System.Drawing.Point(16, 8);
            lblMicroUnit.Name = "lblMicroUnit";
            lblMicroUnit.Size = new System.Drawing.Size(104, 23);
            lblMicroUnit.StyleSetName = "OptionalLabel";
            lblMicroUnit.TabIndex = 679;
            lblMicroUnit.Text = "Units";
            // 
            // numSodium
            // 
            numSodium.DecimalLength = 4;
            numSodium.Location = new System.Drawing.Point(128, 200);
            numSodium.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numSodium.Name = "numSodium";
            numSodium.RightText = "%";
            numSodium.Size = new System.Drawing.Size(200, 23);
            numSodium.TabIndex = 8;
            numSodium.KeyUp += OnNavigateControl;
            // 
            // ultraLabel16
            // 
            ultraLabel16.Location = new System.Drawing.Point(0, 200);
            ultraLabel16.Name = "ultraLabel16";
            ultraLabel16.Size = new System.Drawing.Size(120, 23);
            ultraLabel16.StyleSetName = "OptionalLabel";
            ultraLabel16.TabIndex = 677;
            ultraLabel16.Text = "Sodium (Na):";
            // 
            // numZinc
            // 
            numZinc.DecimalLength = 4;
            numZinc.Location = new System.Drawing.Point(128, 176);
            numZinc.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numZinc.Name = "numZinc";
            numZinc.RightText = "%";
            numZinc.Size = new System.Drawing.Size(200, 23);
            numZinc.TabIndex = 7;
            numZinc.KeyUp += OnNavigateControl;
            // 
            // ultraLabel13
            // 
            ultraLabel13.Location = new System.Drawing.Point(0, 176);
            ultraLabel13.Name = "ultraLabel13";
            ultraLabel13.Size = new System.Drawing.Size(120, 23);
            ultraLabel13.StyleSetName = "OptionalLabel";
            ultraLabel13.TabIndex = 673;
            ultraLabel13.Text = "Zinc (Zn):";
            // 
            // numMolybdenum
            // 
            numMolybdenum.DecimalLength = 4;
            numMolybdenum.Location = new System.Drawing.Point(128, 152);
            numMolybdenum.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numMolybdenum.Name = "numMolybdenum";
            numMolybdenum.RightText = "%";
            numMolybdenum.Size = new System.Drawing.Size(200, 23);
            numMolybdenum.TabIndex = 6;
            numMolybdenum.KeyUp += OnNavigateControl;
            // 
            // ultraLabel14
            // 
            ultraLabel14.Location = new System.Drawing.Point(0, 152);
            ultraLabel14.Name = "ultraLabel14";
            ultraLabel14.Size = new System.Drawing.Size(120, 23);
            ultraLabel14.StyleSetName = "OptionalLabel";
            ultraLabel14.TabIndex = 671;
            ultraLabel14.Text = "Molybdenum (Mo):";
            // 
            // numChlorine
            // 
            numChlorine.DecimalLength = 4;
            numChlorine.Location = new System.Drawing.Point(128, 56);
            numChlorine.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numChlorine.Name = "numChlorine";
            numChlorine.RightText = "%";
            numChlorine.Size = new System.Drawing.Size(200, 23);
            numChlorine.TabIndex = 2;
            numChlorine.KeyUp += OnNavigateControl;
            // 
            // ultraLabel6
            // 
            ultraLabel6.Location = new System.Drawing.Point(0, 56);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(120, 23);
            ultraLabel6.StyleSetName = "OptionalLabel";
            ultraLabel6.TabIndex = 669;
            ultraLabel6.Text = "Chlorine (Cl):";
            // 
            // numBoron
            // 
            numBoron.DecimalLength = 4;
            numBoron.Location = new System.Drawing.Point(128, 32);
            numBoron.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numBoron.Name = "numBoron";
            numBoron.RightText = "%";
            numBoron.Size = new System.Drawing.Size(200, 23);
            numBoron.TabIndex = 1;
            numBoron.KeyUp += OnNavigateControl;
            // 
            // ultraLabel7
            // 
            ultraLabel7.Location = new System.Drawing.Point(0, 32);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(120, 23);
            ultraLabel7.StyleSetName = "OptionalLabel";
            ultraLabel7.TabIndex = 667;
            ultraLabel7.Text = "Boron (B):";
            // 
            // numManganese
            // 
            numManganese.DecimalLength = 4;
            numManganese.Location = new System.Drawing.Point(128, 128);
            numManganese.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numManganese.Name = "numManganese";
            numManganese.RightText = "%";
            numManganese.Size = new System.Drawing.Size(200, 23);
            numManganese.TabIndex = 5;
            numManganese.KeyUp += OnNavigateControl;
            // 
            // ultraLabel9
            // 
            ultraLabel9.Location = new System.Drawing.Point(0, 128);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new System.Drawing.Size(120, 23);
            ultraLabel9.StyleSetName = "OptionalLabel";
            ultraLabel9.TabIndex = 665;
            ultraLabel9.Text = "Manganese (Mn):";
            // 
            // numIron
            // 
            numIron.DecimalLength = 4;
            numIron.Location = new System.Drawing.Point(128, 104);
            numIron.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numIron.Name = "numIron";
            numIron.RightText = "%";
            numIron.Size = new System.Drawing.Size(200, 23);
            numIron.TabIndex = 4;
            numIron.KeyUp += OnNavigateControl;
            // 
            // ultraLabel10
            // 
            ultraLabel10.Location = new System.Drawing.Point(0, 104);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new System.Drawing.Size(120, 23);
            ultraLabel10.StyleSetName = "OptionalLabel";
            ultraLabel10.TabIndex = 663;
            ultraLabel10.Text = "Iron (Fe):";
            // 
            // numCopper
            // 
            numCopper.DecimalLength = 4;
            numCopper.Location = new System.Drawing.Point(128, 80);
            numCopper.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numCopper.Name = "numCopper";
            numCopper.RightText = "%";
            numCopper.Size = new System.Drawing.Size(200, 23);
            numCopper.TabIndex = 3;
            numCopper.KeyUp += OnNavigateControl;
            // 
            // ultraLabel12
            // 
            ultraLabel12.Location = new System.Drawing.Point(0, 80);
            ultraLabel12.Name = "ultraLabel12";
            ultraLabel12.Size = new System.Drawing.Size(120, 23);
            ultraLabel12.StyleSetName = "OptionalLabel";
            ultraLabel12.TabIndex = 661;
            ultraLabel12.Text = "Copper (Cu):";
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader2.TabIndex = 648;
            dialogSectionHeader2.Title = "Micronutrients";
            // 
            // frmAddSoilAnalysis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 511);
            Controls.Add(pnlNutrients);
            Controls.Add(pnlBasicDetails);
            Controls.Add(pnlNotes);
            Controls.Add(pnlSummary);
            Name = "frmAddSoilAnalysis";
            Text = "Add Soil Analysis";
            Controls.SetChildIndex(pnlSummary, 0);
            Controls.SetChildIndex(pnlNotes, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlNutrients, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ddMacroUnit).EndInit();
            panel8.ClientArea.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtpAnalysis).EndInit();
            pnlSummary.ClientArea.ResumeLayout(false);
            pnlSummary.ResumeLayout(false);
            pnlNutrients.ClientArea.ResumeLayout(false);
            pnlNutrients.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ddMicroUnit).EndInit();
            ResumeLayout(false);
        }

        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Nutrients = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Contacts.PersonItems.PersonDropDown ddAgronomist;
        private ValraLin.Controls.Editors.DateEditor dtpAnalysis;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel lblAnalysisDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlNutrients;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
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
        private ValraLin.Controls.NumberEditors.PaddedEditor numSodium;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCost;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel lblMacroUnit;
        private ValraLin.Controls.DropDowns.IntDropDown ddMacroUnit;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNitrogen;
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
        private ValraLin.Controls.NumberEditors.PaddedEditor numOrganicMatter;
        private Infragistics.Win.Misc.UltraLabel lblOrganicMatter;
        private ValraLin.Controls.DropDowns.IntDropDown ddMicroUnit;
        private Infragistics.Win.Misc.UltraLabel lblMicroUnit;
    }
}
