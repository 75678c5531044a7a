namespace RalveLia.Home.Cattle {
    
    
    public partial class BritishBlue {
        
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
            this.pnlCommercial = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlRegistrations = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.headerRow1 = new ValraLin.Tiler.TileRows.HeaderRow();
            this.pnlWeight = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.headerRow1);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlContent.ClientArea.Controls.Add(this.pnlWeight);
            this.pnlContent.ClientArea.Controls.Add(this.pnlCommercial);
            this.pnlContent.ClientArea.Controls.Add(this.pnlRegistrations);
            this.pnlContent.Size = new System.Drawing.Size(328, 114);
            // 
            // pnlCommercial
            // 
            this.pnlCommercial.BackColor = System.Drawing.Color.White;
            this.pnlCommercial.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlCommercial.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlCommercial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlCommercial.Description = "Commercial";
            this.pnlCommercial.ForeColor = System.Drawing.Color.Black;
            this.pnlCommercial.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlCommercial.ForeColourZero = System.Drawing.Color.Black;
            this.pnlCommercial.Location = new System.Drawing.Point(142, 48);
            this.pnlCommercial.Name = "pnlCommercial";
            this.pnlCommercial.Qty = -1;
            this.pnlCommercial.Size = new System.Drawing.Size(85, 56);
            this.pnlCommercial.TabIndex = 82;
            this.pnlCommercial.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // pnlRegistrations
            // 
            this.pnlRegistrations.BackColor = System.Drawing.Color.White;
            this.pnlRegistrations.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlRegistrations.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlRegistrations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlRegistrations.Description = "Registrations";
            this.pnlRegistrations.ForeColor = System.Drawing.Color.Black;
            this.pnlRegistrations.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlRegistrations.ForeColourZero = System.Drawing.Color.Black;
            this.pnlRegistrations.Location = new System.Drawing.Point(56, 48);
            this.pnlRegistrations.Name = "pnlRegistrations";
            this.pnlRegistrations.Qty = -1;
            this.pnlRegistrations.Size = new System.Drawing.Size(86, 56);
            this.pnlRegistrations.TabIndex = 80;
            this.pnlRegistrations.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(56, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 56);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 85;
            this.ultraLabel3.Text = "CustomControlDivider";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(56, 104);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(256, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 95;
            // 
            // headerRow1
            // 
            this.headerRow1.Location = new System.Drawing.Point(56, 32);
            this.headerRow1.Name = "headerRow1";
            this.headerRow1.Size = new System.Drawing.Size(256, 16);
            this.headerRow1.TabIndex = 155;
            this.headerRow1.Text = "Applications";
            this.headerRow1.ValueWidth = 0;
            // 
            // pnlWeight
            // 
            this.pnlWeight.BackColor = System.Drawing.Color.White;
            this.pnlWeight.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlWeight.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlWeight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlWeight.Description = "Weights";
            this.pnlWeight.ForeColor = System.Drawing.Color.Black;
            this.pnlWeight.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlWeight.ForeColourZero = System.Drawing.Color.Black;
            this.pnlWeight.Location = new System.Drawing.Point(227, 48);
            this.pnlWeight.Name = "pnlWeight";
            this.pnlWeight.Qty = -1;
            this.pnlWeight.Size = new System.Drawing.Size(85, 56);
            this.pnlWeight.TabIndex = 82;
            this.pnlWeight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // BritishBlue
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "BritishBlue";
            this.Size = new System.Drawing.Size(336, 121);
            this.Title = "British Blue Cattle Society";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlRegistrations;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Tiler.TileRows.HeaderRow headerRow1;
        private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlWeight;
        private RalveLia.Common.Controls.ColourPanels.MiniQtyPanel pnlCommercial;
    }

}
