namespace ValraLin.Controls.NumberEditors
{
    partial class PaddedEditor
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblRightText = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPadding = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numValue = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.pnlPadding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRightText
            // 
            this.lblRightText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRightText.Location = new System.Drawing.Point(0, 1);
            this.lblRightText.Name = "lblRightText";
            this.lblRightText.Size = new System.Drawing.Size(33, 22);
            this.lblRightText.StyleSetName = "InputBoxButton";
            this.lblRightText.TabIndex = 27;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel5.Location = new System.Drawing.Point(33, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1, 24);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 32;
            // 
            // pnlPadding
            // 
            this.pnlPadding.Controls.Add(this.lblRightText);
            this.pnlPadding.Controls.Add(this.ultraLabel2);
            this.pnlPadding.Controls.Add(this.ultraLabel3);
            this.pnlPadding.Controls.Add(this.ultraLabel5);
            this.pnlPadding.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPadding.Location = new System.Drawing.Point(168, 0);
            this.pnlPadding.Name = "pnlPadding";
            this.pnlPadding.Size = new System.Drawing.Size(34, 24);
            this.pnlPadding.TabIndex = 33;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(33, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 34;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 23);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(33, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 33;
            // 
            // numValue
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.numValue.Appearance = appearance1;
            this.numValue.AutoSize = false;
            this.numValue.DecimalLength = 2;
            this.numValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numValue.Location = new System.Drawing.Point(0, 0);
            this.numValue.Name = "numValue";
            this.numValue.AllowNull = false;
            this.numValue.Size = new System.Drawing.Size(168, 24);
            this.numValue.TabIndex = 24;
            this.numValue.TextChanged += new System.EventHandler(this.numValue_TextChanged);
            this.numValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numValue_KeyUp);
            // 
            // PaddedEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.numValue);
            this.Controls.Add(this.pnlPadding);
            this.Name = "PaddedEditor";
            this.Size = new System.Drawing.Size(202, 24);
            this.pnlPadding.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblRightText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel pnlPadding;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected NumberEditor numValue;
    }
}
