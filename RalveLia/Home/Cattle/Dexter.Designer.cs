namespace RalveLia.Home.Cattle
{
    partial class Dexter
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
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNotifications = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.pnlRegistrations = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
            this.headerRow1 = new ValraLin.Tiler.TileRows.HeaderRow();
            this.pnlUnregistered = new RalveLia.Common.Controls.ColourPanels.MiniQtyPanel();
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
            this.pnlContent.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlContent.ClientArea.Controls.Add(this.pnlUnregistered);
            this.pnlContent.ClientArea.Controls.Add(this.pnlNotifications);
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
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(311, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 56);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 87;
            this.ultraLabel2.Text = "CustomControlDivider";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(56, 104);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(256, 1);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 95;
            // 
            // pnlNotifications
            // 
            this.pnlNotifications.BackColor = System.Drawing.Color.White;
            this.pnlNotifications.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlNotifications.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlNotifications.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlNotifications.Description = "Notifications";
            this.pnlNotifications.ForeColor = System.Drawing.Color.Black;
            this.pnlNotifications.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlNotifications.ForeColourZero = System.Drawing.Color.Black;
            this.pnlNotifications.Location = new System.Drawing.Point(142, 48);
            this.pnlNotifications.Name = "pnlNotifications";
            this.pnlNotifications.Qty = -1;
            this.pnlNotifications.Size = new System.Drawing.Size(85, 56);
            this.pnlNotifications.TabIndex = 82;
            this.pnlNotifications.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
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
            // pnlUnregistered
            // 
            this.pnlUnregistered.BackColor = System.Drawing.Color.White;
            this.pnlUnregistered.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlUnregistered.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlUnregistered.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlUnregistered.Description = "Unregistered";
            this.pnlUnregistered.ForeColor = System.Drawing.Color.Black;
            this.pnlUnregistered.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlUnregistered.ForeColourZero = System.Drawing.Color.Black;
            this.pnlUnregistered.Location = new System.Drawing.Point(227, 48);
            this.pnlUnregistered.Name = "pnlUnregistered";
            this.pnlUnregistered.Qty = -1;
            this.pnlUnregistered.Size = new System.Drawing.Size(85, 56);
            this.pnlUnregistered.TabIndex = 82;
            this.pnlUnregistered.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Application_MouseClick);
            // 
            // Dexter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "Dexter";
            this.Size = new System.Drawing.Size(336, 121);
            this.Title = "British Dexter Cattle Society";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Common.Controls.ColourPanels.MiniQtyPanel pnlNotifications;
        private Common.Controls.ColourPanels.MiniQtyPanel pnlRegistrations;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Tiler.TileRows.HeaderRow headerRow1;
        private Common.Controls.ColourPanels.MiniQtyPanel pnlUnregistered;
    }
}
