namespace RalveLia.Cattle.TradeItems
{
    partial class TradeReporter
    {
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private System.Windows.Forms.Label lblReport;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReport;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Buttons.ImageButton btnSaleReport;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;

        private System.ComponentModel.IContainer components = null;

        /// <param name="disposing"></param>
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.lblReport = new System.Windows.Forms.Label();
            this.chkReport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSaleReport = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.chkReport)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 650;
            this.dialogSectionHeader4.Title = "Trade Movements";
            // 
            // lblReport
            // 
            this.lblReport.Location = new System.Drawing.Point(40, 8);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(320, 23);
            this.lblReport.TabIndex = 659;
            this.lblReport.Text = "Add off movements to ScotMoves+ submission list";
            this.lblReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkReport
            // 
            this.chkReport.Location = new System.Drawing.Point(16, 8);
            this.chkReport.Name = "chkReport";
            this.chkReport.Size = new System.Drawing.Size(16, 23);
            this.chkReport.TabIndex = 658;
            // 
            // ultraLabel1
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(48, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(272, 32);
            this.ultraLabel1.TabIndex = 668;
            this.ultraLabel1.Text = "Click to print a Trade Report";
            this.ultraLabel1.UseAppStyling = false;
            this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnSaleReport
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnSaleReport.Appearance = appearance5;
            this.btnSaleReport.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaleReport.Location = new System.Drawing.Point(8, 40);
            this.btnSaleReport.Name = "btnSaleReport";
            this.btnSaleReport.Size = new System.Drawing.Size(32, 32);
            this.btnSaleReport.StyleSetName = "DialogPanel";
            this.btnSaleReport.TabIndex = 667;
            this.btnSaleReport.TabStop = false;
            this.btnSaleReport.Click += new System.EventHandler(this.btnSaleReport_Click);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblReport);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkReport);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnSaleReport);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 80);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 1;
            // 
            // TradeReporter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.dialogSectionHeader4);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "TradeReporter";
            this.Size = new System.Drawing.Size(368, 104);
            ((System.ComponentModel.ISupportInitialize)(this.chkReport)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
