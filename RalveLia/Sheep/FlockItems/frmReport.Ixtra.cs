/*
 * Lays out the flock report picker as a two-tab control: a "Reports" tab with Official and
 * Management sections in a left column and Analytical Reports in a right column, and a "Medical"
 * tab with one section. Each report is a 56x56 image button paired with a formatted link label
 * whose text is loaded from the form's resources. Both controls in a pair are wired to the same
 * click handler, so clicking either one picks the same report. Layout is suspended on the
 * containers before their properties are set and resumed at the end, so docking is worked out
 * once.
 */
namespace RalveLia.Sheep.FlockItems
{
    partial class frmReport
    {
        #region Infrastructure

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Right column of the Reports tab; its Fill dock takes whatever width the two Left-docked
        /// controls leave.
        /// </summary>
        private System.Windows.Forms.Panel pnlFinancialIncome;

        private System.Windows.Forms.Panel pnlGenealogy;

        private ValraLin.Controls.Buttons.ImageButton btnManagementRecord;

        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel5;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;

        private System.Windows.Forms.Panel pnlFinancialCosts;

        private System.Windows.Forms.Panel pnlManagement;

        private ValraLin.Controls.Buttons.ImageButton btnProfitAnalysis;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;

        private ValraLin.Controls.Buttons.ImageButton btnOnFarmAt;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;

        private System.Windows.Forms.Panel pnlOfficial;

        private ValraLin.Controls.Buttons.ImageButton btnHoldingRegister;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;

        /// <summary>
        /// The tab control that hosts both tab pages; it is protected rather than private.
        /// </summary>
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;

        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;

        private Infragistics.Win.Misc.UltraLabel lblFinancialCentre;

        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;

        private System.Windows.Forms.Panel panel6;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;

        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Panel panel5;

        private ValraLin.Controls.Buttons.ImageButton btnMedicineBook;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel16;

        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.Buttons.ImageButton btnDeadLamb;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        private ValraLin.Controls.Buttons.ImageButton btnSheepSummary;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel6;

        #endregion Infrastructure

