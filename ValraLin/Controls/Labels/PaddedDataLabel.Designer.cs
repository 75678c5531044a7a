namespace ValraLin.Controls.Labels
{
    partial class PaddedDataLabel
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.lblRightText = new Infragistics.Win.Misc.UltraLabel();
            this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblPadder = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel1.Location = new System.Drawing.Point(65, 1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 21);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 37;
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(1, 22);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(98, 1);
            this.lblBottom.StyleSetName = "InputBorder";
            this.lblBottom.TabIndex = 39;
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(1, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(98, 1);
            this.lblTop.StyleSetName = "InputBorder";
            this.lblTop.TabIndex = 38;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.InitialDelay = 250;
            // 
            // lblRightText
            // 
            this.lblRightText.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblRightText.Location = new System.Drawing.Point(66, 1);
            this.lblRightText.Name = "lblRightText";
            this.lblRightText.Size = new System.Drawing.Size(33, 21);
            this.lblRightText.StyleSetName = "InputBoxButton";
            this.lblRightText.TabIndex = 36;
            // 
            // lblLeft
            // 
            this.lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLeft.Location = new System.Drawing.Point(0, 0);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(1, 23);
            this.lblLeft.StyleSetName = "InputBorder";
            this.lblLeft.TabIndex = 40;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel5.Location = new System.Drawing.Point(99, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1, 23);
            this.ultraLabel5.StyleSetName = "InputBorder";
            this.ultraLabel5.TabIndex = 41;
            // 
            // lblValue
            // 
            appearance3.TextHAlignAsString = "Right";
            this.lblValue.Appearance = appearance3;
            this.lblValue.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblValue.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValue.Location = new System.Drawing.Point(1, 1);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(63, 21);
            this.lblValue.StyleSetName = "DataDisplayLabelCustom";
            this.lblValue.TabIndex = 42;
            // 
            // lblPadder
            // 
            this.lblPadder.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPadder.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPadder.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPadder.Location = new System.Drawing.Point(64, 1);
            this.lblPadder.Name = "lblPadder";
            this.lblPadder.Size = new System.Drawing.Size(1, 21);
            this.lblPadder.StyleSetName = "DataDisplayLabelCustom";
            this.lblPadder.TabIndex = 43;
            // 
            // PaddedDataLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.lblPadder);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblRightText);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.ultraLabel5);
            this.Name = "PaddedDataLabel";
            this.Size = new System.Drawing.Size(100, 23);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblTop;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblRightText;
        private Infragistics.Win.Misc.UltraLabel lblLeft;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblValue;
        private Infragistics.Win.Misc.UltraLabel lblPadder;

    }
}
