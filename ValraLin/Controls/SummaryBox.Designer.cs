namespace ValraLin.Controls
{
    partial class SummaryBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.pnlData = new Infragistics.Win.Misc.UltraPanel();
            this.lblUnit = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblFirst = new Infragistics.Win.Misc.UltraLabel();
            this.lblThird = new Infragistics.Win.Misc.UltraLabel();
            this.lblSecond = new Infragistics.Win.Misc.UltraLabel();
            this.pnlData.ClientArea.SuspendLayout();
            this.pnlData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlData
            // 
            // 
            // pnlData.ClientArea
            // 
            this.pnlData.ClientArea.Controls.Add(this.lblUnit);
            this.pnlData.ClientArea.Controls.Add(this.lblQty);
            this.pnlData.ClientArea.Controls.Add(this.lblFirst);
            this.pnlData.ClientArea.Controls.Add(this.lblThird);
            this.pnlData.ClientArea.Controls.Add(this.lblSecond);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(368, 87);
            this.pnlData.StyleSetName = "DialogPanel";
            this.pnlData.TabIndex = 28;
            // 
            // lblUnit
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 7F;
            appearance1.ForeColor = System.Drawing.Color.Silver;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.Character;
            appearance1.TextVAlignAsString = "Bottom";
            this.lblUnit.Appearance = appearance1;
            this.lblUnit.Location = new System.Drawing.Point(9, 63);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(78, 16);
            this.lblUnit.TabIndex = 66;
            this.lblUnit.Text = "animals";
            this.lblUnit.UseAppStyling = false;
            this.lblUnit.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.lblUnit.WrapText = false;
            // 
            // lblQty
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.FontData.SizeInPoints = 20F;
            appearance2.ForeColor = System.Drawing.Color.Teal;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblQty.Appearance = appearance2;
            this.lblQty.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblQty.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblQty.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(8, 8);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(80, 72);
            this.lblQty.StyleSetName = "DialogPanelCustom";
            this.lblQty.TabIndex = 62;
            this.lblQty.Text = "0";
            // 
            // lblFirst
            // 
            this.lblFirst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.lblFirst.Appearance = appearance3;
            this.lblFirst.Location = new System.Drawing.Point(96, 8);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(264, 23);
            this.lblFirst.StyleSetName = "DialogPanelCustom";
            this.lblFirst.TabIndex = 63;
            this.lblFirst.UseMnemonic = false;
            this.lblFirst.WrapText = false;
            // 
            // lblThird
            // 
            this.lblThird.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.lblThird.Appearance = appearance4;
            this.lblThird.Location = new System.Drawing.Point(96, 56);
            this.lblThird.Name = "lblThird";
            this.lblThird.Size = new System.Drawing.Size(264, 23);
            this.lblThird.StyleSetName = "DialogPanelCustom";
            this.lblThird.TabIndex = 65;
            this.lblThird.UseMnemonic = false;
            this.lblThird.WrapText = false;
            // 
            // lblSecond
            // 
            this.lblSecond.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.lblSecond.Appearance = appearance5;
            this.lblSecond.Location = new System.Drawing.Point(96, 32);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(264, 23);
            this.lblSecond.StyleSetName = "DialogPanelCustom";
            this.lblSecond.TabIndex = 64;
            this.lblSecond.UseMnemonic = false;
            this.lblSecond.WrapText = false;
            // 
            // SummaryBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlData);
            this.Name = "SummaryBox";
            this.Size = new System.Drawing.Size(368, 87);
            this.pnlData.ClientArea.ResumeLayout(false);
            this.pnlData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlData;
        private Infragistics.Win.Misc.UltraLabel lblUnit;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private Infragistics.Win.Misc.UltraLabel lblFirst;
        private Infragistics.Win.Misc.UltraLabel lblThird;
        private Infragistics.Win.Misc.UltraLabel lblSecond;
    }
}
