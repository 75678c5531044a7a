namespace ValraLin.Cattle.EartagItems.EditorPanels
{
    partial class NorthernIrishXiPanel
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlNorthernIrish = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNiCountryCode = new Infragistics.Win.Misc.UltraLabel();
            this.txtNiCheckDigit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNiTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNiHerd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlNorthernIrish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNiCheckDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNiTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNiHerd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlNorthernIrish
            // 
            this.pnlNorthernIrish.Controls.Add(this.ultraLabel1);
            this.pnlNorthernIrish.Controls.Add(this.lblNiCountryCode);
            this.pnlNorthernIrish.Controls.Add(this.txtNiCheckDigit);
            this.pnlNorthernIrish.Controls.Add(this.txtNiTag);
            this.pnlNorthernIrish.Controls.Add(this.txtNiHerd);
            this.pnlNorthernIrish.Location = new System.Drawing.Point(0, 0);
            this.pnlNorthernIrish.Name = "pnlNorthernIrish";
            this.pnlNorthernIrish.Size = new System.Drawing.Size(200, 23);
            this.pnlNorthernIrish.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel1.Location = new System.Drawing.Point(28, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(21, 23);
            this.ultraLabel1.StyleSetName = "EartagControl";
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "0";
            this.ultraLabel1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraLabel1.Click += new System.EventHandler(this.lblNiCountryCode_Click);
            // 
            // lblNiCountryCode
            // 
            this.lblNiCountryCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNiCountryCode.Location = new System.Drawing.Point(0, 0);
            this.lblNiCountryCode.Name = "lblNiCountryCode";
            this.lblNiCountryCode.Size = new System.Drawing.Size(27, 23);
            this.lblNiCountryCode.StyleSetName = "EartagControl";
            this.lblNiCountryCode.TabIndex = 6;
            this.lblNiCountryCode.Text = "XI";
            this.lblNiCountryCode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblNiCountryCode.Click += new System.EventHandler(this.lblNiCountryCode_Click);
            // 
            // txtNiCheckDigit
            // 
            appearance1.TextHAlignAsString = "Center";
            this.txtNiCheckDigit.Appearance = appearance1;
            this.txtNiCheckDigit.AutoSize = false;
            this.txtNiCheckDigit.Location = new System.Drawing.Point(174, 0);
            this.txtNiCheckDigit.MaxLength = 1;
            this.txtNiCheckDigit.Name = "txtNiCheckDigit";
            this.txtNiCheckDigit.Size = new System.Drawing.Size(26, 23);
            this.txtNiCheckDigit.TabIndex = 3;
            this.txtNiCheckDigit.TextChanged += new System.EventHandler(this.txtNiCheckDigit_TextChanged);
            this.txtNiCheckDigit.Enter += new System.EventHandler(this.Control_Enter);
            this.txtNiCheckDigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNiCheckDigit_KeyPress);
            this.txtNiCheckDigit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.End_KeyUp);
            // 
            // txtNiTag
            // 
            appearance2.TextHAlignAsString = "Center";
            this.txtNiTag.Appearance = appearance2;
            this.txtNiTag.AutoSize = false;
            this.txtNiTag.Location = new System.Drawing.Point(118, 0);
            this.txtNiTag.MaxLength = 4;
            this.txtNiTag.Name = "txtNiTag";
            this.txtNiTag.Size = new System.Drawing.Size(55, 23);
            this.txtNiTag.TabIndex = 2;
            this.txtNiTag.TextChanged += new System.EventHandler(this.txtNiTag_TextChanged);
            this.txtNiTag.Enter += new System.EventHandler(this.Control_Enter);
            this.txtNiTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNiTag_KeyPress);
            this.txtNiTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            // 
            // txtNiHerd
            // 
            appearance3.TextHAlignAsString = "Center";
            this.txtNiHerd.Appearance = appearance3;
            this.txtNiHerd.AutoSize = false;
            this.txtNiHerd.Location = new System.Drawing.Point(50, 0);
            this.txtNiHerd.MaxLength = 6;
            this.txtNiHerd.Name = "txtNiHerd";
            this.txtNiHerd.Size = new System.Drawing.Size(67, 23);
            this.txtNiHerd.TabIndex = 1;
            this.txtNiHerd.TextChanged += new System.EventHandler(this.txtNiHerd_TextChanged);
            this.txtNiHerd.Enter += new System.EventHandler(this.Control_Enter);
            this.txtNiHerd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNiHerd_KeyPress);
            this.txtNiHerd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
            // 
            // NorthernIrishXiPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlNorthernIrish);
            this.Name = "NorthernIrishXiPanel";
            this.pnlNorthernIrish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNiCheckDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNiTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNiHerd)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlNorthernIrish;
        private Infragistics.Win.Misc.UltraLabel lblNiCountryCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNiCheckDigit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNiTag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNiHerd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
