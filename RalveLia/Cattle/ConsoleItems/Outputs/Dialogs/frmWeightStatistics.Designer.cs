namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
    partial class frmWeightStatistics
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel pnlDefaults;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowMin;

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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowTotal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowMin = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowCount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlDefaults.ClientArea.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCount)).BeginInit();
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
            this.ultraPanel1.Size = new System.Drawing.Size(368, 272);
            this.ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults.ClientArea
            // 
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkShowTotal);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkShowMin);
            this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlDefaults.ClientArea.Controls.Add(this.chkShowCount);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(368, 160);
            this.pnlDefaults.StyleSetName = "DialogPanel";
            this.pnlDefaults.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 654;
            this.ultraLabel3.Text = "Total:";
            // 
            // chkShowTotal
            // 
            this.chkShowTotal.Location = new System.Drawing.Point(128, 56);
            this.chkShowTotal.Name = "chkShowTotal";
            this.chkShowTotal.Size = new System.Drawing.Size(16, 23);
            this.chkShowTotal.TabIndex = 3;
            this.chkShowTotal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 652;
            this.ultraLabel1.Text = "Min && Max:";
            // 
            // chkShowMin
            // 
            this.chkShowMin.Location = new System.Drawing.Point(128, 32);
            this.chkShowMin.Name = "chkShowMin";
            this.chkShowMin.Size = new System.Drawing.Size(16, 23);
            this.chkShowMin.TabIndex = 2;
            this.chkShowMin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 650;
            this.ultraLabel4.Text = "Count && Avg:";
            // 
            // chkShowCount
            // 
            this.chkShowCount.Location = new System.Drawing.Point(128, 8);
            this.chkShowCount.Name = "chkShowCount";
            this.chkShowCount.Size = new System.Drawing.Size(16, 23);
            this.chkShowCount.TabIndex = 1;
            this.chkShowCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Visible Details";
            // 
            // frmWeightStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 367);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Access;
            this.Name = "frmWeightStatistics";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Ruby;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlDefaults.ClientArea.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCount)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
