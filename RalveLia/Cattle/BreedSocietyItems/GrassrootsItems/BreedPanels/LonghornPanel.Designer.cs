namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems.BreedPanels
{
    partial class LonghornPanel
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.radApplyDnaTest = new ValraLin.Controls.Editors.YesNoRadio();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblApplyDnaTest = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegistration = new Infragistics.Win.Misc.UltraLabel();
            this.optRegistration = new ValraLin.Controls.OptionSet.IntegerOptionSet();
            this.pnlCaesarean = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCaesarean = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBeefCert = new Infragistics.Win.Misc.UltraPanel();
            this.radBeefCert = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBeefCert = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDetail = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.radCaesareanType = new ValraLin.Controls.Editors.YesNoRadio();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlValidation.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radApplyDnaTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).BeginInit();
            this.pnlCaesarean.ClientArea.SuspendLayout();
            this.pnlCaesarean.SuspendLayout();
            this.pnlBeefCert.ClientArea.SuspendLayout();
            this.pnlBeefCert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radBeefCert)).BeginInit();
            this.pnlDetail.ClientArea.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCaesareanType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlBeefCert);
            this.pnlContent.ClientArea.Controls.Add(this.pnlCaesarean);
            this.pnlContent.ClientArea.Controls.Add(this.pnlDetail);
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlContent.Size = new System.Drawing.Size(368, 168);
            // 
            // pnlValidation
            // 
            this.pnlValidation.Location = new System.Drawing.Point(0, 288);
            this.pnlValidation.Size = new System.Drawing.Size(368, 100);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblRegistration);
            this.ultraPanel1.ClientArea.Controls.Add(this.optRegistration);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 1;
            // 
            // radApplyDnaTest
            // 
            this.radApplyDnaTest.Location = new System.Drawing.Point(128, 24);
            this.radApplyDnaTest.Name = "radApplyDnaTest";
            this.radApplyDnaTest.Size = new System.Drawing.Size(200, 24);
            this.radApplyDnaTest.TabIndex = 3;
            this.radApplyDnaTest.TextFalse = "Do Not Apply";
            this.radApplyDnaTest.TextTrue = "Apply";
            this.radApplyDnaTest.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radApplyDnaTest.Validating += new System.ComponentModel.CancelEventHandler(this.radApplyDnaTest_Validating);
            // 
            // txtNotes
            // 
            this.txtNotes.AutoSize = false;
            this.txtNotes.Location = new System.Drawing.Point(128, 0);
            this.txtNotes.MaxLength = 100;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(200, 23);
            this.txtNotes.TabIndex = 2;
            this.txtNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblApplyDnaTest
            // 
            this.lblApplyDnaTest.Location = new System.Drawing.Point(0, 24);
            this.lblApplyDnaTest.Name = "lblApplyDnaTest";
            this.lblApplyDnaTest.Size = new System.Drawing.Size(120, 23);
            this.lblApplyDnaTest.StyleSetName = "MandatoryLabel";
            this.lblApplyDnaTest.TabIndex = 590;
            this.lblApplyDnaTest.Text = "DNA Test:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 590;
            this.ultraLabel1.Text = "Notes:";
            // 
            // lblRegistration
            // 
            this.lblRegistration.Location = new System.Drawing.Point(16, 8);
            this.lblRegistration.Name = "lblRegistration";
            this.lblRegistration.Size = new System.Drawing.Size(104, 23);
            this.lblRegistration.StyleSetName = "MandatoryLabel";
            this.lblRegistration.TabIndex = 590;
            this.lblRegistration.Text = "Registration:";
            // 
            // optRegistration
            // 
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem3.DataValue = "ValueListItem2";
            this.optRegistration.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optRegistration.Location = new System.Drawing.Point(128, 8);
            this.optRegistration.Name = "optRegistration";
            this.optRegistration.Size = new System.Drawing.Size(240, 56);
            this.optRegistration.TabIndex = 1;
            this.optRegistration.Value = -1;
            this.optRegistration.ValueChanged += new System.EventHandler(this.optRegistration_ValueChanged);
            this.optRegistration.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.optRegistration.Validating += new System.ComponentModel.CancelEventHandler(this.optRegistration_Validating);
            // 
            // pnlCaesarean
            // 
            this.pnlCaesarean.ClientArea.Controls.Add(this.radCaesareanType);
            this.pnlCaesarean.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlCaesarean.ClientArea.Controls.Add(this.lblCaesarean);
            this.pnlCaesarean.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCaesarean.Location = new System.Drawing.Point(0, 112);
            this.pnlCaesarean.Name = "pnlCaesarean";
            this.pnlCaesarean.Size = new System.Drawing.Size(368, 24);
            this.pnlCaesarean.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 590;
            this.ultraLabel3.Text = "Possible 2nd Sire:";
            // 
            // lblCaesarean
            // 
            this.lblCaesarean.Location = new System.Drawing.Point(0, 0);
            this.lblCaesarean.Name = "lblCaesarean";
            this.lblCaesarean.Size = new System.Drawing.Size(120, 23);
            this.lblCaesarean.StyleSetName = "MandatoryLabel";
            this.lblCaesarean.TabIndex = 590;
            this.lblCaesarean.Text = "Caesarean Type:";
            // 
            // pnlBeefCert
            // 
            this.pnlBeefCert.ClientArea.Controls.Add(this.radBeefCert);
            this.pnlBeefCert.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlBeefCert.ClientArea.Controls.Add(this.lblBeefCert);
            this.pnlBeefCert.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBeefCert.Location = new System.Drawing.Point(0, 136);
            this.pnlBeefCert.Name = "pnlBeefCert";
            this.pnlBeefCert.Size = new System.Drawing.Size(368, 24);
            this.pnlBeefCert.TabIndex = 3;
            // 
            // radBeefCert
            // 
            this.radBeefCert.Location = new System.Drawing.Point(128, 0);
            this.radBeefCert.Name = "radBeefCert";
            this.radBeefCert.Size = new System.Drawing.Size(200, 24);
            this.radBeefCert.TabIndex = 1;
            this.radBeefCert.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radBeefCert.Validating += new System.ComponentModel.CancelEventHandler(this.radBeefCert_Validating);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 590;
            this.ultraLabel4.Text = "Possible 2nd Sire:";
            // 
            // lblBeefCert
            // 
            this.lblBeefCert.Location = new System.Drawing.Point(0, 0);
            this.lblBeefCert.Name = "lblBeefCert";
            this.lblBeefCert.Size = new System.Drawing.Size(120, 23);
            this.lblBeefCert.StyleSetName = "MandatoryLabel";
            this.lblBeefCert.TabIndex = 590;
            this.lblBeefCert.Text = "Beef Cert:";
            // 
            // pnlDetail
            // 
            this.pnlDetail.ClientArea.Controls.Add(this.radApplyDnaTest);
            this.pnlDetail.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDetail.ClientArea.Controls.Add(this.txtNotes);
            this.pnlDetail.ClientArea.Controls.Add(this.lblApplyDnaTest);
            this.pnlDetail.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDetail.Location = new System.Drawing.Point(0, 64);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(368, 48);
            this.pnlDetail.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 590;
            this.ultraLabel2.Text = "Possible 2nd Sire:";
            // 
            // radCaesareanType
            // 
            this.radCaesareanType.Location = new System.Drawing.Point(128, 0);
            this.radCaesareanType.Name = "radCaesareanType";
            this.radCaesareanType.Size = new System.Drawing.Size(200, 24);
            this.radCaesareanType.TabIndex = 1;
            this.radCaesareanType.TextFalse = "Non-Elective";
            this.radCaesareanType.TextTrue = "Elective";
            this.radCaesareanType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radCaesareanType.Validating += new System.ComponentModel.CancelEventHandler(this.optCaesarean_Validating);
            // 
            // LonghornPanel
            // 
            this.Name = "LonghornPanel";
            this.Size = new System.Drawing.Size(368, 388);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlValidation.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radApplyDnaTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).EndInit();
            this.pnlCaesarean.ClientArea.ResumeLayout(false);
            this.pnlCaesarean.ResumeLayout(false);
            this.pnlBeefCert.ClientArea.ResumeLayout(false);
            this.pnlBeefCert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radBeefCert)).EndInit();
            this.pnlDetail.ClientArea.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radCaesareanType)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.OptionSet.IntegerOptionSet optRegistration;
        private Infragistics.Win.Misc.UltraLabel lblRegistration;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblApplyDnaTest;
        private Infragistics.Win.Misc.UltraPanel pnlCaesarean;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblCaesarean;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        private ValraLin.Controls.Editors.YesNoRadio radApplyDnaTest;
        private Infragistics.Win.Misc.UltraPanel pnlBeefCert;
        private ValraLin.Controls.Editors.YesNoRadio radBeefCert;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblBeefCert;
        private ValraLin.Controls.Editors.YesNoRadio radCaesareanType;
        private Infragistics.Win.Misc.UltraPanel pnlDetail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
