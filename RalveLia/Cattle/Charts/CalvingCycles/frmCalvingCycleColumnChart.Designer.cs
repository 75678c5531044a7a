namespace RalveLia.Cattle.Charts.CalvingCycles
{
    partial class frmCalvingCycleColumnChart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel pnlDefaults;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCycleCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCycleLength;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.numCycleCount = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.numCycleLength = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlDefaults.ClientArea.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 271);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlDefaults);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 224);
            this.ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults
            // 
            this.pnlDefaults.ClientArea.Controls.Add(this.numCycleCount);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel23);
            this.pnlDefaults.ClientArea.Controls.Add(this.numCycleLength);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 80);
            this.pnlDefaults.StyleSetName = "DialogPanel";
            this.pnlDefaults.TabIndex = 1;
            // 
            // numCycleCount
            // 
            this.numCycleCount.DecimalLength = 0;
            this.numCycleCount.Location = new System.Drawing.Point(128, 32);
            this.numCycleCount.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.numCycleCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCycleCount.Name = "numCycleCount";
            this.numCycleCount.Size = new System.Drawing.Size(200, 23);
            this.numCycleCount.TabIndex = 2;
            this.numCycleCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCycleCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel23.StyleSetName = "OptionalLabel";
            this.ultraLabel23.TabIndex = 666;
            this.ultraLabel23.Text = "Cycle Count:";
            // 
            // numCycleLength
            // 
            this.numCycleLength.DecimalLength = 0;
            this.numCycleLength.Location = new System.Drawing.Point(128, 8);
            this.numCycleLength.Maximum = new decimal(new int[] { 1825, 0, 0, 0 });
            this.numCycleLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCycleLength.Name = "numCycleLength";
            this.numCycleLength.RightText = "days";
            this.numCycleLength.Size = new System.Drawing.Size(200, 23);
            this.numCycleLength.TabIndex = 1;
            this.numCycleLength.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCycleLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 665;
            this.ultraLabel4.Text = "Cycle Length:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Settings";
            // 
            // frmCalvingCycleColumnChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 319);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Print;
            this.Name = "frmCalvingCycleColumnChart";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlDefaults.ClientArea.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
