namespace ValraLin.Tiler.TileRows
{
    public class HeaderRow : System.Windows.Forms.UserControl
    {
        public HeaderRow()
        {
            InitializeComponent();
        }

        [System.ComponentModel.DefaultValue("Row")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string Text
        {
            get
            {
                return this.lblName.Text.Trim();
            }
            set
            {
                this.lblName.Text = " " + value;
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public string Value
        {
            get
            {
                return this.lblQty.Text;
            }
            set
            {
                this.lblQty.Text = value;
            }
        }

        [System.ComponentModel.DefaultValue(62)]
        public int ValueWidth
        {
            get
            {
                return this.lblQty.Width;
            }
            set
            {
                this.lblSplit.Visible = value > 0;
                this.lblQty.Width = value;
            }
        }

        // Methods

        public void Clear()
        {
            this.lblQty.Text = string.Empty;
        }

        private void Control_Click(object sender, System.EventArgs e)
        {
            this.OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Visual designer code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance361 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance255 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance285 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance357 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance383 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance407 = new Infragistics.Win.Appearance();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblRight = new Infragistics.Win.Misc.UltraLabel();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.lblSplit = new Infragistics.Win.Misc.UltraLabel();
            this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lblQty
            // 
            appearance361.TextHAlignAsString = "Center";
            this.lblQty.Appearance = appearance361;
            this.lblQty.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblQty.Location = new System.Drawing.Point(209, 1);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(62, 14);
            this.lblQty.StyleSetName = "TileColumnHeader";
            this.lblQty.TabIndex = 86;
            this.lblQty.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblRight
            // 
            appearance255.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRight.Appearance = appearance255;
            this.lblRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRight.Location = new System.Drawing.Point(271, 1);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(1, 14);
            this.lblRight.StyleSetName = "CustomControlDivider";
            this.lblRight.TabIndex = 87;
            this.lblRight.Text = "...";
            this.lblRight.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Location = new System.Drawing.Point(1, 1);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(207, 14);
            this.lblName.StyleSetName = "TileColumnHeader";
            this.lblName.TabIndex = 90;
            this.lblName.Text = "Row";
            this.lblName.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblSplit
            // 
            appearance285.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSplit.Appearance = appearance285;
            this.lblSplit.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSplit.Location = new System.Drawing.Point(208, 1);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(1, 14);
            this.lblSplit.StyleSetName = "CustomControlDivider";
            this.lblSplit.TabIndex = 91;
            this.lblSplit.Text = "...";
            this.lblSplit.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblLeft
            // 
            appearance357.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLeft.Appearance = appearance357;
            this.lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeft.Location = new System.Drawing.Point(0, 1);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(1, 14);
            this.lblLeft.StyleSetName = "CustomControlDivider";
            this.lblLeft.TabIndex = 92;
            this.lblLeft.Text = "...";
            this.lblLeft.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblBottom
            // 
            appearance383.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottom.Appearance = appearance383;
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 15);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(272, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 93;
            this.lblBottom.Text = "...";
            this.lblBottom.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblTop
            // 
            appearance407.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTop.Appearance = appearance407;
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(272, 1);
            this.lblTop.StyleSetName = "CustomControlDivider";
            this.lblTop.TabIndex = 94;
            this.lblTop.Text = "...";
            // 
            // HeaderRow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.lblSplit);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.lblTop);
            this.Name = "HeaderRow";
            this.Size = new System.Drawing.Size(272, 16);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.Misc.UltraLabel lblRight;
        private Infragistics.Win.Misc.UltraLabel lblName;
        private Infragistics.Win.Misc.UltraLabel lblSplit;
        private Infragistics.Win.Misc.UltraLabel lblLeft;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblTop;
    }
}
