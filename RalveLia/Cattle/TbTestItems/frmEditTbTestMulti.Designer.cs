namespace RalveLia.Cattle.TbTestItems
{
    partial class frmEditTbTestMulti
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

        Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel8;
		private ValraLin.Controls.Editors.DateEditor dtpTestDate;
        private Infragistics.Win.Misc.UltraLabel lblTestDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private System.Windows.Forms.Panel pnlMeasurements;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private System.Windows.Forms.Panel pnlResults;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestMethod;
        private Infragistics.Win.Misc.UltraLabel lblTestType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestResult;
        private Infragistics.Win.Misc.UltraLabel lblTestResult;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBovine2;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAvian2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.NumberEditors.PaddedEditor numBovine1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAvian1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Common.Controls.CheckboxEnabler chkTestDate;
        private Common.Controls.CheckboxEnabler chkTestMethod;
        private Common.Controls.CheckboxEnabler chkTestResult;
        private Common.Controls.CheckboxEnabler chkBovine2;
        private Common.Controls.CheckboxEnabler chkAvian2;
        private Common.Controls.CheckboxEnabler chkBovine1;
        private Common.Controls.CheckboxEnabler chkAvian1;
        private Common.Controls.CheckboxEnabler chkTemperature;
        private Common.Controls.CheckboxEnabler chkWeight;
        private Contacts.PersonItems.PersonDropDown ddVet;
        private Common.Controls.CheckboxEnabler chkVet;
        private Infragistics.Win.Misc.UltraLabel lblVet;
        private Common.Controls.CheckboxEnabler chkLocation;
        private Contacts.LocationItems.LocationDropDown ddLocation;
        private Contacts.LocationItems.LocationPrompt lblLocation;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.lblVet = new Infragistics.Win.Misc.UltraLabel();
            this.ddTestMethod = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dtpTestDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblTestType = new Infragistics.Win.Misc.UltraLabel();
            this.lblTestDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlMeasurements = new System.Windows.Forms.Panel();
            this.ddTestResult = new ValraLin.Controls.DropDowns.IntDropDown();
            this.numBovine2 = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numAvian2 = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numBovine1 = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numAvian1 = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblTestResult = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkTemperature = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkWeight = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkTestResult = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkBovine2 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkAvian2 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkBovine1 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkAvian1 = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkLocation = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.chkVet = new RalveLia.Common.Controls.CheckboxEnabler();
            this.ddVet = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.chkTestMethod = new RalveLia.Common.Controls.CheckboxEnabler();
            this.chkTestDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.pnlButtons.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).BeginInit();
            this.pnlMeasurements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).BeginInit();
            this.pnlResults.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBovine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvian2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBovine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvian1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestDate)).BeginInit();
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
            this.numWeight.KeyUp += OnNavigateControl;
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
            this.panel8.Controls.Add(this.chkLocation);
            this.panel8.Controls.Add(this.lblLocation);
            this.panel8.Controls.Add(this.ddLocation);
            this.panel8.Controls.Add(this.chkVet);
            this.panel8.Controls.Add(this.lblVet);
            this.panel8.Controls.Add(this.ddVet);
            this.panel8.Controls.Add(this.chkTestMethod);
            this.panel8.Controls.Add(this.chkTestDate);
            this.panel8.Controls.Add(this.ddTestMethod);
            this.panel8.Controls.Add(this.lblTestType);
            this.panel8.Controls.Add(this.dtpTestDate);
            this.panel8.Controls.Add(this.lblTestDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(392, 112);
            this.panel8.TabIndex = 1;
            // 
            // lblVet
            // 
            this.lblVet.Location = new System.Drawing.Point(0, 80);
            this.lblVet.Name = "lblVet";
            this.lblVet.Size = new System.Drawing.Size(120, 23);
            this.lblVet.StyleSetName = "OptionalLabel";
            this.lblVet.TabIndex = 657;
            this.lblVet.Text = "Performed By:";
            // 
            // ddTestMethod
            // 
            this.ddTestMethod.AutoSize = false;
            this.ddTestMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddTestMethod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTestMethod.Location = new System.Drawing.Point(152, 32);
            this.ddTestMethod.Name = "ddTestMethod";
            this.ddTestMethod.Size = new System.Drawing.Size(200, 23);
            this.ddTestMethod.TabIndex = 4;
            this.ddTestMethod.ValueChanged += new System.EventHandler(this.ddTestMethod_ValueChanged);
            this.ddTestMethod.KeyUp += OnNavigateControl;
            this.ddTestMethod.Validating += new System.ComponentModel.CancelEventHandler(this.ddTestMethod_Validating);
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
            this.dtpTestDate.KeyUp += OnNavigateControl;
            // 
            // lblTestType
            // 
            this.lblTestType.Location = new System.Drawing.Point(0, 32);
            this.lblTestType.Name = "lblTestType";
            this.lblTestType.Size = new System.Drawing.Size(120, 23);
            this.lblTestType.StyleSetName = "MandatoryLabel";
            this.lblTestType.TabIndex = 655;
            this.lblTestType.Text = "Test Method:";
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
            this.pnlMeasurements.Controls.Add(this.chkBovine2);
            this.pnlMeasurements.Controls.Add(this.chkAvian2);
            this.pnlMeasurements.Controls.Add(this.chkBovine1);
            this.pnlMeasurements.Controls.Add(this.chkAvian1);
            this.pnlMeasurements.Controls.Add(this.ddTestResult);
            this.pnlMeasurements.Controls.Add(this.lblTestResult);
            this.pnlMeasurements.Controls.Add(this.numBovine2);
            this.pnlMeasurements.Controls.Add(this.numAvian2);
            this.pnlMeasurements.Controls.Add(this.ultraLabel4);
            this.pnlMeasurements.Controls.Add(this.ultraLabel5);
            this.pnlMeasurements.Controls.Add(this.numBovine1);
            this.pnlMeasurements.Controls.Add(this.numAvian1);
            this.pnlMeasurements.Controls.Add(this.ultraLabel3);
            this.pnlMeasurements.Controls.Add(this.ultraLabel1);
            this.pnlMeasurements.Controls.Add(this.dialogSectionHeader1);
            this.pnlMeasurements.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMeasurements.Location = new System.Drawing.Point(0, 136);
            this.pnlMeasurements.Name = "pnlMeasurements";
            this.pnlMeasurements.Size = new System.Drawing.Size(392, 160);
            this.pnlMeasurements.TabIndex = 2;
            // 
            // ddTestResult
            // 
            this.ddTestResult.AutoSize = false;
            this.ddTestResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddTestResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTestResult.Location = new System.Drawing.Point(152, 128);
            this.ddTestResult.Name = "ddTestResult";
            this.ddTestResult.Size = new System.Drawing.Size(200, 23);
            this.ddTestResult.TabIndex = 10;
            this.ddTestResult.KeyUp += OnNavigateControl;
            this.ddTestResult.Validating += new System.ComponentModel.CancelEventHandler(this.ddTestResult_Validating);
            // 
            // numBovine2
            // 
            this.numBovine2.DecimalLength = 0;
            this.numBovine2.Location = new System.Drawing.Point(152, 104);
            this.numBovine2.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.numBovine2.Name = "numBovine2";
            this.numBovine2.RightText = "mm";
            this.numBovine2.Size = new System.Drawing.Size(200, 23);
            this.numBovine2.TabIndex = 8;
            this.numBovine2.KeyUp += OnNavigateControl;
            // 
            // numAvian2
            // 
            this.numAvian2.DecimalLength = 0;
            this.numAvian2.Location = new System.Drawing.Point(152, 80);
            this.numAvian2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numAvian2.Name = "numAvian2";
            this.numAvian2.RightText = "mm";
            this.numAvian2.Size = new System.Drawing.Size(200, 23);
            this.numAvian2.TabIndex = 6;
            this.numAvian2.KeyUp += OnNavigateControl;
            // 
            // numBovine1
            // 
            this.numBovine1.DecimalLength = 0;
            this.numBovine1.Location = new System.Drawing.Point(152, 56);
            this.numBovine1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numBovine1.Name = "numBovine1";
            this.numBovine1.RightText = "mm";
            this.numBovine1.Size = new System.Drawing.Size(200, 23);
            this.numBovine1.TabIndex = 4;
            this.numBovine1.KeyUp += OnNavigateControl;
            // 
            // numAvian1
            // 
            this.numAvian1.DecimalLength = 0;
            this.numAvian1.Location = new System.Drawing.Point(152, 32);
            this.numAvian1.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.numAvian1.Name = "numAvian1";
            this.numAvian1.RightText = "mm";
            this.numAvian1.Size = new System.Drawing.Size(200, 23);
            this.numAvian1.TabIndex = 2;
            this.numAvian1.KeyUp += OnNavigateControl;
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
            this.ultraLabel4.Text = "Avian₂:";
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
            this.ultraLabel5.Text = "Bovine₂:";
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
            this.ultraLabel3.Text = "Avian₁:";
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
            this.ultraLabel1.Text = "Bovine₁:";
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
            this.pnlResults.Location = new System.Drawing.Point(0, 296);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(392, 88);
            this.pnlResults.TabIndex = 3;
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(152, 56);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 4;
            this.numTemperature.KeyUp += OnNavigateControl;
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
            this.chkTemperature.KeyUp += OnNavigateControl;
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
            this.chkWeight.KeyUp += OnNavigateControl;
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
            this.chkTestResult.KeyUp += OnNavigateControl;
            // 
            // chkBovine2
            // 
            this.chkBovine2.Checked = true;
            this.chkBovine2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBovine2.Location = new System.Drawing.Point(128, 104);
            this.chkBovine2.Name = "chkBovine2";
            this.chkBovine2.Sibling = this.numBovine2;
            this.chkBovine2.Size = new System.Drawing.Size(16, 23);
            this.chkBovine2.TabIndex = 6;
            this.chkBovine2.TabStop = false;
            this.chkBovine2.KeyUp += OnNavigateControl;
            // 
            // chkAvian2
            // 
            this.chkAvian2.Checked = true;
            this.chkAvian2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAvian2.Location = new System.Drawing.Point(128, 80);
            this.chkAvian2.Name = "chkAvian2";
            this.chkAvian2.Sibling = this.numAvian2;
            this.chkAvian2.Size = new System.Drawing.Size(16, 23);
            this.chkAvian2.TabIndex = 5;
            this.chkAvian2.TabStop = false;
            this.chkAvian2.KeyUp += OnNavigateControl;
            // 
            // chkBovine1
            // 
            this.chkBovine1.Checked = true;
            this.chkBovine1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBovine1.Location = new System.Drawing.Point(128, 56);
            this.chkBovine1.Name = "chkBovine1";
            this.chkBovine1.Sibling = this.numBovine1;
            this.chkBovine1.Size = new System.Drawing.Size(16, 23);
            this.chkBovine1.TabIndex = 3;
            this.chkBovine1.TabStop = false;
            this.chkBovine1.KeyUp += OnNavigateControl;
            // 
            // chkAvian1
            // 
            this.chkAvian1.Checked = true;
            this.chkAvian1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAvian1.Location = new System.Drawing.Point(128, 32);
            this.chkAvian1.Name = "chkAvian1";
            this.chkAvian1.Sibling = this.numAvian1;
            this.chkAvian1.Size = new System.Drawing.Size(16, 23);
            this.chkAvian1.TabIndex = 1;
            this.chkAvian1.TabStop = false;
            this.chkAvian1.KeyUp += OnNavigateControl;
            // 
            // chkLocation
            // 
            this.chkLocation.Checked = true;
            this.chkLocation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLocation.Location = new System.Drawing.Point(128, 56);
            this.chkLocation.Name = "chkLocation";
            this.chkLocation.Sibling = this.ddLocation;
            this.chkLocation.Size = new System.Drawing.Size(16, 23);
            this.chkLocation.TabIndex = 5;
            this.chkLocation.TabStop = false;
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Farm;
            this.ddLocation.Location = new System.Drawing.Point(152, 56);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 6;
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(0, 56);
            this.lblLocation.LocationDropDown = this.ddLocation;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 23);
            this.lblLocation.StyleSetName = "OptionalLabel";
            this.lblLocation.TabIndex = 672;
            this.lblLocation.Text = "Location:";
            // 
            // chkVet
            // 
            this.chkVet.Checked = true;
            this.chkVet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVet.Location = new System.Drawing.Point(128, 80);
            this.chkVet.Name = "chkVet";
            this.chkVet.Sibling = this.ddVet;
            this.chkVet.Size = new System.Drawing.Size(16, 23);
            this.chkVet.TabIndex = 7;
            this.chkVet.TabStop = false;
            // 
            // ddVet
            // 
            this.ddVet.Location = new System.Drawing.Point(152, 80);
            this.ddVet.Name = "ddVet";
            this.ddVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vets;
            this.ddVet.Size = new System.Drawing.Size(232, 23);
            this.ddVet.TabIndex = 8;
            this.ddVet.Validating += new System.ComponentModel.CancelEventHandler(this.ddVet_Validating);
            // 
            // chkTestMethod
            // 
            this.chkTestMethod.Checked = true;
            this.chkTestMethod.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestMethod.Location = new System.Drawing.Point(128, 32);
            this.chkTestMethod.Name = "chkTestMethod";
            this.chkTestMethod.Sibling = this.ddTestMethod;
            this.chkTestMethod.Size = new System.Drawing.Size(16, 23);
            this.chkTestMethod.TabIndex = 3;
            this.chkTestMethod.TabStop = false;
            this.chkTestMethod.KeyUp += OnNavigateControl;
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
            this.chkTestDate.KeyUp += OnNavigateControl;
            // 
            // frmEditTbTestMulti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 510);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmEditTbTestMulti";
            this.Text = "View/Edit TB Test";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTestMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).EndInit();
            this.pnlMeasurements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).EndInit();
            this.pnlResults.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBovine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvian2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBovine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvian1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
