namespace ValraLin.Tiler.TileRows
{
    partial class QtyTripleRow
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.lblThree = new Infragistics.Win.Misc.UltraLabel();
            this.lblRight = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.lblSplitThree = new Infragistics.Win.Misc.UltraLabel();
            this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblSplitTwo = new Infragistics.Win.Misc.UltraLabel();
            this.lblTwo = new Infragistics.Win.Misc.UltraLabel();
            this.lblSplitOne = new Infragistics.Win.Misc.UltraLabel();
            this.lblOne = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lblThree
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 8.5F;
            appearance2.TextHAlignAsString = "Right";
            this.lblThree.Appearance = appearance2;
            this.lblThree.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblThree.Location = new System.Drawing.Point(211, 0);
            this.lblThree.Name = "lblThree";
            this.lblThree.Size = new System.Drawing.Size(60, 15);
            this.lblThree.StyleSetName = "Custom";
            this.lblThree.TabIndex = 86;
            this.lblThree.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.lblThree.Click += new System.EventHandler(this.lblThree_Click);
            // 
            // lblRight
            // 
            appearance13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRight.Appearance = appearance13;
            this.lblRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRight.Location = new System.Drawing.Point(271, 0);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(1, 15);
            this.lblRight.StyleSetName = "CustomControlDivider";
            this.lblRight.TabIndex = 87;
            this.lblRight.Text = "...";
            this.lblRight.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblName
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 8.5F;
            this.lblName.Appearance = appearance4;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(152)))));
            appearance5.ForeColor = System.Drawing.Color.White;
            this.lblName.HotTrackAppearance = appearance5;
            this.lblName.Location = new System.Drawing.Point(1, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(87, 15);
            this.lblName.StyleSetName = "Custom";
            this.lblName.TabIndex = 90;
            this.lblName.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblName.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblSplitThree
            // 
            appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSplitThree.Appearance = appearance14;
            this.lblSplitThree.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSplitThree.Location = new System.Drawing.Point(210, 0);
            this.lblSplitThree.Name = "lblSplitThree";
            this.lblSplitThree.Size = new System.Drawing.Size(1, 15);
            this.lblSplitThree.StyleSetName = "CustomControlDivider";
            this.lblSplitThree.TabIndex = 91;
            this.lblSplitThree.Text = "...";
            this.lblSplitThree.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblLeft
            // 
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLeft.Appearance = appearance6;
            this.lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeft.Location = new System.Drawing.Point(0, 0);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(1, 15);
            this.lblLeft.StyleSetName = "CustomControlDivider";
            this.lblLeft.TabIndex = 92;
            this.lblLeft.Text = "...";
            this.lblLeft.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblBottom
            // 
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottom.Appearance = appearance7;
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 15);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(272, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 93;
            this.lblBottom.Text = "...";
            this.lblBottom.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblSplitTwo
            // 
            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSplitTwo.Appearance = appearance8;
            this.lblSplitTwo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSplitTwo.Location = new System.Drawing.Point(149, 0);
            this.lblSplitTwo.Name = "lblSplitTwo";
            this.lblSplitTwo.Size = new System.Drawing.Size(1, 15);
            this.lblSplitTwo.StyleSetName = "CustomControlDivider";
            this.lblSplitTwo.TabIndex = 95;
            this.lblSplitTwo.Text = "...";
            // 
            // lblTwo
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.Cursor = System.Windows.Forms.Cursors.Default;
            appearance12.FontData.Name = "Arial";
            appearance12.FontData.SizeInPoints = 8.5F;
            appearance12.TextHAlignAsString = "Right";
            this.lblTwo.Appearance = appearance12;
            this.lblTwo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTwo.Location = new System.Drawing.Point(150, 0);
            this.lblTwo.Name = "lblTwo";
            this.lblTwo.Size = new System.Drawing.Size(60, 15);
            this.lblTwo.StyleSetName = "Custom";
            this.lblTwo.TabIndex = 94;
            this.lblTwo.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.lblTwo.Click += new System.EventHandler(this.lblTwo_Click);
            // 
            // lblSplitOne
            // 
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSplitOne.Appearance = appearance16;
            this.lblSplitOne.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSplitOne.Location = new System.Drawing.Point(88, 0);
            this.lblSplitOne.Name = "lblSplitOne";
            this.lblSplitOne.Size = new System.Drawing.Size(1, 15);
            this.lblSplitOne.StyleSetName = "CustomControlDivider";
            this.lblSplitOne.TabIndex = 97;
            this.lblSplitOne.Text = "...";
            // 
            // lblOne
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.Cursor = System.Windows.Forms.Cursors.Default;
            appearance18.FontData.Name = "Arial";
            appearance18.FontData.SizeInPoints = 8.5F;
            appearance18.TextHAlignAsString = "Right";
            this.lblOne.Appearance = appearance18;
            this.lblOne.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblOne.Location = new System.Drawing.Point(89, 0);
            this.lblOne.Name = "lblOne";
            this.lblOne.Size = new System.Drawing.Size(60, 15);
            this.lblOne.StyleSetName = "Custom";
            this.lblOne.TabIndex = 96;
            this.lblOne.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.lblOne.Click += new System.EventHandler(this.lblOne_Click);
            // 
            // QtyTripleRow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblSplitOne);
            this.Controls.Add(this.lblOne);
            this.Controls.Add(this.lblSplitTwo);
            this.Controls.Add(this.lblTwo);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.lblSplitThree);
            this.Controls.Add(this.lblThree);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.lblBottom);
            this.Name = "QtyTripleRow";
            this.Size = new System.Drawing.Size(272, 16);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblThree;
        private Infragistics.Win.Misc.UltraLabel lblRight;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.Misc.UltraLabel lblSplitThree;
        private Infragistics.Win.Misc.UltraLabel lblLeft;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblSplitTwo;
        private Infragistics.Win.Misc.UltraLabel lblTwo;
        private Infragistics.Win.Misc.UltraLabel lblSplitOne;
        private Infragistics.Win.Misc.UltraLabel lblOne;
    }
}
