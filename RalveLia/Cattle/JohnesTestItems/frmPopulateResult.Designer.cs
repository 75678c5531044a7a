namespace RalveLia.Cattle.JohnesTestItems
{
    partial class frmPopulateResult
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblLambs;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestResult;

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
            ddTestResult = new ValraLin.Controls.DropDowns.IntDropDown();
            lblLambs = new Infragistics.Win.Misc.UltraLabel();
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ddTestResult).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 215);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(ddTestResult);
            ultraPanel1.ClientArea.Controls.Add(lblLambs);
            ultraPanel1.ClientArea.Controls.Add(hdrPedigree);
            ultraPanel1.Location = new System.Drawing.Point(0, 48);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(368, 168);
            ultraPanel1.TabIndex = 678;
            // 
            // ddTestResult
            // 
            ddTestResult.AutoSize = false;
            ddTestResult.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            ddTestResult.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ddTestResult.Location = new System.Drawing.Point(128, 32);
            ddTestResult.Name = "ddTestResult";
            ddTestResult.Size = new System.Drawing.Size(200, 23);
            ddTestResult.TabIndex = 1;
            ddTestResult.KeyUp += new System.Windows.Forms.KeyEventHandler(OnNavigateControl);
            // 
            // lblLambs
            // 
            lblLambs.Location = new System.Drawing.Point(16, 32);
            lblLambs.Name = "lblLambs";
            lblLambs.Size = new System.Drawing.Size(104, 23);
            lblLambs.StyleSetName = "OptionalLabel";
            lblLambs.TabIndex = 657;
            lblLambs.Text = "Test Result:";
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(368, 24);
            hdrPedigree.TabIndex = 655;
            hdrPedigree.Title = "Fill values";
            // 
            // frmPopulateResult
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(368, 263);
            Controls.Add(ultraPanel1);
            Name = "frmPopulateResult";
            SaveText = "OK";
            Text = "Populate Results";
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(ultraPanel1, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ddTestResult).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
