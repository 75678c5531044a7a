namespace ValraLin.Tiler.TileRows
{
    partial class QtyRow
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.lblQty = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.SuspendLayout();
			// 
			// lblQty
			// 
			appearance1.Cursor = System.Windows.Forms.Cursors.Default;
			appearance1.TextHAlignAsString = "Right";
			this.lblQty.Appearance = appearance1;
			this.lblQty.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblQty.Location = new System.Drawing.Point(209, 0);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size(62, 15);
			this.lblQty.StyleSetName = "TileCell";
			this.lblQty.TabIndex = 86;
			this.lblQty.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
			this.lblQty.Click += new System.EventHandler(this.Control_Click);
			// 
			// ultraLabel1
			// 
			appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultraLabel1.Appearance = appearance2;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel1.Location = new System.Drawing.Point(271, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(1, 15);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 87;
			this.ultraLabel1.Text = "...";
			this.ultraLabel1.Click += new System.EventHandler(this.Control_Click);
			// 
			// lblName
			// 
			this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblName.Location = new System.Drawing.Point(1, 0);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(207, 15);
			this.lblName.StyleSetName = "TileCell";
			this.lblName.TabIndex = 90;
			this.lblName.Text = "Row";
			this.lblName.Click += new System.EventHandler(this.Control_Click);
			// 
			// ultraLabel5
			// 
			appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultraLabel5.Appearance = appearance9;
			this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraLabel5.Location = new System.Drawing.Point(208, 0);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(1, 15);
			this.ultraLabel5.StyleSetName = "CustomControlDivider";
			this.ultraLabel5.TabIndex = 91;
			this.ultraLabel5.Text = "...";
			this.ultraLabel5.Click += new System.EventHandler(this.Control_Click);
			// 
			// ultraLabel6
			// 
			appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultraLabel6.Appearance = appearance10;
			this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraLabel6.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(1, 15);
			this.ultraLabel6.StyleSetName = "CustomControlDivider";
			this.ultraLabel6.TabIndex = 92;
			this.ultraLabel6.Text = "...";
			this.ultraLabel6.Click += new System.EventHandler(this.Control_Click);
			// 
			// ultraLabel7
			// 
			appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ultraLabel7.Appearance = appearance11;
			this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabel7.Location = new System.Drawing.Point(0, 15);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(272, 1);
			this.ultraLabel7.StyleSetName = "CustomControlDivider";
			this.ultraLabel7.TabIndex = 93;
			this.ultraLabel7.Text = "...";
			this.ultraLabel7.Click += new System.EventHandler(this.Control_Click);
			// 
			// QtyRow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.lblQty);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.ultraLabel7);
			this.Name = "QtyRow";
			this.Size = new System.Drawing.Size(272, 16);
			this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    }
}
