namespace ValraLin.Cattle.EartagItems.EditorPanels {
    // ReSharper disable once ClassNeverInstantiated.Global
    partial class BritishPanel {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        // ReSharper disable once SuggestBaseTypeForParameter
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlBritish = new System.Windows.Forms.Panel();
            this.lblBritishCountryCode = new Infragistics.Win.Misc.UltraLabel();
            this.txtBritishCheckDigit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBritishTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBritishHerd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlBritish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBritishCheckDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBritishTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBritishHerd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBritish
            // 
            this.pnlBritish.Controls.Add(this.lblBritishCountryCode);
            this.pnlBritish.Controls.Add(this.txtBritishCheckDigit);
            this.pnlBritish.Controls.Add(this.txtBritishTag);
            this.pnlBritish.Controls.Add(this.txtBritishHerd);
            this.pnlBritish.Location = new System.Drawing.Point(0, 0);
            this.pnlBritish.Name = "pnlBritish";
            this.pnlBritish.Size = new System.Drawing.Size(200, 23);
            this.pnlBritish.TabIndex = 2;
            // 
            // lblBritishCountryCode
            // 
            this.lblBritishCountryCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBritishCountryCode.Location = new System.Drawing.Point(0, 0);
            this.lblBritishCountryCode.Name = "lblBritishCountryCode";
            this.lblBritishCountryCode.Size = new System.Drawing.Size(35, 23);
            this.lblBritishCountryCode.StyleSetName = "EartagControl";
            this.lblBritishCountryCode.TabIndex = 6;
            this.lblBritishCountryCode.Text = "UK";
            this.lblBritishCountryCode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblBritishCountryCode.Click += new System.EventHandler(this.lblBritishCountryCode_Click);
            // 
            // txtBritishCheckDigit
            // 
            this.txtBritishCheckDigit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.txtBritishCheckDigit.Appearance.TextHAlignAsString = "Center";
            this.txtBritishCheckDigit.AutoSize = false;
            this.txtBritishCheckDigit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.txtBritishCheckDigit.Location = new System.Drawing.Point(116, 0);
            this.txtBritishCheckDigit.MaxLength = 1;
            this.txtBritishCheckDigit.Name = "txtBritishCheckDigit";
            this.txtBritishCheckDigit.Size = new System.Drawing.Size(23, 23);
            this.txtBritishCheckDigit.TabIndex = 2;
            this.txtBritishCheckDigit.TextChanged += new System.EventHandler(this.txtBritishCheckDigit_TextChanged);
            this.txtBritishCheckDigit.Enter += new System.EventHandler(this.Control_Enter);
            this.txtBritishCheckDigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBritishCheckDigit_KeyPress);
            this.txtBritishCheckDigit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            // 
            // txtBritishTag
            // 
            this.txtBritishTag.Appearance.TextHAlignAsString = "Center";
            this.txtBritishTag.AutoSize = false;
            this.txtBritishTag.Location = new System.Drawing.Point(140, 0);
            this.txtBritishTag.MaxLength = 5;
            this.txtBritishTag.Name = "txtBritishTag";
            this.txtBritishTag.Size = new System.Drawing.Size(60, 23);
            this.txtBritishTag.TabIndex = 3;
            this.txtBritishTag.TextChanged += new System.EventHandler(this.txtBritishTag_TextChanged);
            this.txtBritishTag.Enter += new System.EventHandler(this.Control_Enter);
            this.txtBritishTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBritishTag_KeyPress);
            this.txtBritishTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.End_KeyUp);
            this.txtBritishTag.Leave += new System.EventHandler(this.txtBritishTag_Leave);
            // 
            // txtBritishHerd
            // 
            this.txtBritishHerd.Appearance.FontData.SizeInPoints = 14F;
            this.txtBritishHerd.Appearance.TextHAlignAsString = "Center";
            this.txtBritishHerd.AutoSize = false;
            this.txtBritishHerd.Location = new System.Drawing.Point(36, 0);
            this.txtBritishHerd.MaxLength = 6;
            this.txtBritishHerd.Name = "txtBritishHerd";
            this.txtBritishHerd.Size = new System.Drawing.Size(79, 23);
            this.txtBritishHerd.TabIndex = 1;
            this.txtBritishHerd.TextChanged += new System.EventHandler(this.txtBritishHerd_TextChanged);
            this.txtBritishHerd.Enter += new System.EventHandler(this.Control_Enter);
            this.txtBritishHerd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBritishHerd_KeyPress);
            this.txtBritishHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            // 
            // BritishPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlBritish);
            this.Name = "BritishPanel";
            this.pnlBritish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBritishCheckDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBritishTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBritishHerd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlBritish;
        private Infragistics.Win.Misc.UltraLabel lblBritishCountryCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBritishCheckDigit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBritishTag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBritishHerd;
    }
}
