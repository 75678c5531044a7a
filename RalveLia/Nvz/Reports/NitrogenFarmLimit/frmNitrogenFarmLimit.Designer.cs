namespace RalveLia.Nvz.Reports.NitrogenFarmLimit
{
    partial class frmNitrogenFarmLimit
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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkExports = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCalculation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAreaIn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAreaOut = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkLivestock = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkImports = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAreaIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAreaOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImports)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.chkExports);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkCalculation);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkAreaIn);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkAreaOut);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkLivestock);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkImports);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 160);
            this.ultraPanel1.TabIndex = 1;
            this.ultraPanel1.TabStop = false;
            // 
            // chkExports
            // 
            this.chkExports.Location = new System.Drawing.Point(128, 104);
            this.chkExports.Name = "chkExports";
            this.chkExports.Size = new System.Drawing.Size(16, 23);
            this.chkExports.TabIndex = 5;
            this.chkExports.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 655;
            this.ultraLabel5.Text = "Exports:";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 656;
            this.ultraLabel7.Text = "Calculation:";
            // 
            // chkCalculation
            // 
            this.chkCalculation.Location = new System.Drawing.Point(128, 128);
            this.chkCalculation.Name = "chkCalculation";
            this.chkCalculation.Size = new System.Drawing.Size(16, 23);
            this.chkCalculation.TabIndex = 6;
            this.chkCalculation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 639;
            this.ultraLabel11.Text = "Area In NVZ:";
            // 
            // chkAreaIn
            // 
            this.chkAreaIn.Checked = true;
            this.chkAreaIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAreaIn.Location = new System.Drawing.Point(128, 8);
            this.chkAreaIn.Name = "chkAreaIn";
            this.chkAreaIn.Size = new System.Drawing.Size(16, 23);
            this.chkAreaIn.TabIndex = 1;
            this.chkAreaIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkAreaOut
            // 
            this.chkAreaOut.Location = new System.Drawing.Point(128, 32);
            this.chkAreaOut.Name = "chkAreaOut";
            this.chkAreaOut.Size = new System.Drawing.Size(16, 23);
            this.chkAreaOut.TabIndex = 2;
            this.chkAreaOut.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 641;
            this.ultraLabel2.Text = "Area Out NVZ:";
            // 
            // chkLivestock
            // 
            this.chkLivestock.Location = new System.Drawing.Point(128, 56);
            this.chkLivestock.Name = "chkLivestock";
            this.chkLivestock.Size = new System.Drawing.Size(16, 23);
            this.chkLivestock.TabIndex = 3;
            this.chkLivestock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 643;
            this.ultraLabel4.Text = "Livestock:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 645;
            this.ultraLabel3.Text = "Imports:";
            // 
            // chkImports
            // 
            this.chkImports.Location = new System.Drawing.Point(128, 80);
            this.chkImports.Name = "chkImports";
            this.chkImports.Size = new System.Drawing.Size(16, 23);
            this.chkImports.TabIndex = 4;
            this.chkImports.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 626;
            this.dialogSectionHeader1.Title = "Pages";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // frmNitrogenFarmLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmNitrogenFarmLimit";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Retro;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkExports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAreaIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAreaOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImports)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAreaIn;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAreaOut;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLivestock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkImports;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExports;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCalculation;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
    }
}
