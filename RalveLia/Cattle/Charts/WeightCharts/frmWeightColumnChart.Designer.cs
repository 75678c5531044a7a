namespace RalveLia.Cattle.Charts.WeightCharts
{
    partial class frmWeightColumnChart : ValraLin.Forms.EditForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.numLow = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numLowTarget = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numHighTarget = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numHigh = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblHigh = new System.Windows.Forms.Label();
            this.lblLow = new System.Windows.Forms.Label();
            this.lblLowTolerance = new System.Windows.Forms.Label();
            this.lblTarget = new System.Windows.Forms.Label();
            this.lblHighTolerance = new System.Windows.Forms.Label();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHigh)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.numLow);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.numLowTarget);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.numHighTarget);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.numHigh);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblHigh);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblLow);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblLowTolerance);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblTarget);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblHighTolerance);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraLabel7
            // 
            appearance1.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel7.Appearance = appearance1;
            this.ultraLabel7.Location = new System.Drawing.Point(80, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(24, 1);
            this.ultraLabel7.StyleSetName = "CustomControlDivider";
            this.ultraLabel7.TabIndex = 639;
            // 
            // ultraLabel6
            // 
            appearance2.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Location = new System.Drawing.Point(80, 232);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(24, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 638;
            // 
            // numLow
            // 
            appearance3.TextHAlignAsString = "Right";
            this.numLow.Appearance = appearance3;
            this.numLow.AsDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLow.Location = new System.Drawing.Point(16, 180);
            this.numLow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLow.Name = "numLow";
            this.numLow.Size = new System.Drawing.Size(56, 24);
            this.numLow.TabIndex = 4;
            this.numLow.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numLowTarget
            // 
            appearance4.TextHAlignAsString = "Right";
            this.numLowTarget.Appearance = appearance4;
            this.numLowTarget.AsDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLowTarget.Location = new System.Drawing.Point(16, 140);
            this.numLowTarget.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLowTarget.Name = "numLowTarget";
            this.numLowTarget.Size = new System.Drawing.Size(56, 24);
            this.numLowTarget.TabIndex = 3;
            this.numLowTarget.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numHighTarget
            // 
            appearance5.TextHAlignAsString = "Right";
            this.numHighTarget.Appearance = appearance5;
            this.numHighTarget.AsDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numHighTarget.Location = new System.Drawing.Point(16, 100);
            this.numHighTarget.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numHighTarget.Name = "numHighTarget";
            this.numHighTarget.Size = new System.Drawing.Size(56, 24);
            this.numHighTarget.TabIndex = 2;
            this.numHighTarget.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            appearance6.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(72, 192);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(32, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 632;
            // 
            // ultraLabel4
            // 
            appearance7.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Location = new System.Drawing.Point(72, 152);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(32, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 630;
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(72, 112);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(32, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 628;
            // 
            // ultraLabel2
            // 
            appearance9.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.Location = new System.Drawing.Point(72, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(32, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 627;
            // 
            // ultraLabel1
            // 
            appearance10.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(80, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 200);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 625;
            // 
            // numHigh
            // 
            appearance11.TextHAlignAsString = "Right";
            this.numHigh.Appearance = appearance11;
            this.numHigh.AsDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numHigh.Location = new System.Drawing.Point(16, 60);
            this.numHigh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numHigh.Name = "numHigh";
            this.numHigh.Size = new System.Drawing.Size(56, 24);
            this.numHigh.TabIndex = 1;
            this.numHigh.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHigh
            // 
            this.lblHigh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHigh.Location = new System.Drawing.Point(88, 40);
            this.lblHigh.Name = "lblHigh";
            this.lblHigh.Size = new System.Drawing.Size(240, 24);
            this.lblHigh.TabIndex = 633;
            this.lblHigh.Text = "Above Target Weight";
            this.lblHigh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHigh.BackColorChanged += new System.EventHandler(this.Label_BackColorChanged);
            this.lblHigh.Click += new System.EventHandler(this.Label_Click);
            // 
            // lblLow
            // 
            this.lblLow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLow.Location = new System.Drawing.Point(88, 200);
            this.lblLow.Name = "lblLow";
            this.lblLow.Size = new System.Drawing.Size(240, 24);
            this.lblLow.TabIndex = 637;
            this.lblLow.Text = "Below Target Weight";
            this.lblLow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLow.BackColorChanged += new System.EventHandler(this.Label_BackColorChanged);
            this.lblLow.Click += new System.EventHandler(this.Label_Click);
            // 
            // lblLowTolerance
            // 
            this.lblLowTolerance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLowTolerance.Location = new System.Drawing.Point(88, 160);
            this.lblLowTolerance.Name = "lblLowTolerance";
            this.lblLowTolerance.Size = new System.Drawing.Size(240, 24);
            this.lblLowTolerance.TabIndex = 636;
            this.lblLowTolerance.Text = "Target Weight Tolerance";
            this.lblLowTolerance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLowTolerance.BackColorChanged += new System.EventHandler(this.Label_BackColorChanged);
            this.lblLowTolerance.Click += new System.EventHandler(this.Label_Click);
            // 
            // lblTarget
            // 
            this.lblTarget.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTarget.Location = new System.Drawing.Point(88, 120);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(240, 24);
            this.lblTarget.TabIndex = 635;
            this.lblTarget.Text = "Target Weight";
            this.lblTarget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTarget.BackColorChanged += new System.EventHandler(this.Label_BackColorChanged);
            this.lblTarget.Click += new System.EventHandler(this.Label_Click);
            // 
            // lblHighTolerance
            // 
            this.lblHighTolerance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHighTolerance.Location = new System.Drawing.Point(88, 80);
            this.lblHighTolerance.Name = "lblHighTolerance";
            this.lblHighTolerance.Size = new System.Drawing.Size(240, 24);
            this.lblHighTolerance.TabIndex = 634;
            this.lblHighTolerance.Text = "Target Weight Tolerance";
            this.lblHighTolerance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHighTolerance.BackColorChanged += new System.EventHandler(this.Label_BackColorChanged);
            this.lblHighTolerance.Click += new System.EventHandler(this.Label_Click);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "Chart settings";
            // 
            // frmWeightColumnChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmWeightColumnChart";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.UnsavedChanges;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.PerformLayout();
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHigh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.NumberEditors.NumberEditor numLow;
        private ValraLin.Controls.NumberEditors.NumberEditor numLowTarget;
        private ValraLin.Controls.NumberEditors.NumberEditor numHighTarget;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.NumberEditor numHigh;
        private System.Windows.Forms.Label lblHigh;
        private System.Windows.Forms.Label lblLow;
        private System.Windows.Forms.Label lblLowTolerance;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.Label lblHighTolerance;
    }
}
