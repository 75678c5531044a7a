namespace RalveLia.Cattle.BvdTestItems
{
    partial class frmEditBvdTest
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTestReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpTestDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblTestDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlMeasurements = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtResultReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddTestResult = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTestResult = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTestReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).BeginInit();
            this.pnlMeasurements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResultReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).BeginInit();
            this.pnlResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlResults);
            this.ultraTabPageControl1.Controls.Add(this.pnlMeasurements);
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab13.Key = "Notes";
            ultraTab13.TabPage = this.ultraTabPageControl3;
            ultraTab13.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab13});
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
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 32);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 1;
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
            this.panel8.Controls.Add(this.ultraLabel33);
            this.panel8.Controls.Add(this.txtTestReference);
            this.panel8.Controls.Add(this.dtpTestDate);
            this.panel8.Controls.Add(this.lblTestDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(362, 64);
            this.panel8.TabIndex = 1;
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 652;
            this.ultraLabel33.Text = "Test Reference:";
            // 
            // txtTestReference
            // 
            this.txtTestReference.AutoSize = false;
            this.txtTestReference.Location = new System.Drawing.Point(128, 32);
            this.txtTestReference.MaxLength = 50;
            this.txtTestReference.Name = "txtTestReference";
            this.txtTestReference.Size = new System.Drawing.Size(200, 23);
            this.txtTestReference.TabIndex = 2;
            this.txtTestReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpTestDate
            // 
            this.dtpTestDate.AutoSize = false;
            this.dtpTestDate.DateButtons.Add(dateButton2);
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
            // pnlMeasurements
            // 
            this.pnlMeasurements.Controls.Add(this.ultraLabel1);
            this.pnlMeasurements.Controls.Add(this.txtResultReference);
            this.pnlMeasurements.Controls.Add(this.ddTestResult);
            this.pnlMeasurements.Controls.Add(this.lblTestResult);
            this.pnlMeasurements.Controls.Add(this.dialogSectionHeader1);
            this.pnlMeasurements.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMeasurements.Location = new System.Drawing.Point(0, 88);
            this.pnlMeasurements.Name = "pnlMeasurements";
            this.pnlMeasurements.Size = new System.Drawing.Size(362, 88);
            this.pnlMeasurements.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 657;
            this.ultraLabel1.Text = "Result Reference:";
            // 
            // txtResultReference
            // 
            this.txtResultReference.AutoSize = false;
            this.txtResultReference.Location = new System.Drawing.Point(128, 56);
            this.txtResultReference.MaxLength = 50;
            this.txtResultReference.Name = "txtResultReference";
            this.txtResultReference.Size = new System.Drawing.Size(200, 23);
            this.txtResultReference.TabIndex = 2;
            this.txtResultReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddTestResult
            // 
            this.ddTestResult.AutoSize = false;
            this.ddTestResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddTestResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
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
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader1.TabIndex = 653;
            this.dialogSectionHeader1.Title = "Results";
            // 
            // pnlResults
            // 
            this.pnlResults.Controls.Add(this.numTemperature);
            this.pnlResults.Controls.Add(this.ultraLabel2);
            this.pnlResults.Controls.Add(this.dialogSectionHeader2);
            this.pnlResults.Controls.Add(this.numWeight);
            this.pnlResults.Controls.Add(this.ultraLabel41);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResults.Location = new System.Drawing.Point(0, 176);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(362, 88);
            this.pnlResults.TabIndex = 3;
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
            this.dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader2.TabIndex = 653;
            this.dialogSectionHeader2.Title = "Weight";
            // 
            // frmEditBvdTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmEditBvdTest";
            this.Text = "View/Edit BVD Test";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTestReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTestDate)).EndInit();
            this.pnlMeasurements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtResultReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTestResult)).EndInit();
            this.pnlResults.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Controls

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.Panel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpTestDate;
        private Infragistics.Win.Misc.UltraLabel lblTestDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesDouble pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private System.Windows.Forms.Panel pnlMeasurements;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private System.Windows.Forms.Panel pnlResults;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestResult;
        private Infragistics.Win.Misc.UltraLabel lblTestResult;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTestReference;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtResultReference;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        #endregion
    }
}
