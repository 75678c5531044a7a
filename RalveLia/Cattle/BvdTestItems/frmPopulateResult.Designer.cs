namespace RalveLia.Cattle.BvdTestItems
{
    partial class frmPopulateResult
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
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ddTestResult = new ValraLin.Controls.DropDowns.IntDropDown();
            lblLambs = new Infragistics.Win.Misc.UltraLabel();
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ddTestResult)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 215);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ddTestResult);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblLambs);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 168);
            this.ultraPanel1.TabIndex = 678;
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
            // 
            // lblLambs
            // 
            this.lblLambs.Location = new System.Drawing.Point(16, 32);
            this.lblLambs.Name = "lblLambs";
            this.lblLambs.Size = new System.Drawing.Size(104, 23);
            this.lblLambs.StyleSetName = "OptionalLabel";
            this.lblLambs.TabIndex = 657;
            this.lblLambs.Text = "Test Result:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Fill values";
            // 
            // frmPopulateResult
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 263);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmPopulateResult";
            this.SaveText = "OK";
            this.Text = "Populate Results";
            this.Controls.SetChildIndex(pnlButtons, 0);
            this.Controls.SetChildIndex(ultraPanel1, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ddTestResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblLambs;
        private ValraLin.Controls.DropDowns.IntDropDown ddTestResult;
    }
}
