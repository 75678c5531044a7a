namespace RalveLia.Cattle.DamCalfItems
{
    partial class frmDamCalfSettings
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private Infragistics.Win.Misc.UltraLabel lblDeparture;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrDamHeader;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrCalfHeader;

        /// <summary>
        ///  Clean up any resources being used.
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
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.clrDamHeader = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.clrCalfHeader = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrCalfHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrDamHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 351);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 304);
            this.ultraPanel1.TabIndex = 675;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.clrDamHeader);
            this.ultraPanel2.ClientArea.Controls.Add(this.clrCalfHeader);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblSaleDate);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblDeparture);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel2.TabIndex = 1;
            // 
            // clrCalfHeader
            // 
            this.clrCalfHeader.AutoSize = false;
            this.clrCalfHeader.Color = System.Drawing.Color.White;
            this.clrCalfHeader.DefaultColor = System.Drawing.Color.White;
            this.clrCalfHeader.Location = new System.Drawing.Point(128, 32);
            this.clrCalfHeader.Name = "clrCalfHeader";
            this.clrCalfHeader.Size = new System.Drawing.Size(200, 23);
            this.clrCalfHeader.TabIndex = 2;
            this.clrCalfHeader.Text = "Control";
            this.clrCalfHeader.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // clrDamHeader
            // 
            this.clrDamHeader.AutoSize = false;
            this.clrDamHeader.Color = System.Drawing.Color.White;
            this.clrDamHeader.DefaultColor = System.Drawing.Color.White;
            this.clrDamHeader.Location = new System.Drawing.Point(128, 8);
            this.clrDamHeader.Name = "clrDamHeader";
            this.clrDamHeader.Size = new System.Drawing.Size(200, 23);
            this.clrDamHeader.TabIndex = 1;
            this.clrDamHeader.Text = "Control";
            this.clrDamHeader.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 590;
            this.lblSaleDate.Text = "Dam Colour:";
            // 
            // lblDeparture
            // 
            this.lblDeparture.Location = new System.Drawing.Point(0, 32);
            this.lblDeparture.Name = "lblDeparture";
            this.lblDeparture.Size = new System.Drawing.Size(120, 23);
            this.lblDeparture.StyleSetName = "OptionalLabel";
            this.lblDeparture.TabIndex = 591;
            this.lblDeparture.Text = "Calf Colour:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 680;
            this.dialogSectionHeader6.Title = "Column Headers";
            // 
            // frmDamCalfSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 399);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmDamCalfSettings";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Emerald;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrCalfHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrDamHeader)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
