namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    partial class WeightPanel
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlWeightGain = new System.Windows.Forms.Panel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader16 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightLlwg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader15 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightWlwg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeightDlwg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader11 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlWeightProgression = new System.Windows.Forms.Panel();
            this.chrtWeights = new RalveLia.Sheep.Charts.WeightCharts.WeightColumnChart();
            this.btnPrintWeights = new ValraLin.Controls.Buttons.ImageButton();
            this.gridWeight = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2.SuspendLayout();
            this.pnlWeightGain.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlWeightProgression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWeight)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlWeightGain);
            this.panel2.Controls.Add(this.ultraLabel47);
            this.panel2.Controls.Add(this.pnlWeightProgression);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 103);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(736, 256);
            this.panel2.TabIndex = 632;
            this.panel2.Tag = "1";
            // 
            // pnlWeightGain
            // 
            this.pnlWeightGain.Controls.Add(this.ultraPanel4);
            this.pnlWeightGain.Controls.Add(this.dialogSectionHeader16);
            this.pnlWeightGain.Controls.Add(this.ultraPanel3);
            this.pnlWeightGain.Controls.Add(this.dialogSectionHeader15);
            this.pnlWeightGain.Controls.Add(this.ultraPanel2);
            this.pnlWeightGain.Controls.Add(this.dialogSectionHeader12);
            this.pnlWeightGain.Controls.Add(this.ultraPanel1);
            this.pnlWeightGain.Controls.Add(this.dialogSectionHeader11);
            this.pnlWeightGain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWeightGain.Location = new System.Drawing.Point(457, 0);
            this.pnlWeightGain.Name = "pnlWeightGain";
            this.pnlWeightGain.Size = new System.Drawing.Size(279, 256);
            this.pnlWeightGain.TabIndex = 634;
            this.pnlWeightGain.Tag = "1";
            // 
            // ultraPanel4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraPanel4.Appearance = appearance1;
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 216);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(279, 40);
            this.ultraPanel4.TabIndex = 638;
            this.ultraPanel4.TabStop = false;
            this.ultraPanel4.UseAppStyling = false;
            this.ultraPanel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dialogSectionHeader16
            // 
            this.dialogSectionHeader16.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader16.Location = new System.Drawing.Point(0, 192);
            this.dialogSectionHeader16.Name = "dialogSectionHeader16";
            this.dialogSectionHeader16.Size = new System.Drawing.Size(279, 24);
            this.dialogSectionHeader16.TabIndex = 637;
            this.dialogSectionHeader16.Title = "";
            // 
            // ultraPanel3
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.ultraPanel3.Appearance = appearance3;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel52);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblWeightLlwg);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(279, 40);
            this.ultraPanel3.TabIndex = 636;
            this.ultraPanel3.TabStop = false;
            this.ultraPanel3.UseAppStyling = false;
            this.ultraPanel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel52
            // 
            appearance2.FontData.SizeInPoints = 8.25F;
            appearance2.ForeColor = System.Drawing.Color.Gray;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Bottom";
            this.ultraLabel52.Appearance = appearance2;
            this.ultraLabel52.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel52.Location = new System.Drawing.Point(223, 16);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel52.StyleSetName = "Custom";
            this.ultraLabel52.TabIndex = 3;
            this.ultraLabel52.Text = "kg/day";
            // 
            // lblWeightLlwg
            // 
            appearance4.FontData.SizeInPoints = 18F;
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblWeightLlwg.Appearance = appearance4;
            this.lblWeightLlwg.Location = new System.Drawing.Point(7, 0);
            this.lblWeightLlwg.Name = "lblWeightLlwg";
            this.lblWeightLlwg.Size = new System.Drawing.Size(264, 40);
            this.lblWeightLlwg.StyleSetName = "Custom";
            this.lblWeightLlwg.TabIndex = 2;
            this.lblWeightLlwg.Text = "0";
            // 
            // dialogSectionHeader15
            // 
            this.dialogSectionHeader15.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader15.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader15.Name = "dialogSectionHeader15";
            this.dialogSectionHeader15.Size = new System.Drawing.Size(279, 24);
            this.dialogSectionHeader15.TabIndex = 635;
            this.dialogSectionHeader15.Title = "Daily Gain Since Last";
            // 
            // ultraPanel2
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.ultraPanel2.Appearance = appearance5;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel50);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblWeightWlwg);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(279, 40);
            this.ultraPanel2.TabIndex = 634;
            this.ultraPanel2.TabStop = false;
            this.ultraPanel2.UseAppStyling = false;
            this.ultraPanel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel50
            // 
            appearance6.FontData.SizeInPoints = 8.25F;
            appearance6.ForeColor = System.Drawing.Color.Gray;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Bottom";
            this.ultraLabel50.Appearance = appearance6;
            this.ultraLabel50.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel50.Location = new System.Drawing.Point(223, 16);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel50.StyleSetName = "Custom";
            this.ultraLabel50.TabIndex = 3;
            this.ultraLabel50.Text = "kg/week";
            // 
            // lblWeightWlwg
            // 
            appearance7.FontData.SizeInPoints = 18F;
            appearance7.ForeColor = System.Drawing.Color.DimGray;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.lblWeightWlwg.Appearance = appearance7;
            this.lblWeightWlwg.Location = new System.Drawing.Point(7, 0);
            this.lblWeightWlwg.Name = "lblWeightWlwg";
            this.lblWeightWlwg.Size = new System.Drawing.Size(264, 40);
            this.lblWeightWlwg.StyleSetName = "Custom";
            this.lblWeightWlwg.TabIndex = 2;
            this.lblWeightWlwg.Text = "0";
            // 
            // dialogSectionHeader12
            // 
            this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader12.Name = "dialogSectionHeader12";
            this.dialogSectionHeader12.Size = new System.Drawing.Size(279, 24);
            this.dialogSectionHeader12.TabIndex = 633;
            this.dialogSectionHeader12.Title = "Weekly Live Weight Gain";
            // 
            // ultraPanel1
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.ultraPanel1.Appearance = appearance8;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel49);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblWeightDlwg);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(279, 40);
            this.ultraPanel1.TabIndex = 632;
            this.ultraPanel1.TabStop = false;
            this.ultraPanel1.UseAppStyling = false;
            this.ultraPanel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel49
            // 
            appearance9.FontData.SizeInPoints = 8.25F;
            appearance9.ForeColor = System.Drawing.Color.Gray;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Bottom";
            this.ultraLabel49.Appearance = appearance9;
            this.ultraLabel49.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel49.Location = new System.Drawing.Point(224, 16);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel49.StyleSetName = "Custom";
            this.ultraLabel49.TabIndex = 1;
            this.ultraLabel49.Text = "kg/day";
            // 
            // lblWeightDlwg
            // 
            appearance10.FontData.SizeInPoints = 18F;
            appearance10.ForeColor = System.Drawing.Color.DimGray;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.lblWeightDlwg.Appearance = appearance10;
            this.lblWeightDlwg.Location = new System.Drawing.Point(8, 0);
            this.lblWeightDlwg.Name = "lblWeightDlwg";
            this.lblWeightDlwg.Size = new System.Drawing.Size(264, 40);
            this.lblWeightDlwg.StyleSetName = "Custom";
            this.lblWeightDlwg.TabIndex = 0;
            this.lblWeightDlwg.Text = "0";
            // 
            // dialogSectionHeader11
            // 
            this.dialogSectionHeader11.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader11.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader11.Name = "dialogSectionHeader11";
            this.dialogSectionHeader11.Size = new System.Drawing.Size(279, 24);
            this.dialogSectionHeader11.TabIndex = 631;
            this.dialogSectionHeader11.Title = "Daily Live Weight Gain";
            // 
            // ultraLabel47
            // 
            this.ultraLabel47.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel47.Location = new System.Drawing.Point(456, 0);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(1, 256);
            this.ultraLabel47.StyleSetName = "CustomControlDivider";
            this.ultraLabel47.TabIndex = 633;
            // 
            // pnlWeightProgression
            // 
            this.pnlWeightProgression.Controls.Add(this.chrtWeights);
            this.pnlWeightProgression.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWeightProgression.Location = new System.Drawing.Point(0, 0);
            this.pnlWeightProgression.Name = "pnlWeightProgression";
            this.pnlWeightProgression.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.pnlWeightProgression.Size = new System.Drawing.Size(456, 256);
            this.pnlWeightProgression.TabIndex = 632;
            this.pnlWeightProgression.Tag = "1";
            // 
            // chrtWeights
            // 
            this.chrtWeights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrtWeights.Location = new System.Drawing.Point(0, 0);
            this.chrtWeights.Name = "chrtWeights";
            this.chrtWeights.Size = new System.Drawing.Size(456, 241);
            this.chrtWeights.TabIndex = 0;
            this.chrtWeights.Weights = null;
            this.chrtWeights.EditWeight += new RalveLia.Sheep.Charts.WeightCharts.EditWeightEventHandler(this.chrtWeight_EditWeight);
            // 
            // btnPrintWeights
            // 
            this.btnPrintWeights.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrintWeights.Appearance = appearance11;
            this.btnPrintWeights.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrintWeights.Location = new System.Drawing.Point(712, 1);
            this.btnPrintWeights.Name = "btnPrintWeights";
            this.btnPrintWeights.Size = new System.Drawing.Size(22, 22);
            this.btnPrintWeights.StyleSetName = "PanelHeader";
            this.btnPrintWeights.TabIndex = 639;
            this.btnPrintWeights.TabStop = false;
            this.btnPrintWeights.Visible = false;
            this.btnPrintWeights.Click += new System.EventHandler(this.btnPrintWeights_Click);
            // 
            // gridWeight
            // 
            this.gridWeight.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.gridWeight.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWeight.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.gridWeight.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWeight.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.gridWeight.DisplayLayout.MaxColScrollRegions = 1;
            this.gridWeight.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridWeight.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridWeight.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridWeight.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridWeight.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridWeight.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWeight.LayoutName = null;
            this.gridWeight.Location = new System.Drawing.Point(0, 24);
            this.gridWeight.Name = "gridWeight";
            this.gridWeight.PhsLayout = null;
            this.gridWeight.Size = new System.Drawing.Size(736, 79);
            this.gridWeight.TabIndex = 637;
            this.gridWeight.Text = "grid1";
            this.gridWeight.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridWeight_InitializeLayout);
            this.gridWeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridWeight_MouseDown);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(736, 24);
            this.dialogSectionHeader3.TabIndex = 638;
            this.dialogSectionHeader3.Title = "Weights";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // WeightPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnPrintWeights);
            this.Controls.Add(this.gridWeight);
            this.Controls.Add(this.dialogSectionHeader3);
            this.Controls.Add(this.panel2);
            this.Name = "WeightPanel";
            this.panel2.ResumeLayout(false);
            this.pnlWeightGain.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlWeightProgression.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWeight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlWeightGain;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader16;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel52;
        private Infragistics.Win.Misc.UltraLabel lblWeightLlwg;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader15;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel50;
        private Infragistics.Win.Misc.UltraLabel lblWeightWlwg;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private Infragistics.Win.Misc.UltraLabel lblWeightDlwg;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private System.Windows.Forms.Panel pnlWeightProgression;
        private Charts.WeightCharts.WeightColumnChart chrtWeights;
        private ValraLin.Controls.Buttons.ImageButton btnPrintWeights;
        private ValraLin.Grid.PhsGrid gridWeight;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    }
}
