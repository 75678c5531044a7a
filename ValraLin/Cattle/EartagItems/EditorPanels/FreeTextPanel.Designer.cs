namespace ValraLin.Cattle.EartagItems.EditorPanels
{
    partial class FreeTextPanel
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
            this.pnlFreeText = new System.Windows.Forms.Panel();
            this.txtFreeText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlFreeTextFormat = new System.Windows.Forms.Panel();
            this.lblFreeTextCountryCode = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFreeText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeText)).BeginInit();
            this.pnlFreeTextFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFreeText
            // 
            this.pnlFreeText.Controls.Add(this.txtFreeText);
            this.pnlFreeText.Controls.Add(this.pnlFreeTextFormat);
            this.pnlFreeText.Location = new System.Drawing.Point(0, 0);
            this.pnlFreeText.Name = "pnlFreeText";
            this.pnlFreeText.Size = new System.Drawing.Size(200, 23);
            this.pnlFreeText.TabIndex = 5;
            // 
            // txtFreeText
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.txtFreeText.Appearance = appearance1;
            this.txtFreeText.AutoSize = false;
            this.txtFreeText.Location = new System.Drawing.Point(26, 0);
            this.txtFreeText.MaxLength = 19;
            this.txtFreeText.Name = "txtFreeText";
            this.txtFreeText.Size = new System.Drawing.Size(174, 23);
            this.txtFreeText.TabIndex = 1;
            this.txtFreeText.TextChanged += new System.EventHandler(this.txtFreeText_TextChanged);
            this.txtFreeText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.End_KeyUp);
            // 
            // pnlFreeTextFormat
            // 
            this.pnlFreeTextFormat.Controls.Add(this.lblFreeTextCountryCode);
            this.pnlFreeTextFormat.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFreeTextFormat.Location = new System.Drawing.Point(0, 0);
            this.pnlFreeTextFormat.Name = "pnlFreeTextFormat";
            this.pnlFreeTextFormat.Size = new System.Drawing.Size(25, 23);
            this.pnlFreeTextFormat.TabIndex = 598;
            // 
            // lblFreeTextCountryCode
            // 
            this.lblFreeTextCountryCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFreeTextCountryCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFreeTextCountryCode.Location = new System.Drawing.Point(0, 0);
            this.lblFreeTextCountryCode.Name = "lblFreeTextCountryCode";
            this.lblFreeTextCountryCode.Size = new System.Drawing.Size(25, 23);
            this.lblFreeTextCountryCode.StyleSetName = "EartagControlInActive";
            this.lblFreeTextCountryCode.TabIndex = 7;
            this.lblFreeTextCountryCode.Text = "N/A";
            this.lblFreeTextCountryCode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblFreeTextCountryCode.Click += new System.EventHandler(this.lblFreeTextCountryCode_Click);
            // 
            // FreeTextPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlFreeText);
            this.Name = "FreeTextPanel";
            this.pnlFreeText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeText)).EndInit();
            this.pnlFreeTextFormat.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFreeText;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFreeText;
        private System.Windows.Forms.Panel pnlFreeTextFormat;
        private Infragistics.Win.Misc.UltraLabel lblFreeTextCountryCode;
    }
}
