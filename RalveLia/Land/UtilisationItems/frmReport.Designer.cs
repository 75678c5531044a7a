namespace RalveLia.Land.UtilisationItems
{
    partial class frmReport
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFinancialIncome = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnNvzFieldRecords = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlGenealogy = new System.Windows.Forms.Panel();
            this.btnNutrientReport = new ValraLin.Controls.Buttons.ImageButton();
            this.btnTreatmentSummary = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel9 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel5 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.lblFinancialCentre = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFinancialCosts = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRunningCosts = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCropDistribution = new ValraLin.Controls.Buttons.ImageButton();
            this.btnGrossMarginReport = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCropReport = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel7 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel6 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel8 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlAnalysis = new System.Windows.Forms.Panel();
            this.btnFieldHistory = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlWeightReports = new System.Windows.Forms.Panel();
            this.btnNvzFieldRecords2 = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlFinancialIncome.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlGenealogy.SuspendLayout();
            this.pnlFinancialCosts.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlAnalysis.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlWeightReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 479);
            this.pnlButtons.Size = new System.Drawing.Size(738, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlFinancialIncome);
            this.ultraTabPageControl1.Controls.Add(this.lblFinancialCentre);
            this.ultraTabPageControl1.Controls.Add(this.pnlFinancialCosts);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(734, 404);
            // 
            // pnlFinancialIncome
            // 
            this.pnlFinancialIncome.Controls.Add(this.panel4);
            this.pnlFinancialIncome.Controls.Add(this.dialogSectionHeader2);
            this.pnlFinancialIncome.Controls.Add(this.pnlGenealogy);
            this.pnlFinancialIncome.Controls.Add(this.dialogSectionHeader13);
            this.pnlFinancialIncome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFinancialIncome.Location = new System.Drawing.Point(369, 0);
            this.pnlFinancialIncome.Name = "pnlFinancialIncome";
            this.pnlFinancialIncome.Size = new System.Drawing.Size(365, 404);
            this.pnlFinancialIncome.TabIndex = 676;
            this.pnlFinancialIncome.Tag = "1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnNvzFieldRecords);
            this.panel4.Controls.Add(this.ultraFormattedLinkLabel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 184);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(365, 72);
            this.panel4.TabIndex = 635;
            // 
            // btnNvzFieldRecords
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnNvzFieldRecords.Appearance = appearance1;
            this.btnNvzFieldRecords.ImageSize = new System.Drawing.Size(48, 48);
            this.btnNvzFieldRecords.Location = new System.Drawing.Point(15, 8);
            this.btnNvzFieldRecords.Name = "btnNvzFieldRecords";
            this.btnNvzFieldRecords.Size = new System.Drawing.Size(56, 56);
            this.btnNvzFieldRecords.TabIndex = 32;
            this.btnNvzFieldRecords.Click += new System.EventHandler(this.btnNvzFieldRecords_Click);
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel3.Appearance = appearance2;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(79, 8);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(280, 56);
            this.ultraFormattedLinkLabel3.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel3.TabIndex = 31;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            this.ultraFormattedLinkLabel3.Click += new System.EventHandler(this.btnNvzFieldRecords_Click);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(365, 24);
            this.dialogSectionHeader2.TabIndex = 634;
            this.dialogSectionHeader2.Title = "NVZ";
            // 
            // pnlGenealogy
            // 
            this.pnlGenealogy.Controls.Add(this.btnNutrientReport);
            this.pnlGenealogy.Controls.Add(this.btnTreatmentSummary);
            this.pnlGenealogy.Controls.Add(this.ultraFormattedLinkLabel9);
            this.pnlGenealogy.Controls.Add(this.ultraFormattedLinkLabel5);
            this.pnlGenealogy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGenealogy.Location = new System.Drawing.Point(0, 24);
            this.pnlGenealogy.Name = "pnlGenealogy";
            this.pnlGenealogy.Size = new System.Drawing.Size(365, 136);
            this.pnlGenealogy.TabIndex = 628;
            // 
            // btnNutrientReport
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnNutrientReport.Appearance = appearance3;
            this.btnNutrientReport.ImageSize = new System.Drawing.Size(48, 48);
            this.btnNutrientReport.Location = new System.Drawing.Point(16, 8);
            this.btnNutrientReport.Name = "btnNutrientReport";
            this.btnNutrientReport.Size = new System.Drawing.Size(56, 56);
            this.btnNutrientReport.TabIndex = 30;
            this.btnNutrientReport.Click += new System.EventHandler(this.btnNutrientReport_Click);
            // 
            // btnTreatmentSummary
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnTreatmentSummary.Appearance = appearance4;
            this.btnTreatmentSummary.ImageSize = new System.Drawing.Size(48, 48);
            this.btnTreatmentSummary.Location = new System.Drawing.Point(16, 72);
            this.btnTreatmentSummary.Name = "btnTreatmentSummary";
            this.btnTreatmentSummary.Size = new System.Drawing.Size(56, 56);
            this.btnTreatmentSummary.TabIndex = 30;
            this.btnTreatmentSummary.Click += new System.EventHandler(this.btnTreatmentSummary_Click);
            // 
            // ultraFormattedLinkLabel9
            // 
            appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75F;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel9.Appearance = appearance5;
            this.ultraFormattedLinkLabel9.Location = new System.Drawing.Point(88, 8);
            this.ultraFormattedLinkLabel9.Name = "ultraFormattedLinkLabel9";
            this.ultraFormattedLinkLabel9.Size = new System.Drawing.Size(264, 56);
            this.ultraFormattedLinkLabel9.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel9.TabIndex = 29;
            this.ultraFormattedLinkLabel9.TabStop = true;
            this.ultraFormattedLinkLabel9.Value = resources.GetString("ultraFormattedLinkLabel9.Value");
            this.ultraFormattedLinkLabel9.Click += new System.EventHandler(this.btnNutrientReport_Click);
            // 
            // ultraFormattedLinkLabel5
            // 
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel5.Appearance = appearance6;
            this.ultraFormattedLinkLabel5.Location = new System.Drawing.Point(88, 72);
            this.ultraFormattedLinkLabel5.Name = "ultraFormattedLinkLabel5";
            this.ultraFormattedLinkLabel5.Size = new System.Drawing.Size(264, 56);
            this.ultraFormattedLinkLabel5.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel5.TabIndex = 29;
            this.ultraFormattedLinkLabel5.TabStop = true;
            this.ultraFormattedLinkLabel5.Value = resources.GetString("ultraFormattedLinkLabel5.Value");
            this.ultraFormattedLinkLabel5.Click += new System.EventHandler(this.btnTreatmentSummary_Click);
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(365, 24);
            this.dialogSectionHeader13.TabIndex = 627;
            this.dialogSectionHeader13.Title = "Operations";
            this.dialogSectionHeader13.TopLine = false;
            // 
            // lblFinancialCentre
            // 
            this.lblFinancialCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFinancialCentre.Location = new System.Drawing.Point(368, 0);
            this.lblFinancialCentre.Name = "lblFinancialCentre";
            this.lblFinancialCentre.Size = new System.Drawing.Size(1, 404);
            this.lblFinancialCentre.StyleSetName = "CustomControlDivider";
            this.lblFinancialCentre.TabIndex = 678;
            // 
            // pnlFinancialCosts
            // 
            this.pnlFinancialCosts.Controls.Add(this.panel2);
            this.pnlFinancialCosts.Controls.Add(this.dialogSectionHeader1);
            this.pnlFinancialCosts.Controls.Add(this.pnlAnalysis);
            this.pnlFinancialCosts.Controls.Add(this.dialogSectionHeader10);
            this.pnlFinancialCosts.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFinancialCosts.Location = new System.Drawing.Point(0, 0);
            this.pnlFinancialCosts.Name = "pnlFinancialCosts";
            this.pnlFinancialCosts.Size = new System.Drawing.Size(368, 404);
            this.pnlFinancialCosts.TabIndex = 674;
            this.pnlFinancialCosts.Tag = "1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRunningCosts);
            this.panel2.Controls.Add(this.btnCropDistribution);
            this.panel2.Controls.Add(this.btnGrossMarginReport);
            this.panel2.Controls.Add(this.btnCropReport);
            this.panel2.Controls.Add(this.ultraFormattedLinkLabel7);
            this.panel2.Controls.Add(this.ultraFormattedLinkLabel6);
            this.panel2.Controls.Add(this.ultraFormattedLinkLabel8);
            this.panel2.Controls.Add(this.ultraFormattedLinkLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 120);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 280);
            this.panel2.TabIndex = 634;
            // 
            // btnRunningCosts
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnRunningCosts.Appearance = appearance7;
            this.btnRunningCosts.ImageSize = new System.Drawing.Size(48, 48);
            this.btnRunningCosts.Location = new System.Drawing.Point(16, 208);
            this.btnRunningCosts.Name = "btnRunningCosts";
            this.btnRunningCosts.Size = new System.Drawing.Size(56, 56);
            this.btnRunningCosts.TabIndex = 34;
            this.btnRunningCosts.Click += new System.EventHandler(this.btnRunningCosts_Click);
            // 
            // btnCropDistribution
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCropDistribution.Appearance = appearance8;
            this.btnCropDistribution.ImageSize = new System.Drawing.Size(48, 48);
            this.btnCropDistribution.Location = new System.Drawing.Point(16, 144);
            this.btnCropDistribution.Name = "btnCropDistribution";
            this.btnCropDistribution.Size = new System.Drawing.Size(56, 56);
            this.btnCropDistribution.TabIndex = 34;
            this.btnCropDistribution.Click += new System.EventHandler(this.btnCropDistribution_Click);
            // 
            // btnGrossMarginReport
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnGrossMarginReport.Appearance = appearance9;
            this.btnGrossMarginReport.ImageSize = new System.Drawing.Size(48, 48);
            this.btnGrossMarginReport.Location = new System.Drawing.Point(16, 16);
            this.btnGrossMarginReport.Name = "btnGrossMarginReport";
            this.btnGrossMarginReport.Size = new System.Drawing.Size(56, 56);
            this.btnGrossMarginReport.TabIndex = 34;
            this.btnGrossMarginReport.Click += new System.EventHandler(this.btnGrossMarginReport_Click);
            // 
            // btnCropReport
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCropReport.Appearance = appearance10;
            this.btnCropReport.ImageSize = new System.Drawing.Size(48, 48);
            this.btnCropReport.Location = new System.Drawing.Point(16, 80);
            this.btnCropReport.Name = "btnCropReport";
            this.btnCropReport.Size = new System.Drawing.Size(56, 56);
            this.btnCropReport.TabIndex = 34;
            this.btnCropReport.Click += new System.EventHandler(this.btnCropReport_Click);
            // 
            // ultraFormattedLinkLabel7
            // 
            appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 9.75F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel7.Appearance = appearance11;
            this.ultraFormattedLinkLabel7.Location = new System.Drawing.Point(96, 208);
            this.ultraFormattedLinkLabel7.Name = "ultraFormattedLinkLabel7";
            this.ultraFormattedLinkLabel7.Size = new System.Drawing.Size(248, 56);
            this.ultraFormattedLinkLabel7.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel7.TabIndex = 33;
            this.ultraFormattedLinkLabel7.TabStop = true;
            this.ultraFormattedLinkLabel7.Value = resources.GetString("ultraFormattedLinkLabel7.Value");
            this.ultraFormattedLinkLabel7.Click += new System.EventHandler(this.btnRunningCosts_Click);
            // 
            // ultraFormattedLinkLabel6
            // 
            appearance12.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.ItalicAsString = "False";
            appearance12.FontData.Name = "Arial";
            appearance12.FontData.SizeInPoints = 9.75F;
            appearance12.FontData.StrikeoutAsString = "False";
            appearance12.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel6.Appearance = appearance12;
            this.ultraFormattedLinkLabel6.Location = new System.Drawing.Point(96, 144);
            this.ultraFormattedLinkLabel6.Name = "ultraFormattedLinkLabel6";
            this.ultraFormattedLinkLabel6.Size = new System.Drawing.Size(248, 56);
            this.ultraFormattedLinkLabel6.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel6.TabIndex = 33;
            this.ultraFormattedLinkLabel6.TabStop = true;
            this.ultraFormattedLinkLabel6.Value = resources.GetString("ultraFormattedLinkLabel6.Value");
            this.ultraFormattedLinkLabel6.Click += new System.EventHandler(this.btnCropDistribution_Click);
            // 
            // ultraFormattedLinkLabel8
            // 
            appearance13.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance13.FontData.BoldAsString = "False";
            appearance13.FontData.ItalicAsString = "False";
            appearance13.FontData.Name = "Arial";
            appearance13.FontData.SizeInPoints = 9.75F;
            appearance13.FontData.StrikeoutAsString = "False";
            appearance13.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel8.Appearance = appearance13;
            this.ultraFormattedLinkLabel8.Location = new System.Drawing.Point(80, 16);
            this.ultraFormattedLinkLabel8.Name = "ultraFormattedLinkLabel8";
            this.ultraFormattedLinkLabel8.Size = new System.Drawing.Size(280, 56);
            this.ultraFormattedLinkLabel8.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel8.TabIndex = 33;
            this.ultraFormattedLinkLabel8.TabStop = true;
            this.ultraFormattedLinkLabel8.Value = resources.GetString("ultraFormattedLinkLabel8.Value");
            this.ultraFormattedLinkLabel8.Click += new System.EventHandler(this.btnGrossMarginReport_Click);
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance14.FontData.BoldAsString = "False";
            appearance14.FontData.ItalicAsString = "False";
            appearance14.FontData.Name = "Arial";
            appearance14.FontData.SizeInPoints = 9.75F;
            appearance14.FontData.StrikeoutAsString = "False";
            appearance14.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel1.Appearance = appearance14;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(80, 80);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(280, 56);
            this.ultraFormattedLinkLabel1.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 33;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            this.ultraFormattedLinkLabel1.Click += new System.EventHandler(this.btnCropReport_Click);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 96);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 633;
            this.dialogSectionHeader1.Title = "Crops";
            // 
            // pnlAnalysis
            // 
            this.pnlAnalysis.Controls.Add(this.btnFieldHistory);
            this.pnlAnalysis.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlAnalysis.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAnalysis.Location = new System.Drawing.Point(0, 24);
            this.pnlAnalysis.Name = "pnlAnalysis";
            this.pnlAnalysis.Size = new System.Drawing.Size(368, 72);
            this.pnlAnalysis.TabIndex = 625;
            // 
            // btnFieldHistory
            // 
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFieldHistory.Appearance = appearance15;
            this.btnFieldHistory.ImageSize = new System.Drawing.Size(48, 48);
            this.btnFieldHistory.Location = new System.Drawing.Point(16, 8);
            this.btnFieldHistory.Name = "btnFieldHistory";
            this.btnFieldHistory.Size = new System.Drawing.Size(56, 56);
            this.btnFieldHistory.TabIndex = 30;
            this.btnFieldHistory.Click += new System.EventHandler(this.btnFieldHistory_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.ItalicAsString = "False";
            appearance16.FontData.Name = "Arial";
            appearance16.FontData.SizeInPoints = 9.75F;
            appearance16.FontData.StrikeoutAsString = "False";
            appearance16.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel2.Appearance = appearance16;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(80, 8);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(280, 56);
            this.ultraFormattedLinkLabel2.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel2.TabIndex = 29;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            this.ultraFormattedLinkLabel2.Click += new System.EventHandler(this.btnFieldHistory_Click);
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader10.TabIndex = 622;
            this.dialogSectionHeader10.Title = "Fields";
            this.dialogSectionHeader10.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panel3);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl3.Controls.Add(this.panel1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(734, 404);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dialogSectionHeader5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(369, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(365, 404);
            this.panel3.TabIndex = 680;
            this.panel3.Tag = "1";
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(365, 24);
            this.dialogSectionHeader5.TabIndex = 627;
            this.dialogSectionHeader5.Title = "";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 404);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 679;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlWeightReports);
            this.panel1.Controls.Add(this.dialogSectionHeader4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 404);
            this.panel1.TabIndex = 675;
            this.panel1.Tag = "1";
            // 
            // pnlWeightReports
            // 
            this.pnlWeightReports.Controls.Add(this.btnNvzFieldRecords2);
            this.pnlWeightReports.Controls.Add(this.ultraFormattedLinkLabel4);
            this.pnlWeightReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWeightReports.Location = new System.Drawing.Point(0, 24);
            this.pnlWeightReports.Name = "pnlWeightReports";
            this.pnlWeightReports.Size = new System.Drawing.Size(368, 256);
            this.pnlWeightReports.TabIndex = 625;
            // 
            // btnNvzFieldRecords2
            // 
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnNvzFieldRecords2.Appearance = appearance17;
            this.btnNvzFieldRecords2.ImageSize = new System.Drawing.Size(48, 48);
            this.btnNvzFieldRecords2.Location = new System.Drawing.Point(16, 8);
            this.btnNvzFieldRecords2.Name = "btnNvzFieldRecords2";
            this.btnNvzFieldRecords2.Size = new System.Drawing.Size(56, 56);
            this.btnNvzFieldRecords2.TabIndex = 36;
            this.btnNvzFieldRecords2.Click += new System.EventHandler(this.btnNvzFieldRecords_Click);
            // 
            // ultraFormattedLinkLabel4
            // 
            appearance18.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance18.FontData.BoldAsString = "False";
            appearance18.FontData.ItalicAsString = "False";
            appearance18.FontData.Name = "Arial";
            appearance18.FontData.SizeInPoints = 9.75F;
            appearance18.FontData.StrikeoutAsString = "False";
            appearance18.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel4.Appearance = appearance18;
            this.ultraFormattedLinkLabel4.Location = new System.Drawing.Point(88, 8);
            this.ultraFormattedLinkLabel4.Name = "ultraFormattedLinkLabel4";
            this.ultraFormattedLinkLabel4.Size = new System.Drawing.Size(264, 56);
            this.ultraFormattedLinkLabel4.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel4.TabIndex = 35;
            this.ultraFormattedLinkLabel4.TabStop = true;
            this.ultraFormattedLinkLabel4.Value = resources.GetString("ultraFormattedLinkLabel4.Value");
            this.ultraFormattedLinkLabel4.Click += new System.EventHandler(this.btnNvzFieldRecords_Click);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 622;
            this.dialogSectionHeader4.Title = "Nitrate Vulnerable Zone";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(734, 387);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(738, 431);
            this.tbcTabs.StyleSetName = "PrintScreen";
            this.tbcTabs.TabIndex = 678;
            ultraTab1.Key = "Reports";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Reports";
            ultraTab2.Key = "Nvz";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "NVZ";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(734, 404);
            // 
            // frmReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(738, 527);
            this.Controls.Add(this.tbcTabs);
            this.Name = "frmReport";
            this.SaveText = "";
            this.ShowSettings = true;
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Land;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlFinancialIncome.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlGenealogy.ResumeLayout(false);
            this.pnlFinancialCosts.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlAnalysis.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlWeightReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFinancialIncome;
        private System.Windows.Forms.Panel pnlGenealogy;
        private ValraLin.Controls.Buttons.ImageButton btnTreatmentSummary;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private System.Windows.Forms.Panel pnlFinancialCosts;
        private System.Windows.Forms.Panel pnlAnalysis;
        private ValraLin.Controls.Buttons.ImageButton btnFieldHistory;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel lblFinancialCentre;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlWeightReports;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private System.Windows.Forms.Panel panel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel2;
        private ValraLin.Controls.Buttons.ImageButton btnCropReport;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Buttons.ImageButton btnNvzFieldRecords;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private ValraLin.Controls.Buttons.ImageButton btnNvzFieldRecords2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        private ValraLin.Controls.Buttons.ImageButton btnCropDistribution;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel6;
        private ValraLin.Controls.Buttons.ImageButton btnRunningCosts;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel7;
        private System.Windows.Forms.Panel panel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.Buttons.ImageButton btnGrossMarginReport;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel8;
        private ValraLin.Controls.Buttons.ImageButton btnNutrientReport;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel9;
    }
}
