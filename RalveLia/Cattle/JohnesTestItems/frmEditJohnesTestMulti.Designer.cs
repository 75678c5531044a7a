#pragma warning disable 1591

namespace RalveLia.Cattle.JohnesTestItems
{
    using ValraLin.Controls;
    
    partial class frmEditJohnesTestMulti
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpTestDate;
        private Infragistics.Win.Misc.UltraLabel lblTestDate;
        private DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private System.Windows.Forms.Panel pnlMeasurements;
        private DialogSectionHeader dialogSectionHeader1;
        private System.Windows.Forms.Panel pnlResults;
        private DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestType;
        private Infragistics.Win.Misc.UltraLabel lblTestType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestReference;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestResult;
        private Infragistics.Win.Misc.UltraLabel lblTestResult;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPercentOd;
        private ValraLin.Controls.NumberEditors.PaddedEditor numOpticalDensity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNegativeOd;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPositiveOd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private RalveLia.Common.Controls.CheckboxEnabler chkTestDate;
        private RalveLia.Common.Controls.CheckboxEnabler chkReference;
        private RalveLia.Common.Controls.CheckboxEnabler chkTestType;
        private RalveLia.Common.Controls.CheckboxEnabler chkTestResult;
        private RalveLia.Common.Controls.CheckboxEnabler chkPercentOd;
        private RalveLia.Common.Controls.CheckboxEnabler chkOpticalDensity;
        private RalveLia.Common.Controls.CheckboxEnabler chkNegativeOd;
        private RalveLia.Common.Controls.CheckboxEnabler chkPositiveOd;
        private RalveLia.Common.Controls.CheckboxEnabler chkTemperature;
        private RalveLia.Common.Controls.CheckboxEnabler chkWeight;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Optical Density", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Optical Density Percentage", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Positive Optical Density", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Negative Optical Density", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.chkReference = new RalveLia.Common.Controls.CheckboxEnabler();
            this.txtTestReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkTestType = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddTestType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.chkTestDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.dtpTestDate = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTestType = new Infragistics.Win.Misc.UltraLabel();
            this.lblTestDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlMeasurements = new System.Windows.Forms.Panel();
            this.chkTestResult = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddTestResult = new ValraLin.Controls.DropDowns.IntDropDown();
            this.chkPercentOd = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numPercentOd = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkOpticalDensity = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numOpticalDensity = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkNegativeOd = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numNegativeOd = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkPositiveOd = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numPositiveOd = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblTestResult = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.chkTemperature = new RalveLia.Common.Controls.CheckboxEnabler();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkWeight = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).BeginInit();
            this.pnlMeasurements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPercentOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpticalDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNegativeOd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPositiveOd)).BeginInit();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(392, 48);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(152, 32);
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
            // panel8
            // 
            this.panel8.Controls.Add(this.chkReference);
            this.panel8.Controls.Add(this.chkTestType);
            this.panel8.Controls.Add(this.chkTestDate);
            this.panel8.Controls.Add(this.ultraLabel33);
            this.panel8.Controls.Add(this.txtTestReference);
            this.panel8.Controls.Add(this.ddTestType);
            this.panel8.Controls.Add(this.lblTestType);
            this.panel8.Controls.Add(this.dtpTestDate);
            this.panel8.Controls.Add(this.lblTestDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(392, 88);
            this.panel8.TabIndex = 1;
            // 
            // chkReference
            // 
            this.chkReference.Checked = true;
            this.chkReference.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReference.Location = new System.Drawing.Point(128, 56);
            this.chkReference.Name = "chkReference";
            this.chkReference.Sibling = this.txtTestReference;
            this.chkReference.Size = new System.Drawing.Size(16, 23);
            this.chkReference.TabIndex = 5;
            this.chkReference.TabStop = false;
            this.chkReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtTestReference
            // 
            this.txtTestReference.AutoSize = false;
            this.txtTestReference.Location = new System.Drawing.Point(152, 56);
            this.txtTestReference.MaxLength = 50;
            this.txtTestReference.Name = "txtTestReference";
            this.txtTestReference.Size = new System.Drawing.Size(200, 23);
            this.txtTestReference.TabIndex = 6;
            this.txtTestReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkTestType
            // 
            this.chkTestType.Checked = true;
            this.chkTestType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestType.Location = new System.Drawing.Point(128, 32);
            this.chkTestType.Name = "chkTestType";
            this.chkTestType.Sibling = this.ddTestType;
            this.chkTestType.Size = new System.Drawing.Size(16, 23);
            this.chkTestType.TabIndex = 3;
            this.chkTestType.TabStop = false;
            this.chkTestType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddTestType
            // 
            this.ddTestType.AutoSize = false;
            this.ddTestType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTestType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTestType.Location = new System.Drawing.Point(152, 32);
            this.ddTestType.Name = "ddTestType";
            this.ddTestType.Size = new System.Drawing.Size(200, 23);
            this.ddTestType.TabIndex = 4;
            this.ddTestType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTestType.Validating += new System.ComponentModel.CancelEventHandler(this.ddTestType_Validating);
            // 
            // chkTestDate
            // 
            this.chkTestDate.Checked = true;
            this.chkTestDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestDate.Location = new System.Drawing.Point(128, 8);
            this.chkTestDate.Name = "chkTestDate";
            this.chkTestDate.Sibling = this.dtpTestDate;
            this.chkTestDate.Size = new System.Drawing.Size(16, 23);
            this.chkTestDate.TabIndex = 1;
            this.chkTestDate.TabStop = false;
            this.chkTestDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpTestDate
            // 
            this.dtpTestDate.AutoSize = false;
            this.dtpTestDate.DateButtons.Add(dateButton1);
            this.dtpTestDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTestDate.Location = new System.Drawing.Point(152, 8);
            this.dtpTestDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpTestDate.Name = "dtpTestDate";
            this.dtpTestDate.NonAutoSizeHeight = 23;
            this.dtpTestDate.Size = new System.Drawing.Size(200, 23);
            this.dtpTestDate.TabIndex = 2;
            this.dtpTestDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // lblTestType
            // 
            this.lblTestType.Location = new System.Drawing.Point(0, 32);
            this.lblTestType.Name = "lblTestType";
            this.lblTestType.Size = new System.Drawing.Size(120, 23);
            this.lblTestType.StyleSetName = "MandatoryLabel";
            this.lblTestType.TabIndex = 655;
            this.lblTestType.Text = "Test Type:";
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
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(392, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Test details";
            // 
            // pnlMeasurements
            // 
            this.pnlMeasurements.Controls.Add(this.chkTestResult);
            this.pnlMeasurements.Controls.Add(this.chkPercentOd);
            this.pnlMeasurements.Controls.Add(this.chkOpticalDensity);
            this.pnlMeasurements.Controls.Add(this.chkNegativeOd);
            this.pnlMeasurements.Controls.Add(this.chkPositiveOd);
            this.pnlMeasurements.Controls.Add(this.ddTestResult);
            this.pnlMeasurements.Controls.Add(this.lblTestResult);
            this.pnlMeasurements.Controls.Add(this.numPercentOd);
            this.pnlMeasurements.Controls.Add(this.numOpticalDensity);
            this.pnlMeasurements.Controls.Add(this.ultraLabel4);
            this.pnlMeasurements.Controls.Add(this.ultraLabel5);
            this.pnlMeasurements.Controls.Add(this.numNegativeOd);
            this.pnlMeasurements.Controls.Add(this.numPositiveOd);
            this.pnlMeasurements.Controls.Add(this.ultraLabel3);
            this.pnlMeasurements.Controls.Add(this.ultraLabel1);
            this.pnlMeasurements.Controls.Add(this.dialogSectionHeader1);
            this.pnlMeasurements.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMeasurements.Location = new System.Drawing.Point(0, 112);
            this.pnlMeasurements.Name = "pnlMeasurements";
            this.pnlMeasurements.Size = new System.Drawing.Size(392, 160);
            this.pnlMeasurements.TabIndex = 2;
            // 
            // chkTestResult
            // 
            this.chkTestResult.Checked = true;
            this.chkTestResult.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestResult.Location = new System.Drawing.Point(128, 128);
            this.chkTestResult.Name = "chkTestResult";
            this.chkTestResult.Sibling = this.ddTestResult;
            this.chkTestResult.Size = new System.Drawing.Size(16, 23);
            this.chkTestResult.TabIndex = 7;
            this.chkTestResult.TabStop = false;
            this.chkTestResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddTestResult
            // 
            this.ddTestResult.AutoSize = false;
            this.ddTestResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTestResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTestResult.Location = new System.Drawing.Point(152, 128);
            this.ddTestResult.Name = "ddTestResult";
            this.ddTestResult.Size = new System.Drawing.Size(200, 23);
            this.ddTestResult.TabIndex = 10;
            this.ddTestResult.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTestResult.Validating += new System.ComponentModel.CancelEventHandler(this.ddTestResult_Validating);
            // 
            // chkPercentOd
            // 
            this.chkPercentOd.Checked = true;
            this.chkPercentOd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPercentOd.Location = new System.Drawing.Point(128, 104);
            this.chkPercentOd.Name = "chkPercentOd";
            this.chkPercentOd.Sibling = this.numPercentOd;
            this.chkPercentOd.Size = new System.Drawing.Size(16, 23);
            this.chkPercentOd.TabIndex = 6;
            this.chkPercentOd.TabStop = false;
            this.chkPercentOd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPercentOd
            // 
            this.numPercentOd.Location = new System.Drawing.Point(152, 104);
            this.numPercentOd.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.numPercentOd.Name = "numPercentOd";
            this.numPercentOd.Size = new System.Drawing.Size(200, 23);
            this.numPercentOd.TabIndex = 8;
            this.numPercentOd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkOpticalDensity
            // 
            this.chkOpticalDensity.Checked = true;
            this.chkOpticalDensity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpticalDensity.Location = new System.Drawing.Point(128, 80);
            this.chkOpticalDensity.Name = "chkOpticalDensity";
            this.chkOpticalDensity.Sibling = this.numOpticalDensity;
            this.chkOpticalDensity.Size = new System.Drawing.Size(16, 23);
            this.chkOpticalDensity.TabIndex = 5;
            this.chkOpticalDensity.TabStop = false;
            this.chkOpticalDensity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numOpticalDensity
            // 
            this.numOpticalDensity.DecimalLength = 3;
            this.numOpticalDensity.Location = new System.Drawing.Point(152, 80);
            this.numOpticalDensity.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numOpticalDensity.Name = "numOpticalDensity";
            this.numOpticalDensity.Size = new System.Drawing.Size(200, 23);
            this.numOpticalDensity.TabIndex = 6;
            this.numOpticalDensity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkNegativeOd
            // 
            this.chkNegativeOd.Checked = true;
            this.chkNegativeOd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNegativeOd.Location = new System.Drawing.Point(128, 56);
            this.chkNegativeOd.Name = "chkNegativeOd";
            this.chkNegativeOd.Sibling = this.numNegativeOd;
            this.chkNegativeOd.Size = new System.Drawing.Size(16, 23);
            this.chkNegativeOd.TabIndex = 3;
            this.chkNegativeOd.TabStop = false;
            this.chkNegativeOd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numNegativeOd
            // 
            this.numNegativeOd.DecimalLength = 3;
            this.numNegativeOd.Location = new System.Drawing.Point(152, 56);
            this.numNegativeOd.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numNegativeOd.Name = "numNegativeOd";
            this.numNegativeOd.Size = new System.Drawing.Size(200, 23);
            this.numNegativeOd.TabIndex = 4;
            this.numNegativeOd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkPositiveOd
            // 
            this.chkPositiveOd.Checked = true;
            this.chkPositiveOd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPositiveOd.Location = new System.Drawing.Point(128, 32);
            this.chkPositiveOd.Name = "chkPositiveOd";
            this.chkPositiveOd.Sibling = this.numPositiveOd;
            this.chkPositiveOd.Size = new System.Drawing.Size(16, 23);
            this.chkPositiveOd.TabIndex = 1;
            this.chkPositiveOd.TabStop = false;
            this.chkPositiveOd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPositiveOd
            // 
            this.numPositiveOd.DecimalLength = 3;
            this.numPositiveOd.Location = new System.Drawing.Point(152, 32);
            this.numPositiveOd.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numPositiveOd.Name = "numPositiveOd";
            this.numPositiveOd.Size = new System.Drawing.Size(200, 23);
            this.numPositiveOd.TabIndex = 2;
            this.numPositiveOd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 663;
            this.ultraLabel4.Text = "OD:";
            ultraToolTipInfo1.ToolTipText = "Optical Density";
            ToolTipController.SetUltraToolTip(this.ultraLabel4, ultraToolTipInfo1);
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
            ToolTipController.SetUltraToolTip(this.ultraLabel5, ultraToolTipInfo2);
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
            ToolTipController.SetUltraToolTip(this.ultraLabel3, ultraToolTipInfo3);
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
            ToolTipController.SetUltraToolTip(this.ultraLabel1, ultraToolTipInfo4);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader1.TabIndex = 653;
            this.dialogSectionHeader1.Title = "Results";
            // 
            // pnlResults
            // 
            this.pnlResults.Controls.Add(this.chkTemperature);
            this.pnlResults.Controls.Add(this.chkWeight);
            this.pnlResults.Controls.Add(this.numTemperature);
            this.pnlResults.Controls.Add(this.ultraLabel2);
            this.pnlResults.Controls.Add(this.dialogSectionHeader2);
            this.pnlResults.Controls.Add(this.numWeight);
            this.pnlResults.Controls.Add(this.ultraLabel41);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResults.Location = new System.Drawing.Point(0, 272);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(392, 88);
            this.pnlResults.TabIndex = 3;
            // 
            // chkTemperature
            // 
            this.chkTemperature.Checked = true;
            this.chkTemperature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTemperature.Location = new System.Drawing.Point(128, 56);
            this.chkTemperature.Name = "chkTemperature";
            this.chkTemperature.Sibling = this.numTemperature;
            this.chkTemperature.Size = new System.Drawing.Size(16, 23);
            this.chkTemperature.TabIndex = 3;
            this.chkTemperature.TabStop = false;
            this.chkTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(152, 56);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 4;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkWeight
            // 
            this.chkWeight.Checked = true;
            this.chkWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeight.Location = new System.Drawing.Point(128, 32);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Sibling = this.numWeight;
            this.chkWeight.Size = new System.Drawing.Size(16, 23);
            this.chkWeight.TabIndex = 1;
            this.chkWeight.TabStop = false;
            this.chkWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(392, 24);
            this.dialogSectionHeader2.TabIndex = 653;
            this.dialogSectionHeader2.Title = "Weight";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlResults);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlMeasurements);
            this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(392, 416);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 675;
            // 
            // frmEditJohnesTestMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 510);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmEditJohnesTestMulti";
            this.Text = "View/Edit Johne\'s Test";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).EndInit();
            this.pnlMeasurements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTestResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPercentOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpticalDensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNegativeOd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPositiveOd)).EndInit();
            this.pnlResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

#pragma warning restore 1591
