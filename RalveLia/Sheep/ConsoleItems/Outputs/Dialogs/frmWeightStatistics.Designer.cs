using System.Windows.Forms;

namespace RalveLia.Sheep.ConsoleItems.Outputs.Dialogs
{
    partial class frmWeightStatistics
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowCount;
        private Infragistics.Win.Misc.UltraPanel pnlDefaults;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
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
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            chkShowTotal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            chkShowMin = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            chkShowCount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            pnlDefaults.ClientArea.SuspendLayout();
            pnlDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkShowTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowMin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowCount).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 271);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(pnlDefaults);
            ultraPanel1.ClientArea.Controls.Add(hdrPedigree);
            ultraPanel1.Location = new System.Drawing.Point(0, 48);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(368, 272);
            ultraPanel1.TabIndex = 678;
            // 
            // pnlDefaults.ClientArea
            // 
            pnlDefaults.ClientArea.Controls.Add(ultraLabel3);
            pnlDefaults.ClientArea.Controls.Add(chkShowTotal);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel1);
            pnlDefaults.ClientArea.Controls.Add(chkShowMin);
            pnlDefaults.ClientArea.Controls.Add(ultraLabel4);
            pnlDefaults.ClientArea.Controls.Add(chkShowCount);
            pnlDefaults.Dock = DockStyle.Top;
            pnlDefaults.Location = new System.Drawing.Point(0, 24);
            pnlDefaults.Name = "pnlDefaults";
            pnlDefaults.Size = new System.Drawing.Size(368, 160);
            pnlDefaults.StyleSetName = "DialogPanel";
            pnlDefaults.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new System.Drawing.Point(8, 56);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(112, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 654;
            ultraLabel3.Text = "Total:";
            // 
            // chkShowTotal
            // 
            chkShowTotal.Location = new System.Drawing.Point(128, 56);
            chkShowTotal.Name = "chkShowTotal";
            chkShowTotal.Size = new System.Drawing.Size(16, 23);
            chkShowTotal.TabIndex = 3;
            chkShowTotal.KeyUp += OnNavigateControl;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Location = new System.Drawing.Point(8, 32);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(112, 23);
            ultraLabel1.StyleSetName = "OptionalLabel";
            ultraLabel1.TabIndex = 652;
            ultraLabel1.Text = "Min && Max:";
            // 
            // chkShowMin
            // 
            chkShowMin.Location = new System.Drawing.Point(128, 32);
            chkShowMin.Name = "chkShowMin";
            chkShowMin.Size = new System.Drawing.Size(16, 23);
            chkShowMin.TabIndex = 2;
            chkShowMin.KeyUp += OnNavigateControl;
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new System.Drawing.Point(8, 8);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(112, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 650;
            ultraLabel4.Text = "Count && Avg:";
            // 
            // chkShowCount
            // 
            chkShowCount.Location = new System.Drawing.Point(128, 8);
            chkShowCount.Name = "chkShowCount";
            chkShowCount.Size = new System.Drawing.Size(16, 23);
            chkShowCount.TabIndex = 1;
            chkShowCount.KeyUp += OnNavigateControl;
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(368, 24);
            hdrPedigree.TabIndex = 648;
            hdrPedigree.Title = "Visible Details";
            // 
            // frmWeightStatistics
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 367);
            Controls.Add(ultraPanel1);
            Motif = ValraLin.Forms.BaseDialog.MotifType.VS2010;
            Name = "frmWeightStatistics";
            Text = "Settings";
            Theme = ValraLin.Data.Enums.Theme.Management;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(ultraPanel1, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            pnlDefaults.ClientArea.ResumeLayout(false);
            pnlDefaults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkShowTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowMin).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowCount).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
