namespace RalveLia.Common.Sheep.EartagItems.EditorPanels
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    partial class BritishPanel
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            Appearance appearance1 = new Appearance();
            Appearance appearance5 = new Appearance();
            this.pnlBritish = new System.Windows.Forms.Panel();
            this.lblZero = new UltraLabel();
            this.lblCountryCode = new UltraLabel();
            this.txtNumber = new UltraTextEditor();
            this.txtFlock = new UltraTextEditor();
            this.pnlBritish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlock)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBritish
            // 
            this.pnlBritish.Controls.Add(this.lblZero);
            this.pnlBritish.Controls.Add(this.lblCountryCode);
            this.pnlBritish.Controls.Add(this.txtNumber);
            this.pnlBritish.Controls.Add(this.txtFlock);
            this.pnlBritish.Location = new System.Drawing.Point(0, 0);
            this.pnlBritish.Name = "pnlBritish";
            this.pnlBritish.Size = new System.Drawing.Size(200, 23);
            this.pnlBritish.TabIndex = 2;
            // 
            // lblZero
            // 
            this.lblZero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZero.Location = new System.Drawing.Point(36, 0);
            this.lblZero.Name = "lblZero";
            this.lblZero.Size = new System.Drawing.Size(23, 23);
            this.lblZero.StyleSetName = "EartagControl";
            this.lblZero.TabIndex = 7;
            this.lblZero.Text = "0";
            this.lblZero.UseHotTracking = DefaultableBoolean.True;
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCountryCode.Location = new System.Drawing.Point(0, 0);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(35, 23);
            this.lblCountryCode.StyleSetName = "EartagControl";
            this.lblCountryCode.TabIndex = 6;
            this.lblCountryCode.Text = "UK";
            this.lblCountryCode.UseHotTracking = DefaultableBoolean.True;
            this.lblCountryCode.Click += this.LblBritishCountryCode_Click;
            // 
            // txtNumber
            // 
            appearance1.TextHAlignAsString = "Center";
            this.txtNumber.Appearance = appearance1;
            this.txtNumber.AutoSize = false;
            this.txtNumber.Location = new System.Drawing.Point(140, 0);
            this.txtNumber.MaxLength = 5;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(60, 23);
            this.txtNumber.TabIndex = 3;
            this.txtNumber.TextChanged += this.TxtBritishTag_TextChanged;
            this.txtNumber.Enter += this.Control_Enter;
            this.txtNumber.KeyPress += this.TxtNumber_KeyPress;
            this.txtNumber.KeyUp += this.End_KeyUp;
            // 
            // txtFlock
            // 
            appearance5.FontData.SizeInPoints = 14F;
            appearance5.TextHAlignAsString = "Center";
            this.txtFlock.Appearance = appearance5;
            this.txtFlock.AutoSize = false;
            this.txtFlock.Location = new System.Drawing.Point(60, 0);
            this.txtFlock.MaxLength = 6;
            this.txtFlock.Name = "txtFlock";
            this.txtFlock.Size = new System.Drawing.Size(79, 23);
            this.txtFlock.TabIndex = 1;
            this.txtFlock.TextChanged += this.TxtFlock_TextChanged;
            this.txtFlock.Enter += this.Control_Enter;
            this.txtFlock.KeyPress += this.TxtFlock_KeyPress;
            this.txtFlock.KeyUp += this.Navigation_KeyUp;
            // 
            // BritishPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlBritish);
            this.Name = "BritishPanel";
            this.pnlBritish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlock)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlBritish;
        private UltraLabel lblCountryCode;
        private UltraTextEditor txtNumber;
        private UltraTextEditor txtFlock;
        private UltraLabel lblZero;
    }
}
