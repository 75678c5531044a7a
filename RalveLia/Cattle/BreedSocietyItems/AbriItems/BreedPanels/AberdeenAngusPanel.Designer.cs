namespace RalveLia.Cattle.BreedSocietyItems.AbriItems.BreedPanels {
    partial class AberdeenAngusPanel {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblRegistration = new Infragistics.Win.Misc.UltraLabel();
            this.optRegistration = new ValraLin.Controls.OptionSet.IntegerOptionSet();
            this.pnlDna = new Infragistics.Win.Misc.UltraPanel();
            this.ddDnaTest = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDnaTest = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlValidation.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).BeginInit();
            this.pnlDna.ClientArea.SuspendLayout();
            this.pnlDna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDnaTest)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlDna);
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlContent.Size = new System.Drawing.Size(368, 72);
            // 
            // pnlValidation
            // 
            this.pnlValidation.Location = new System.Drawing.Point(0, 192);
            this.pnlValidation.Size = new System.Drawing.Size(368, 135);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblRegistration);
            this.ultraPanel1.ClientArea.Controls.Add(this.optRegistration);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 1;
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
            // pnlDna
            // 
            // 
            // pnlDna.ClientArea
            // 
            this.pnlDna.ClientArea.Controls.Add(this.ddDnaTest);
            this.pnlDna.ClientArea.Controls.Add(this.lblDnaTest);
            this.pnlDna.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDna.Location = new System.Drawing.Point(0, 64);
            this.pnlDna.Name = "pnlDna";
            this.pnlDna.Size = new System.Drawing.Size(368, 24);
            this.pnlDna.TabIndex = 2;
            this.pnlDna.Visible = false;
            // 
            // ddDnaTest
            // 
            this.ddDnaTest.AutoSize = false;
            this.ddDnaTest.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDnaTest.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddDnaTest.Location = new System.Drawing.Point(128, 0);
            this.ddDnaTest.Name = "ddDnaTest";
            this.ddDnaTest.Size = new System.Drawing.Size(200, 23);
            this.ddDnaTest.TabIndex = 2;
            this.ddDnaTest.ValueChanged += new System.EventHandler(this.ddDnaTest_ValueChanged);
            this.ddDnaTest.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDnaTest.Validating += new System.ComponentModel.CancelEventHandler(this.ddDnaTest_Validating);
            // 
            // lblDnaTest
            // 
            this.lblDnaTest.Location = new System.Drawing.Point(16, 0);
            this.lblDnaTest.Name = "lblDnaTest";
            this.lblDnaTest.Size = new System.Drawing.Size(104, 23);
            this.lblDnaTest.StyleSetName = "MandatoryLabel";
            this.lblDnaTest.TabIndex = 590;
            this.lblDnaTest.Text = "DNA Test:";
            // 
            // AberdeenAngusPanel
            // 
            this.Name = "AberdeenAngusPanel";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlValidation.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).EndInit();
            this.pnlDna.ClientArea.ResumeLayout(false);
            this.pnlDna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDnaTest)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.OptionSet.IntegerOptionSet optRegistration;
        private Infragistics.Win.Misc.UltraLabel lblRegistration;
        private Infragistics.Win.Misc.UltraPanel pnlDna;
        private Infragistics.Win.Misc.UltraLabel lblDnaTest;
        private ValraLin.Controls.DropDowns.IntDropDown ddDnaTest;
    }
}
