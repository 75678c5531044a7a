using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts.Enums;

namespace RalveLia.Cattle.TbTestItems
{
    partial class frmEditTbTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find medicine", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ddTestMethod = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTestType = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTestDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblTestDate = new Infragistics.Win.Misc.UltraLabel();
            this.ddVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblMedicineName = new Infragistics.Win.Misc.UltraLabel();
            this.picFindMedicine = new ValraLin.Controls.Buttons.FindButton();
            this.lblVet = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlMeasurementsA = new System.Windows.Forms.Panel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.numAvian = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numBovine = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.ddTestResult = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTestResult = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlMeasurementsB = new System.Windows.Forms.Panel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.numAvian2 = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numBovine2 = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlAdminstration = new System.Windows.Forms.Panel();
            this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).BeginInit();
            this.pnlMeasurementsA.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).BeginInit();
            this.pnlMeasurementsB.SuspendLayout();
            this.pnlAdminstration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(362, 427);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlResults);
            this.ultraTabPageControl1.Controls.Add(this.pnlMeasurementsB);
            this.ultraTabPageControl1.Controls.Add(this.pnlMeasurementsA);
            this.ultraTabPageControl1.Controls.Add(this.panel3);
            this.ultraTabPageControl1.Controls.Add(this.pnlAdminstration);
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(362, 427);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Size = new System.Drawing.Size(366, 454);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Additional";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Additional";
            ultraTab2.Key = "Notes";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 502);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 427);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numTemperature);
            this.panel1.Controls.Add(this.dialogSectionHeader3);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel41);
            this.panel1.Controls.Add(this.numWeight);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(362, 88);
            this.panel1.TabIndex = 100;
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(128, 56);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 2;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader3.TabIndex = 653;
            this.dialogSectionHeader3.Title = "Additional details";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 655;
            this.ultraLabel3.Text = "Temperature:";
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
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 32);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 1;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 427);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 427);
            this.pnlNotes.TabIndex = 0;
            this.pnlNotes.Title1 = "Test notes";
            this.pnlNotes.Title2 = "Animal notes";
            this.pnlNotes.TopVisible = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.ddTestMethod);
            this.panel8.Controls.Add(this.lblTestType);
            this.panel8.Controls.Add(this.dtpTestDate);
            this.panel8.Controls.Add(this.lblTestDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 56);
            this.panel8.TabIndex = 1;
            // 
            // ddTestMethod
            // 
            this.ddTestMethod.AutoSize = false;
            this.ddTestMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTestMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddTestMethod.Location = new System.Drawing.Point(128, 32);
            this.ddTestMethod.Name = "ddTestMethod";
            this.ddTestMethod.Size = new System.Drawing.Size(200, 23);
            this.ddTestMethod.TabIndex = 2;
            this.ddTestMethod.ValueChanged += new System.EventHandler(this.ddTestMethod_ValueChanged);
            this.ddTestMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTestMethod.Validating += new System.ComponentModel.CancelEventHandler(this.ddTestType_Validating);
            // 
            // lblTestType
            // 
            this.lblTestType.Location = new System.Drawing.Point(0, 32);
            this.lblTestType.Name = "lblTestType";
            this.lblTestType.Size = new System.Drawing.Size(120, 23);
            this.lblTestType.StyleSetName = "MandatoryLabel";
            this.lblTestType.TabIndex = 652;
            this.lblTestType.Text = "Test Method:";
            // 
            // dtpTestDate
            // 
            this.dtpTestDate.AutoSize = false;
            this.dtpTestDate.DateButtons.Add(dateButton1);
            this.dtpTestDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTestDate.Location = new System.Drawing.Point(128, 8);
            this.dtpTestDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpTestDate.Name = "dtpTestDate";
            this.dtpTestDate.NonAutoSizeHeight = 23;
            this.dtpTestDate.Size = new System.Drawing.Size(200, 23);
            this.dtpTestDate.TabIndex = 1;
            this.dtpTestDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpTestDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpTestDate_Validating);
            // 
            // lblTestDate
            // 
            this.lblTestDate.Location = new System.Drawing.Point(0, 8);
            this.lblTestDate.Name = "lblTestDate";
            this.lblTestDate.Size = new System.Drawing.Size(120, 23);
            this.lblTestDate.StyleSetName = "MandatoryLabel";
            this.lblTestDate.TabIndex = 587;
            this.lblTestDate.Text = "Test Date:";
            // 
            // ddVet
            // 
            this.ddVet.Location = new System.Drawing.Point(128, 72);
            this.ddVet.Name = "ddVet";
            this.ddVet.PersonFilter = PersonDropDown.PersonFilterEnum.Vets;
            this.ddVet.Size = new System.Drawing.Size(232, 23);
            this.ddVet.TabIndex = 3;
            this.ddVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddVet.Validating += new System.ComponentModel.CancelEventHandler(this.ddVet_Validating);
            // 
            // lblMedicineName
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextVAlignAsString = "Middle";
            this.lblMedicineName.Appearance = appearance1;
            this.lblMedicineName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblMedicineName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMedicineName.Location = new System.Drawing.Point(128, 24);
            this.lblMedicineName.Name = "lblMedicineName";
            this.lblMedicineName.Size = new System.Drawing.Size(200, 23);
            this.lblMedicineName.TabIndex = 2;
            this.lblMedicineName.UseAppStyling = false;
            this.lblMedicineName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblMedicineName.WrapText = false;
            // 
            // picFindMedicine
            // 
            this.picFindMedicine.Location = new System.Drawing.Point(336, 24);
            this.picFindMedicine.Name = "picFindMedicine";
            this.picFindMedicine.Size = new System.Drawing.Size(23, 23);
            this.picFindMedicine.TabIndex = 658;
            ultraToolTipInfo1.ToolTipText = "Find medicine";
            this.ToolTipController.SetUltraToolTip(this.picFindMedicine, ultraToolTipInfo1);
            // 
            // lblVet
            // 
            this.lblVet.Location = new System.Drawing.Point(0, 72);
            this.lblVet.Name = "lblVet";
            this.lblVet.Size = new System.Drawing.Size(120, 23);
            this.lblVet.StyleSetName = "MandatoryLabel";
            this.lblVet.TabIndex = 656;
            this.lblVet.Text = "Performed By:";
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 24);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 657;
            this.lblProductName.Text = "Medicine Name:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Test details";
            this.hdrPedigree.TopLine = false;
            // 
            // pnlMeasurementsA
            // 
            this.pnlMeasurementsA.Controls.Add(this.dialogSectionHeader1);
            this.pnlMeasurementsA.Controls.Add(this.numAvian);
            this.pnlMeasurementsA.Controls.Add(this.numBovine);
            this.pnlMeasurementsA.Controls.Add(this.ultraLabel1);
            this.pnlMeasurementsA.Controls.Add(this.ultraLabel2);
            this.pnlMeasurementsA.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMeasurementsA.Location = new System.Drawing.Point(0, 184);
            this.pnlMeasurementsA.Name = "pnlMeasurementsA";
            this.pnlMeasurementsA.Size = new System.Drawing.Size(362, 88);
            this.pnlMeasurementsA.TabIndex = 4;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader1.TabIndex = 653;
            this.dialogSectionHeader1.Title = "Injection Measurements";
            // 
            // numAvian
            // 
            this.numAvian.DecimalLength = 0;
            this.numAvian.Location = new System.Drawing.Point(128, 32);
            this.numAvian.Name = "numAvian";
            this.numAvian.RightText = "mm";
            this.numAvian.Size = new System.Drawing.Size(200, 23);
            this.numAvian.TabIndex = 1;
            this.numAvian.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numBovine
            // 
            this.numBovine.DecimalLength = 0;
            this.numBovine.Location = new System.Drawing.Point(128, 56);
            this.numBovine.Name = "numBovine";
            this.numBovine.RightText = "mm";
            this.numBovine.Size = new System.Drawing.Size(200, 23);
            this.numBovine.TabIndex = 2;
            this.numBovine.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 651;
            this.ultraLabel1.Text = "Bovine:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 587;
            this.ultraLabel2.Text = "Avian:";
            // 
            // pnlResults
            // 
            this.pnlResults.Controls.Add(this.ddTestResult);
            this.pnlResults.Controls.Add(this.lblTestResult);
            this.pnlResults.Controls.Add(this.dialogSectionHeader2);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResults.Location = new System.Drawing.Point(0, 360);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(362, 64);
            this.pnlResults.TabIndex = 6;
            // 
            // ddTestResult
            // 
            this.ddTestResult.AutoSize = false;
            this.ddTestResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTestResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddTestResult.Location = new System.Drawing.Point(128, 32);
            this.ddTestResult.Name = "ddTestResult";
            this.ddTestResult.Size = new System.Drawing.Size(200, 23);
            this.ddTestResult.TabIndex = 1;
            this.ddTestResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTestResult.Validating += new System.ComponentModel.CancelEventHandler(this.ddTestResult_Validating);
            // 
            // lblTestResult
            // 
            this.lblTestResult.Location = new System.Drawing.Point(0, 32);
            this.lblTestResult.Name = "lblTestResult";
            this.lblTestResult.Size = new System.Drawing.Size(120, 23);
            this.lblTestResult.StyleSetName = "MandatoryLabel";
            this.lblTestResult.TabIndex = 655;
            this.lblTestResult.Text = "Test Result:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader2.TabIndex = 653;
            this.dialogSectionHeader2.Title = "Result";
            // 
            // pnlMeasurementsB
            // 
            this.pnlMeasurementsB.Controls.Add(this.dialogSectionHeader4);
            this.pnlMeasurementsB.Controls.Add(this.numAvian2);
            this.pnlMeasurementsB.Controls.Add(this.numBovine2);
            this.pnlMeasurementsB.Controls.Add(this.ultraLabel4);
            this.pnlMeasurementsB.Controls.Add(this.ultraLabel5);
            this.pnlMeasurementsB.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMeasurementsB.Location = new System.Drawing.Point(0, 272);
            this.pnlMeasurementsB.Name = "pnlMeasurementsB";
            this.pnlMeasurementsB.Size = new System.Drawing.Size(362, 88);
            this.pnlMeasurementsB.TabIndex = 5;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader4.TabIndex = 653;
            this.dialogSectionHeader4.Title = "72 Hours Measurements";
            // 
            // numAvian2
            // 
            this.numAvian2.DecimalLength = 0;
            this.numAvian2.Location = new System.Drawing.Point(128, 32);
            this.numAvian2.Name = "numAvian2";
            this.numAvian2.RightText = "mm";
            this.numAvian2.Size = new System.Drawing.Size(200, 23);
            this.numAvian2.TabIndex = 1;
            this.numAvian2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numBovine2
            // 
            this.numBovine2.DecimalLength = 0;
            this.numBovine2.Location = new System.Drawing.Point(128, 56);
            this.numBovine2.Name = "numBovine2";
            this.numBovine2.RightText = "mm";
            this.numBovine2.Size = new System.Drawing.Size(200, 23);
            this.numBovine2.TabIndex = 2;
            this.numBovine2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 651;
            this.ultraLabel4.Text = "Bovine:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 587;
            this.ultraLabel5.Text = "Avian:";
            // 
            // pnlAdminstration
            // 
            this.pnlAdminstration.Controls.Add(this.lblLocation);
            this.pnlAdminstration.Controls.Add(this.lblBatchNumber);
            this.pnlAdminstration.Controls.Add(this.txtBatchNumber);
            this.pnlAdminstration.Controls.Add(this.ddLocation);
            this.pnlAdminstration.Controls.Add(this.ddVet);
            this.pnlAdminstration.Controls.Add(this.lblMedicineName);
            this.pnlAdminstration.Controls.Add(this.lblProductName);
            this.pnlAdminstration.Controls.Add(this.picFindMedicine);
            this.pnlAdminstration.Controls.Add(this.lblVet);
            this.pnlAdminstration.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdminstration.Location = new System.Drawing.Point(0, 80);
            this.pnlAdminstration.Name = "pnlAdminstration";
            this.pnlAdminstration.Size = new System.Drawing.Size(362, 96);
            this.pnlAdminstration.TabIndex = 2;
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 48);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
            this.lblBatchNumber.StyleSetName = "MandatoryLabel";
            this.lblBatchNumber.TabIndex = 663;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(128, 48);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 2;
            this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = LocationFilterCategory.Holdings;
            this.ddLocation.Location = new System.Drawing.Point(128, 0);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 1;
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 176);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(362, 8);
            this.panel3.TabIndex = 3;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(8, 0);
            this.lblLocation.LocationDropDown = this.ddLocation;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 671;
            this.lblLocation.Text = "Location:";
            // 
            // frmEditTbTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 550);
            this.Name = "frmEditTbTest";
            this.Text = "View/Edit TB Test";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTestMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).EndInit();
            this.pnlMeasurementsA.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).EndInit();
            this.pnlMeasurementsB.ResumeLayout(false);
            this.pnlAdminstration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpTestDate;
        private Infragistics.Win.Misc.UltraLabel lblTestDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesDouble pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private System.Windows.Forms.Panel pnlMeasurementsA;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBovine;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAvian;
        private Infragistics.Win.Misc.UltraLabel lblTestType;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestMethod;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private System.Windows.Forms.Panel pnlResults;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestResult;
        private Infragistics.Win.Misc.UltraLabel lblTestResult;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel panel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddVet;
        private Infragistics.Win.Misc.UltraLabel lblMedicineName;
        private ValraLin.Controls.Buttons.FindButton picFindMedicine;
        private Infragistics.Win.Misc.UltraLabel lblVet;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private System.Windows.Forms.Panel pnlMeasurementsB;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAvian2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBovine2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel pnlAdminstration;
        private System.Windows.Forms.Panel panel3;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
    }
}
