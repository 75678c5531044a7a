namespace RalveLia.Cattle.ConsoleItems.Outputs
{
    partial class optPurchaseDetails
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Designer")]
        private global::System.ComponentModel.IContainer components;

#region Windows Form Designer generated code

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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlWeightGain = new Infragistics.Win.Misc.UltraPanel();
            this.lblDailyGain = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.lblGain = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlWeight = new Infragistics.Win.Misc.UltraPanel();
            this.lblWeight = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPrice = new Infragistics.Win.Misc.UltraPanel();
            this.lblPrice = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlFrom = new Infragistics.Win.Misc.UltraPanel();
            this.lblFrom = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDate = new Infragistics.Win.Misc.UltraPanel();
            this.lblDate = new ValraLin.Controls.Labels.ShrinkTextLabel();
            this.lblNamePrompt = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlWeightGain.ClientArea.SuspendLayout();
            this.pnlWeightGain.SuspendLayout();
            this.pnlWeight.ClientArea.SuspendLayout();
            this.pnlWeight.SuspendLayout();
            this.pnlPrice.ClientArea.SuspendLayout();
            this.pnlPrice.SuspendLayout();
            this.pnlFrom.ClientArea.SuspendLayout();
            this.pnlFrom.SuspendLayout();
            this.pnlDate.ClientArea.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlWeightGain);
            this.pnlContent.ClientArea.Controls.Add(this.pnlWeight);
            this.pnlContent.ClientArea.Controls.Add(this.pnlPrice);
            this.pnlContent.ClientArea.Controls.Add(this.pnlFrom);
            this.pnlContent.ClientArea.Controls.Add(this.pnlDate);
            this.pnlContent.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new global::System.Drawing.Point(17, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new global::System.Drawing.Size(279, 129);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 0;
            // 
            // pnlWeightGain.ClientArea
            // 
            this.pnlWeightGain.ClientArea.Controls.Add(this.lblDailyGain);
            this.pnlWeightGain.ClientArea.Controls.Add(this.lblGain);
            this.pnlWeightGain.ClientArea.Controls.Add(this.ultraLabel12);
            this.pnlWeightGain.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlWeightGain.Location = new global::System.Drawing.Point(0, 96);
            this.pnlWeightGain.Name = "pnlWeightGain";
            this.pnlWeightGain.Size = new global::System.Drawing.Size(279, 24);
            this.pnlWeightGain.StyleSetName = "DialogPanel";
            this.pnlWeightGain.TabIndex = 21;
            // 
            // lblDailyGain
            // 
            this.lblDailyGain.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            appearance1.BorderColor = global::System.Drawing.Color.Silver;
            appearance1.ForeColor = global::System.Drawing.Color.Black;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblDailyGain.Appearance = appearance1;
            this.lblDailyGain.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblDailyGain.Location = new global::System.Drawing.Point(192, 0);
            this.lblDailyGain.Name = "lblDailyGain";
            this.lblDailyGain.Size = new global::System.Drawing.Size(80, 23);
            this.lblDailyGain.StyleSetName = "Custom";
            this.lblDailyGain.TabIndex = 10;
            // 
            // lblGain
            // 
            this.lblGain.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            appearance2.BorderColor = global::System.Drawing.Color.Silver;
            appearance2.ForeColor = global::System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblGain.Appearance = appearance2;
            this.lblGain.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblGain.Location = new global::System.Drawing.Point(88, 0);
            this.lblGain.Name = "lblGain";
            this.lblGain.Size = new global::System.Drawing.Size(103, 23);
            this.lblGain.StyleSetName = "Custom";
            this.lblGain.TabIndex = 9;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new global::System.Drawing.Point(8, 0);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new global::System.Drawing.Size(72, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 8;
            this.ultraLabel12.Text = "Gain:";
            // 
            // pnlWeight.ClientArea
            // 
            this.pnlWeight.ClientArea.Controls.Add(this.lblWeight);
            this.pnlWeight.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlWeight.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlWeight.Location = new global::System.Drawing.Point(0, 72);
            this.pnlWeight.Name = "pnlWeight";
            this.pnlWeight.Size = new global::System.Drawing.Size(279, 24);
            this.pnlWeight.StyleSetName = "DialogPanel";
            this.pnlWeight.TabIndex = 19;
            // 
            // lblWeight
            // 
            this.lblWeight.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            appearance3.BorderColor = global::System.Drawing.Color.Silver;
            appearance3.ForeColor = global::System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.lblWeight.Appearance = appearance3;
            this.lblWeight.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblWeight.Location = new global::System.Drawing.Point(88, 0);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new global::System.Drawing.Size(184, 23);
            this.lblWeight.StyleSetName = "Custom";
            this.lblWeight.TabIndex = 6;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new global::System.Drawing.Point(8, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new global::System.Drawing.Size(72, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 12;
            this.ultraLabel8.Text = "Weight:";
            // 
            // pnlPrice.ClientArea
            // 
            this.pnlPrice.ClientArea.Controls.Add(this.lblPrice);
            this.pnlPrice.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlPrice.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlPrice.Location = new global::System.Drawing.Point(0, 48);
            this.pnlPrice.Name = "pnlPrice";
            this.pnlPrice.Size = new global::System.Drawing.Size(279, 24);
            this.pnlPrice.StyleSetName = "DialogPanel";
            this.pnlPrice.TabIndex = 18;
            // 
            // lblPrice
            // 
            this.lblPrice.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            appearance4.BorderColor = global::System.Drawing.Color.Silver;
            appearance4.ForeColor = global::System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.lblPrice.Appearance = appearance4;
            this.lblPrice.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPrice.Location = new global::System.Drawing.Point(88, 0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new global::System.Drawing.Size(184, 23);
            this.lblPrice.StyleSetName = "Custom";
            this.lblPrice.TabIndex = 5;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new global::System.Drawing.Point(8, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new global::System.Drawing.Size(72, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "Price:";
            // 
            // pnlFrom.ClientArea
            // 
            this.pnlFrom.ClientArea.Controls.Add(this.lblFrom);
            this.pnlFrom.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlFrom.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlFrom.Location = new global::System.Drawing.Point(0, 24);
            this.pnlFrom.Name = "pnlFrom";
            this.pnlFrom.Size = new global::System.Drawing.Size(279, 24);
            this.pnlFrom.StyleSetName = "DialogPanel";
            this.pnlFrom.TabIndex = 17;
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            appearance5.BorderColor = global::System.Drawing.Color.Silver;
            appearance5.ForeColor = global::System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.lblFrom.Appearance = appearance5;
            this.lblFrom.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblFrom.Location = new global::System.Drawing.Point(88, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new global::System.Drawing.Size(184, 23);
            this.lblFrom.StyleSetName = "Custom";
            this.lblFrom.TabIndex = 4;
            this.lblFrom.WrapText = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new global::System.Drawing.Point(8, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new global::System.Drawing.Size(72, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "From:";
            // 
            // pnlDate.ClientArea
            // 
            this.pnlDate.ClientArea.Controls.Add(this.lblDate);
            this.pnlDate.ClientArea.Controls.Add(this.lblNamePrompt);
            this.pnlDate.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlDate.Location = new global::System.Drawing.Point(0, 0);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new global::System.Drawing.Size(279, 24);
            this.pnlDate.StyleSetName = "DialogPanel";
            this.pnlDate.TabIndex = 16;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            appearance6.BorderColor = global::System.Drawing.Color.Silver;
            appearance6.ForeColor = global::System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.lblDate.Appearance = appearance6;
            this.lblDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblDate.Location = new global::System.Drawing.Point(88, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new global::System.Drawing.Size(184, 23);
            this.lblDate.StyleSetName = "Custom";
            this.lblDate.TabIndex = 14;
            // 
            // lblNamePrompt
            // 
            this.lblNamePrompt.Location = new global::System.Drawing.Point(8, 0);
            this.lblNamePrompt.Name = "lblNamePrompt";
            this.lblNamePrompt.Size = new global::System.Drawing.Size(72, 23);
            this.lblNamePrompt.StyleSetName = "OptionalLabel";
            this.lblNamePrompt.TabIndex = 15;
            this.lblNamePrompt.Text = "Date:";
            // 
            // optPurchaseDetails
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.HasSettings = true;
            this.Name = "optPurchaseDetails";
            this.Size = new global::System.Drawing.Size(296, 130);
            this.Title = "Purchase Details";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlWeightGain.ClientArea.ResumeLayout(false);
            this.pnlWeightGain.ResumeLayout(false);
            this.pnlWeight.ClientArea.ResumeLayout(false);
            this.pnlWeight.ResumeLayout(false);
            this.pnlPrice.ClientArea.ResumeLayout(false);
            this.pnlPrice.ResumeLayout(false);
            this.pnlFrom.ClientArea.ResumeLayout(false);
            this.pnlFrom.ResumeLayout(false);
            this.pnlDate.ClientArea.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private global::ValraLin.Controls.Labels.ShrinkTextLabel lblDate;
        private Infragistics.Win.Misc.UltraLabel lblNamePrompt;
        private global::ValraLin.Controls.Labels.ShrinkTextLabel lblFrom;
        private global::ValraLin.Controls.Labels.ShrinkTextLabel lblPrice;
        private global::ValraLin.Controls.Labels.ShrinkTextLabel lblWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private global::ValraLin.Controls.Labels.ShrinkTextLabel lblGain;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraPanel pnlDate;
        private Infragistics.Win.Misc.UltraPanel pnlWeight;
        private Infragistics.Win.Misc.UltraPanel pnlPrice;
        private Infragistics.Win.Misc.UltraPanel pnlFrom;
        private Infragistics.Win.Misc.UltraPanel pnlWeightGain;
        private global::ValraLin.Controls.Labels.ShrinkTextLabel lblDailyGain;
    }
}
