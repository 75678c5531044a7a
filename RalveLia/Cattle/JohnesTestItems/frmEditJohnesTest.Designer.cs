namespace RalveLia.Cattle.JohnesTestItems
{
    partial class frmEditJohnesTest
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

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Optical Density", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Optical Density Percentage", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Positive Optical Density", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Negative Optical Density", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.pnlTest = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTestReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddTestType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTestType = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTestDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblTestDate = new Infragistics.Win.Misc.UltraLabel();
            this.pnlResults = new Infragistics.Win.Misc.UltraPanel();
            this.ddTestResult = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTestResult = new Infragistics.Win.Misc.UltraLabel();
            this.numPercentOd = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numOpticalDensity = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numNegativeOd = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numPositiveOd = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.pnlTest.ClientArea.SuspendLayout();
            this.pnlTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).BeginInit();
            this.pnlResults.ClientArea.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetails);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Notes";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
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
            this.pnlNotes.Title1 = "Test notes";
            this.pnlNotes.Title2 = "Animal notes";
            this.pnlNotes.TopVisible = false;
            // 
            // pnlTest
            // 
            // 
            // pnlTest.ClientArea
            // 
            this.pnlTest.ClientArea.Controls.Add(this.ultraLabel33);
            this.pnlTest.ClientArea.Controls.Add(this.txtTestReference);
            this.pnlTest.ClientArea.Controls.Add(this.ddTestType);
            this.pnlTest.ClientArea.Controls.Add(this.lblTestType);
            this.pnlTest.ClientArea.Controls.Add(this.dtpTestDate);
            this.pnlTest.ClientArea.Controls.Add(this.lblTestDate);
            this.pnlTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTest.Location = new System.Drawing.Point(0, 24);
            this.pnlTest.Name = "pnlTest";
            this.pnlTest.Size = new System.Drawing.Size(362, 88);
            this.pnlTest.StyleSetName = "DialogPanel";
            this.pnlTest.TabIndex = 1;
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 652;
            this.ultraLabel33.Text = "Test Reference:";
            // 
            // txtTestReference
            // 
            this.txtTestReference.AutoSize = false;
            this.txtTestReference.Location = new System.Drawing.Point(128, 56);
            this.txtTestReference.MaxLength = 50;
            this.txtTestReference.Name = "txtTestReference";
            this.txtTestReference.Size = new System.Drawing.Size(200, 23);
            this.txtTestReference.TabIndex = 3;
            this.txtTestReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddTestType
            // 
            this.ddTestType.AutoSize = false;
            this.ddTestType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddTestType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTestType.Location = new System.Drawing.Point(128, 32);
            this.ddTestType.Name = "ddTestType";
            this.ddTestType.Size = new System.Drawing.Size(200, 23);
            this.ddTestType.TabIndex = 2;
            this.ddTestType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTestType.Validating += new System.ComponentModel.CancelEventHandler(this.ddTestType_Validating);
            // 
            // lblTestType
            // 
            this.lblTestType.Location = new System.Drawing.Point(0, 32);
            this.lblTestType.Name = "lblTestType";
            this.lblTestType.Size = new System.Drawing.Size(120, 23);
            this.lblTestType.StyleSetName = "MandatoryLabel";
            this.lblTestType.TabIndex = 655;
            this.lblTestType.Text = "Test Type:";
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
            // pnlResults
            // 
            // 
            // pnlResults.ClientArea
            // 
            this.pnlResults.ClientArea.Controls.Add(this.ddTestResult);
            this.pnlResults.ClientArea.Controls.Add(this.lblTestResult);
            this.pnlResults.ClientArea.Controls.Add(this.numPercentOd);
            this.pnlResults.ClientArea.Controls.Add(this.numOpticalDensity);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlResults.ClientArea.Controls.Add(this.numNegativeOd);
            this.pnlResults.ClientArea.Controls.Add(this.numPositiveOd);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlResults.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlResults.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResults.Location = new System.Drawing.Point(0, 112);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(362, 160);
            this.pnlResults.StyleSetName = "DialogPanel";
            this.pnlResults.TabIndex = 2;
            // 
            // ddTestResult
            // 
            this.ddTestResult.AutoSize = false;
            this.ddTestResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddTestResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTestResult.Location = new System.Drawing.Point(128, 128);
            this.ddTestResult.Name = "ddTestResult";
            this.ddTestResult.Size = new System.Drawing.Size(200, 23);
            this.ddTestResult.TabIndex = 5;
            this.ddTestResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTestResult.Validating += new System.ComponentModel.CancelEventHandler(this.ddTestResult_Validating);
            // 
            // lblTestResult
            // 
            this.lblTestResult.Location = new System.Drawing.Point(0, 128);
            this.lblTestResult.Name = "lblTestResult";
            this.lblTestResult.Size = new System.Drawing.Size(120, 23);
            this.lblTestResult.StyleSetName = "MandatoryLabel";
            this.lblTestResult.TabIndex = 666;
            this.lblTestResult.Text = "Test Result:";
            // 
            // numPercentOd
            // 
            this.numPercentOd.Location = new System.Drawing.Point(128, 104);
            this.numPercentOd.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.numPercentOd.Name = "numPercentOd";
            this.numPercentOd.Size = new System.Drawing.Size(200, 23);
            this.numPercentOd.TabIndex = 4;
            this.numPercentOd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numOpticalDensity
            // 
            this.numOpticalDensity.DecimalLength = 3;
            this.numOpticalDensity.Location = new System.Drawing.Point(128, 80);
            this.numOpticalDensity.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numOpticalDensity.Name = "numOpticalDensity";
            this.numOpticalDensity.Size = new System.Drawing.Size(200, 23);
            this.numOpticalDensity.TabIndex = 3;
            this.numOpticalDensity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 663;
            this.ultraLabel4.Text = "OD:";
            ultraToolTipInfo1.ToolTipText = "Optical Density";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel4, ultraToolTipInfo1);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 661;
            this.ultraLabel5.Text = "OD %:";
            ultraToolTipInfo2.ToolTipText = "Optical Density Percentage";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel5, ultraToolTipInfo2);
            // 
            // numNegativeOd
            // 
            this.numNegativeOd.DecimalLength = 3;
            this.numNegativeOd.Location = new System.Drawing.Point(128, 56);
            this.numNegativeOd.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numNegativeOd.Name = "numNegativeOd";
            this.numNegativeOd.Size = new System.Drawing.Size(200, 23);
            this.numNegativeOd.TabIndex = 2;
            this.numNegativeOd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPositiveOd
            // 
            this.numPositiveOd.DecimalLength = 3;
            this.numPositiveOd.Location = new System.Drawing.Point(128, 32);
            this.numPositiveOd.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numPositiveOd.Name = "numPositiveOd";
            this.numPositiveOd.Size = new System.Drawing.Size(200, 23);
            this.numPositiveOd.TabIndex = 1;
            this.numPositiveOd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 659;
            this.ultraLabel3.Text = "OD+:";
            ultraToolTipInfo3.ToolTipText = "Positive Optical Density";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel3, ultraToolTipInfo3);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 657;
            this.ultraLabel1.Text = "OD-:";
            ultraToolTipInfo4.ToolTipText = "Negative Optical Density";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel1, ultraToolTipInfo4);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader1.TabIndex = 653;
            this.dialogSectionHeader1.Title = "Results";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlResults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlTest);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(362, 387);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 651;
            this.hdrPedigree.Title = "Test details";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.ClientArea.Controls.Add(this.numTemperature);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel41);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.numWeight);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 272);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(362, 88);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 3;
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
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 655;
            this.ultraLabel2.Text = "Temperature:";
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
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader2.TabIndex = 656;
            this.dialogSectionHeader2.Title = "Weight";
            // 
            // frmEditJohnesTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditJohnesTest";
            this.Text = "View/Edit Johne's Test";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlTest.ClientArea.ResumeLayout(false);
            this.pnlTest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTestReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).EndInit();
            this.pnlResults.ClientArea.ResumeLayout(false);
            this.pnlResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel pnlTest;
        private ValraLin.Controls.Editors.DateEditor dtpTestDate;
        private Infragistics.Win.Misc.UltraLabel lblTestDate;
        private ValraLin.Panels.NotesDouble pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlResults;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestType;
        private Infragistics.Win.Misc.UltraLabel lblTestType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestReference;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestResult;
        private Infragistics.Win.Misc.UltraLabel lblTestResult;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPercentOd;
        private ValraLin.Controls.NumberEditors.PaddedEditor numOpticalDensity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNegativeOd;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPositiveOd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
    }
}