        #region InitializeComponent
        /// <summary>
        /// Docking depends on the order controls are added, because the last control added docks
        /// first. On the Reports tab, pnlFinancialCosts docks Left at x 0 with width 368. The
        /// 1-pixel divider follows at x 368. pnlFinancialIncome then fills from x 369, which gives
        /// it a width of 734 - 369 = 365. The Medical tab repeats this order with panel2,
        /// ultraLabel2 and panel6.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlFinancialIncome = new System.Windows.Forms.Panel();
            this.pnlGenealogy = new System.Windows.Forms.Panel();
            this.btnSheepSummary = new ValraLin.Controls.Buttons.ImageButton();
            this.btnProfitAnalysis = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel6 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.lblFinancialCentre = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFinancialCosts = new System.Windows.Forms.Panel();
            this.pnlManagement = new System.Windows.Forms.Panel();
            this.btnDeadLamb = new ValraLin.Controls.Buttons.ImageButton();
            this.btnOnFarmAt = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnManagementRecord = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel5 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlOfficial = new System.Windows.Forms.Panel();
            this.btnHoldingRegister = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnMedicineBook = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraFormattedLinkLabel16 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlFinancialIncome.SuspendLayout();
            this.pnlGenealogy.SuspendLayout();
            this.pnlFinancialCosts.SuspendLayout();
            this.pnlManagement.SuspendLayout();
            this.pnlOfficial.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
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
            this.pnlFinancialIncome.Controls.Add(this.pnlGenealogy);
            this.pnlFinancialIncome.Controls.Add(this.dialogSectionHeader13);
            this.pnlFinancialIncome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFinancialIncome.Location = new System.Drawing.Point(369, 0);
            this.pnlFinancialIncome.Name = "pnlFinancialIncome";
            this.pnlFinancialIncome.Size = new System.Drawing.Size(365, 404);
            this.pnlFinancialIncome.TabIndex = 676;
            this.pnlFinancialIncome.Tag = "1";
            // 
            // pnlGenealogy
            // 
            this.pnlGenealogy.Controls.Add(this.btnSheepSummary);
            this.pnlGenealogy.Controls.Add(this.btnProfitAnalysis);
            this.pnlGenealogy.Controls.Add(this.ultraFormattedLinkLabel6);
            this.pnlGenealogy.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlGenealogy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGenealogy.Location = new System.Drawing.Point(0, 24);
            this.pnlGenealogy.Name = "pnlGenealogy";
            this.pnlGenealogy.Size = new System.Drawing.Size(365, 176);
            this.pnlGenealogy.TabIndex = 628;
            // 
            // btnSheepSummary
            // 
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSheepSummary.Appearance = appearance13;
            this.btnSheepSummary.ImageSize = new System.Drawing.Size(48, 48);
            this.btnSheepSummary.Location = new System.Drawing.Point(16, 72);
            this.btnSheepSummary.Name = "btnSheepSummary";
            this.btnSheepSummary.Size = new System.Drawing.Size(56, 56);
            this.btnSheepSummary.TabIndex = 32;
            this.btnSheepSummary.Click += new System.EventHandler(this.btnSheepSummary_Click);
            // 
            // btnProfitAnalysis
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnProfitAnalysis.Appearance = appearance14;
            this.btnProfitAnalysis.ImageSize = new System.Drawing.Size(48, 48);
            this.btnProfitAnalysis.Location = new System.Drawing.Point(15, 8);
            this.btnProfitAnalysis.Name = "btnProfitAnalysis";
            this.btnProfitAnalysis.Size = new System.Drawing.Size(56, 56);
            this.btnProfitAnalysis.TabIndex = 32;
            this.btnProfitAnalysis.Click += new System.EventHandler(this.btnProfitAnalysis_Click);
            // 
            // ultraFormattedLinkLabel6
            // 
            appearance27.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance27.FontData.BoldAsString = "False";
            appearance27.FontData.ItalicAsString = "False";
            appearance27.FontData.Name = "Arial";
            appearance27.FontData.SizeInPoints = 9.75F;
            appearance27.FontData.StrikeoutAsString = "False";
            appearance27.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel6.Appearance = appearance27;
            this.ultraFormattedLinkLabel6.Location = new System.Drawing.Point(88, 72);
            this.ultraFormattedLinkLabel6.Name = "ultraFormattedLinkLabel6";
            this.ultraFormattedLinkLabel6.Size = new System.Drawing.Size(264, 56);
            this.ultraFormattedLinkLabel6.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel6.TabIndex = 31;
            this.ultraFormattedLinkLabel6.TabStop = true;
            this.ultraFormattedLinkLabel6.Value = resources.GetString("ultraFormattedLinkLabel6.Value");
            this.ultraFormattedLinkLabel6.Click += new System.EventHandler(this.btnSheepSummary_Click);
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance12.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.ItalicAsString = "False";
            appearance12.FontData.Name = "Arial";
            appearance12.FontData.SizeInPoints = 9.75F;
            appearance12.FontData.StrikeoutAsString = "False";
            appearance12.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel3.Appearance = appearance12;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(87, 8);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(264, 56);
            this.ultraFormattedLinkLabel3.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel3.TabIndex = 31;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
            this.ultraFormattedLinkLabel3.Click += new System.EventHandler(this.btnProfitAnalysis_Click);
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(365, 24);
            this.dialogSectionHeader13.TabIndex = 627;
            this.dialogSectionHeader13.Title = "Analytical Reports";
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
            this.pnlFinancialCosts.Controls.Add(this.pnlManagement);
            this.pnlFinancialCosts.Controls.Add(this.dialogSectionHeader1);
            this.pnlFinancialCosts.Controls.Add(this.pnlOfficial);
            this.pnlFinancialCosts.Controls.Add(this.dialogSectionHeader10);
            this.pnlFinancialCosts.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFinancialCosts.Location = new System.Drawing.Point(0, 0);
            this.pnlFinancialCosts.Name = "pnlFinancialCosts";
            this.pnlFinancialCosts.Size = new System.Drawing.Size(368, 404);
            this.pnlFinancialCosts.TabIndex = 674;
            this.pnlFinancialCosts.Tag = "1";
            // 
            // pnlManagement
            // 
            this.pnlManagement.Controls.Add(this.btnDeadLamb);
            this.pnlManagement.Controls.Add(this.btnOnFarmAt);
            this.pnlManagement.Controls.Add(this.ultraFormattedLinkLabel4);
            this.pnlManagement.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlManagement.Controls.Add(this.btnManagementRecord);
            this.pnlManagement.Controls.Add(this.ultraFormattedLinkLabel5);
            this.pnlManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlManagement.Location = new System.Drawing.Point(0, 120);
            this.pnlManagement.Name = "pnlManagement";
            this.pnlManagement.Size = new System.Drawing.Size(368, 200);
            this.pnlManagement.TabIndex = 625;
            // 
            // btnDeadLamb
            // 
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDeadLamb.Appearance = appearance26;
            this.btnDeadLamb.ImageSize = new System.Drawing.Size(48, 48);
            this.btnDeadLamb.Location = new System.Drawing.Point(16, 136);
            this.btnDeadLamb.Name = "btnDeadLamb";
            this.btnDeadLamb.Size = new System.Drawing.Size(56, 56);
            this.btnDeadLamb.TabIndex = 30;
            this.btnDeadLamb.Click += new System.EventHandler(this.btnDeadLamb_Click);
            // 
            // btnOnFarmAt
            // 
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance42.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOnFarmAt.Appearance = appearance42;
            this.btnOnFarmAt.ImageSize = new System.Drawing.Size(48, 48);
            this.btnOnFarmAt.Location = new System.Drawing.Point(16, 72);
            this.btnOnFarmAt.Name = "btnOnFarmAt";
            this.btnOnFarmAt.Size = new System.Drawing.Size(56, 56);
            this.btnOnFarmAt.TabIndex = 30;
            this.btnOnFarmAt.Click += new System.EventHandler(this.btnOnFarmAt_Click);
            // 
            // ultraFormattedLinkLabel4
            // 
            appearance49.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance49.FontData.BoldAsString = "False";
            appearance49.FontData.ItalicAsString = "False";
            appearance49.FontData.Name = "Arial";
            appearance49.FontData.SizeInPoints = 9.75F;
            appearance49.FontData.StrikeoutAsString = "False";
            appearance49.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel4.Appearance = appearance49;
            this.ultraFormattedLinkLabel4.Location = new System.Drawing.Point(96, 136);
            this.ultraFormattedLinkLabel4.Name = "ultraFormattedLinkLabel4";
            this.ultraFormattedLinkLabel4.Size = new System.Drawing.Size(248, 56);
            this.ultraFormattedLinkLabel4.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel4.TabIndex = 29;
            this.ultraFormattedLinkLabel4.TabStop = true;
            this.ultraFormattedLinkLabel4.Value = resources.GetString("ultraFormattedLinkLabel4.Value");
            this.ultraFormattedLinkLabel4.Click += new System.EventHandler(this.btnDeadLamb_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance40.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance40.FontData.BoldAsString = "False";
            appearance40.FontData.ItalicAsString = "False";
            appearance40.FontData.Name = "Arial";
            appearance40.FontData.SizeInPoints = 9.75F;
            appearance40.FontData.StrikeoutAsString = "False";
            appearance40.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel2.Appearance = appearance40;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(88, 72);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(264, 56);
            this.ultraFormattedLinkLabel2.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel2.TabIndex = 29;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            this.ultraFormattedLinkLabel2.Click += new System.EventHandler(this.btnOnFarmAt_Click);
            // 
            // btnManagementRecord
            // 
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnManagementRecord.Appearance = appearance21;
            this.btnManagementRecord.ImageSize = new System.Drawing.Size(48, 48);
            this.btnManagementRecord.Location = new System.Drawing.Point(16, 8);
            this.btnManagementRecord.Name = "btnManagementRecord";
            this.btnManagementRecord.Size = new System.Drawing.Size(56, 56);
            this.btnManagementRecord.TabIndex = 30;
            this.btnManagementRecord.Click += new System.EventHandler(this.btnManagementRecord_Click);
            // 
            // ultraFormattedLinkLabel5
            // 
            appearance52.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance52.FontData.BoldAsString = "False";
            appearance52.FontData.ItalicAsString = "False";
            appearance52.FontData.Name = "Arial";
            appearance52.FontData.SizeInPoints = 9.75F;
            appearance52.FontData.StrikeoutAsString = "False";
            appearance52.FontData.UnderlineAsString = "False";
            this.ultraFormattedLinkLabel5.Appearance = appearance52;
            this.ultraFormattedLinkLabel5.Location = new System.Drawing.Point(88, 8);
            this.ultraFormattedLinkLabel5.Name = "ultraFormattedLinkLabel5";
            this.ultraFormattedLinkLabel5.Size = new System.Drawing.Size(264, 56);
            this.ultraFormattedLinkLabel5.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel5.TabIndex = 29;
            this.ultraFormattedLinkLabel5.TabStop = true;
            this.ultraFormattedLinkLabel5.Value = resources.GetString("ultraFormattedLinkLabel5.Value");
            this.ultraFormattedLinkLabel5.Click += new System.EventHandler(this.btnManagementRecord_Click);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 96);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Management Reports";
            // 
            // pnlOfficial
            // 
            this.pnlOfficial.Controls.Add(this.btnHoldingRegister);
            this.pnlOfficial.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlOfficial.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOfficial.Location = new System.Drawing.Point(0, 24);
            this.pnlOfficial.Name = "pnlOfficial";
            this.pnlOfficial.Size = new System.Drawing.Size(368, 72);
            this.pnlOfficial.TabIndex = 623;
            // 
            // btnHoldingRegister
            // 
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHoldingRegister.Appearance = appearance20;
            this.btnHoldingRegister.ImageSize = new System.Drawing.Size(48, 48);
            this.btnHoldingRegister.Location = new System.Drawing.Point(16, 8);
            this.btnHoldingRegister.Name = "btnHoldingRegister";
            this.btnHoldingRegister.Size = new System.Drawing.Size(56, 56);
            this.btnHoldingRegister.TabIndex = 30;
            this.btnHoldingRegister.Click += new System.EventHandler(this.btnHoldingRegister_Click);
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance50.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance50.FontData.Name = "Arial";
            appearance50.FontData.SizeInPoints = 9.75F;
            appearance50.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance50;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(88, 8);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(264, 56);
            this.ultraFormattedLinkLabel1.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 29;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            this.ultraFormattedLinkLabel1.Click += new System.EventHandler(this.btnHoldingRegister_Click);
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader10.TabIndex = 622;
            this.dialogSectionHeader10.Title = "Official";
            this.dialogSectionHeader10.TopLine = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.panel6);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl4.Controls.Add(this.panel2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(734, 404);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dialogSectionHeader7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(369, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(365, 404);
            this.panel6.TabIndex = 682;
            this.panel6.Tag = "1";
            // 
            // dialogSectionHeader7
            // 
            this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(365, 24);
            this.dialogSectionHeader7.TabIndex = 627;
            this.dialogSectionHeader7.Title = "";
            this.dialogSectionHeader7.TopLine = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 404);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 681;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.dialogSectionHeader6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 404);
            this.panel2.TabIndex = 675;
            this.panel2.Tag = "1";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnMedicineBook);
            this.panel5.Controls.Add(this.ultraFormattedLinkLabel16);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(368, 72);
            this.panel5.TabIndex = 623;
            // 
            // btnMedicineBook
            // 
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnMedicineBook.Appearance = appearance33;
            this.btnMedicineBook.ImageSize = new System.Drawing.Size(48, 48);
            this.btnMedicineBook.Location = new System.Drawing.Point(16, 8);
            this.btnMedicineBook.Name = "btnMedicineBook";
            this.btnMedicineBook.Size = new System.Drawing.Size(56, 56);
            this.btnMedicineBook.TabIndex = 30;
            this.btnMedicineBook.Click += new System.EventHandler(this.btnMedicineBook_Click);
            // 
            // ultraFormattedLinkLabel16
            // 
            appearance53.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance53.FontData.Name = "Arial";
            appearance53.FontData.SizeInPoints = 9.75F;
            appearance53.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel16.Appearance = appearance53;
            this.ultraFormattedLinkLabel16.Location = new System.Drawing.Point(88, 8);
            this.ultraFormattedLinkLabel16.Name = "ultraFormattedLinkLabel16";
            this.ultraFormattedLinkLabel16.Size = new System.Drawing.Size(264, 56);
            this.ultraFormattedLinkLabel16.StyleSetName = "TitleDescriptionLabel";
            this.ultraFormattedLinkLabel16.TabIndex = 29;
            this.ultraFormattedLinkLabel16.TabStop = true;
            this.ultraFormattedLinkLabel16.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel16.Value = resources.GetString("ultraFormattedLinkLabel16.Value");
            this.ultraFormattedLinkLabel16.Click += new System.EventHandler(this.btnMedicineBook_Click);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 622;
            this.dialogSectionHeader6.Title = "Official";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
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
            ultraTab2.Key = "Medical";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Medical";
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
            // frmReports
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(738, 527);
            this.Controls.Add(this.tbcTabs);
            this.Name = "frmReports";
            this.SaveText = "";
            this.ShowSettings = true;
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.MidGreen;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlFinancialIncome.ResumeLayout(false);
            this.pnlGenealogy.ResumeLayout(false);
            this.pnlFinancialCosts.ResumeLayout(false);
            this.pnlManagement.ResumeLayout(false);
            this.pnlOfficial.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
    }
}
