namespace RalveLia.Home.Cattle
{
    partial class AberdeenAngus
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
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlIntimations = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlRegistrations = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.headerRow1 = new ValraLin.Tiler.TileRows.HeaderRow();
            this.pnlWeights = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.headerRow1);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlContent.ClientArea.Controls.Add(this.pnlWeights);
            this.pnlContent.ClientArea.Controls.Add(this.pnlIntimations);
            this.pnlContent.ClientArea.Controls.Add(this.pnlRegistrations);
            this.pnlContent.Size = new System.Drawing.Size(328, 114);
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
            // pnlIntimations
            // 
            this.pnlIntimations.BackColor = System.Drawing.Color.White;
            this.pnlIntimations.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlIntimations.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlIntimations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlIntimations.Description = "Intimations";
            this.pnlIntimations.ForeColor = System.Drawing.Color.Black;
            this.pnlIntimations.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlIntimations.ForeColourZero = System.Drawing.Color.Black;
            this.pnlIntimations.Location = new System.Drawing.Point(142, 48);
            this.pnlIntimations.Name = "pnlIntimations";
            this.pnlIntimations.Qty = -1;
            this.pnlIntimations.Size = new System.Drawing.Size(85, 56);
            this.pnlIntimations.TabIndex = 82;
            this.pnlIntimations.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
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
            // headerRow1
            // 
            this.headerRow1.Location = new System.Drawing.Point(56, 32);
            this.headerRow1.Name = "headerRow1";
            this.headerRow1.Size = new System.Drawing.Size(256, 16);
            this.headerRow1.TabIndex = 155;
            this.headerRow1.Text = "Applications";
            this.headerRow1.ValueWidth = 0;
            // 
            // pnlWeights
            // 
            this.pnlWeights.BackColor = System.Drawing.Color.White;
            this.pnlWeights.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlWeights.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlWeights.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlWeights.Description = "Weights";
            this.pnlWeights.ForeColor = System.Drawing.Color.Black;
            this.pnlWeights.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlWeights.ForeColourZero = System.Drawing.Color.Black;
            this.pnlWeights.Location = new System.Drawing.Point(227, 48);
            this.pnlWeights.Name = "pnlWeights";
            this.pnlWeights.Qty = -1;
            this.pnlWeights.Size = new System.Drawing.Size(85, 56);
            this.pnlWeights.TabIndex = 82;
            this.pnlWeights.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // AberdeenAngus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "AberdeenAngus";
            this.Size = new System.Drawing.Size(336, 121);
            this.Title = "Aberdeen-Angus Cattle Society";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Common.Controls.ColourPanels.MiniQtyPanel pnlIntimations;
        private Common.Controls.ColourPanels.MiniQtyPanel pnlRegistrations;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Tiler.TileRows.HeaderRow headerRow1;
        private Common.Controls.ColourPanels.MiniQtyPanel pnlWeights;
    }
}
