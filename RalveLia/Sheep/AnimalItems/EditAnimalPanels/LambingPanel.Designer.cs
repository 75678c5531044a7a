namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    partial class LambingPanel : BasePanel
    {
        #region Component Designer generated code
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLambingGrade = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader18 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLambingWeight = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader19 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLambingPercentage = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader20 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel64 = new Infragistics.Win.Misc.UltraLabel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.gridPerformance = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel8.ClientArea.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPerformance)).BeginInit();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.ultraLabel48);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Controls.Add(this.ultraLabel64);
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 167);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(736, 192);
            this.panel7.TabIndex = 633;
            this.panel7.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.ultraPanel6);
            this.panel8.Controls.Add(this.dialogSectionHeader18);
            this.panel8.Controls.Add(this.ultraPanel7);
            this.panel8.Controls.Add(this.dialogSectionHeader19);
            this.panel8.Controls.Add(this.ultraPanel8);
            this.panel8.Controls.Add(this.dialogSectionHeader20);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(466, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(270, 192);
            this.panel8.TabIndex = 634;
            this.panel8.Tag = "1";
            // 
            // ultraPanel6
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.ultraPanel6.Appearance = appearance5;
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel57);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblLambingGrade);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(270, 40);
            this.ultraPanel6.TabIndex = 636;
            this.ultraPanel6.TabStop = false;
            this.ultraPanel6.UseAppStyling = false;
            this.ultraPanel6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel57
            // 
            appearance11.FontData.SizeInPoints = 8.25F;
            appearance11.ForeColor = System.Drawing.Color.Gray;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Bottom";
            this.ultraLabel57.Appearance = appearance11;
            this.ultraLabel57.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel57.Location = new System.Drawing.Point(216, 16);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel57.StyleSetName = "Custom";
            this.ultraLabel57.TabIndex = 3;
            // 
            // lblLambingGrade
            // 
            appearance12.FontData.SizeInPoints = 18F;
            appearance12.ForeColor = System.Drawing.Color.DimGray;
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.lblLambingGrade.Appearance = appearance12;
            this.lblLambingGrade.Location = new System.Drawing.Point(7, 0);
            this.lblLambingGrade.Name = "lblLambingGrade";
            this.lblLambingGrade.Size = new System.Drawing.Size(264, 40);
            this.lblLambingGrade.StyleSetName = "Custom";
            this.lblLambingGrade.TabIndex = 2;
            this.lblLambingGrade.Text = "0";
            // 
            // dialogSectionHeader18
            // 
            this.dialogSectionHeader18.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader18.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader18.Name = "dialogSectionHeader18";
            this.dialogSectionHeader18.Size = new System.Drawing.Size(270, 24);
            this.dialogSectionHeader18.TabIndex = 635;
            this.dialogSectionHeader18.Title = "Average Grade";
            // 
            // ultraPanel7
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.ultraPanel7.Appearance = appearance7;
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel60);
            this.ultraPanel7.ClientArea.Controls.Add(this.lblLambingWeight);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(270, 40);
            this.ultraPanel7.TabIndex = 634;
            this.ultraPanel7.TabStop = false;
            this.ultraPanel7.UseAppStyling = false;
            this.ultraPanel7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel60
            // 
            appearance8.FontData.SizeInPoints = 8.25F;
            appearance8.ForeColor = System.Drawing.Color.Gray;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Bottom";
            this.ultraLabel60.Appearance = appearance8;
            this.ultraLabel60.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel60.Location = new System.Drawing.Point(216, 16);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel60.StyleSetName = "Custom";
            this.ultraLabel60.TabIndex = 3;
            this.ultraLabel60.Text = "kg";
            // 
            // lblLambingWeight
            // 
            appearance9.FontData.SizeInPoints = 18F;
            appearance9.ForeColor = System.Drawing.Color.DimGray;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblLambingWeight.Appearance = appearance9;
            this.lblLambingWeight.Location = new System.Drawing.Point(7, 0);
            this.lblLambingWeight.Name = "lblLambingWeight";
            this.lblLambingWeight.Size = new System.Drawing.Size(264, 40);
            this.lblLambingWeight.StyleSetName = "Custom";
            this.lblLambingWeight.TabIndex = 2;
            this.lblLambingWeight.Text = "0";
            // 
            // dialogSectionHeader19
            // 
            this.dialogSectionHeader19.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader19.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader19.Name = "dialogSectionHeader19";
            this.dialogSectionHeader19.Size = new System.Drawing.Size(270, 24);
            this.dialogSectionHeader19.TabIndex = 633;
            this.dialogSectionHeader19.Title = "Average Birth Weight";
            // 
            // ultraPanel8
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.ultraPanel8.Appearance = appearance6;
            // 
            // ultraPanel8.ClientArea
            // 
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel62);
            this.ultraPanel8.ClientArea.Controls.Add(this.lblLambingPercentage);
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(270, 40);
            this.ultraPanel8.TabIndex = 632;
            this.ultraPanel8.TabStop = false;
            this.ultraPanel8.UseAppStyling = false;
            this.ultraPanel8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel62
            // 
            appearance13.FontData.SizeInPoints = 8.25F;
            appearance13.ForeColor = System.Drawing.Color.Gray;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Bottom";
            this.ultraLabel62.Appearance = appearance13;
            this.ultraLabel62.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel62.Location = new System.Drawing.Point(217, 16);
            this.ultraLabel62.Name = "ultraLabel62";
            this.ultraLabel62.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel62.StyleSetName = "Custom";
            this.ultraLabel62.TabIndex = 1;
            this.ultraLabel62.Text = "%";
            // 
            // lblLambingPercentage
            // 
            appearance10.FontData.SizeInPoints = 18F;
            appearance10.ForeColor = System.Drawing.Color.DimGray;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.lblLambingPercentage.Appearance = appearance10;
            this.lblLambingPercentage.Location = new System.Drawing.Point(8, 0);
            this.lblLambingPercentage.Name = "lblLambingPercentage";
            this.lblLambingPercentage.Size = new System.Drawing.Size(264, 40);
            this.lblLambingPercentage.StyleSetName = "Custom";
            this.lblLambingPercentage.TabIndex = 0;
            this.lblLambingPercentage.Text = "0";
            // 
            // dialogSectionHeader20
            // 
            this.dialogSectionHeader20.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader20.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader20.Name = "dialogSectionHeader20";
            this.dialogSectionHeader20.Size = new System.Drawing.Size(270, 24);
            this.dialogSectionHeader20.TabIndex = 631;
            this.dialogSectionHeader20.Title = "Lambing Percentage";
            // 
            // ultraLabel48
            // 
            this.ultraLabel48.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel48.Location = new System.Drawing.Point(465, 0);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(1, 192);
            this.ultraLabel48.StyleSetName = "CustomControlDivider";
            this.ultraLabel48.TabIndex = 636;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ultraLabel21);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(233, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(232, 192);
            this.panel6.TabIndex = 635;
            this.panel6.Tag = "1";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel21.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(232, 1);
            this.ultraLabel21.StyleSetName = "CustomControlDivider";
            this.ultraLabel21.TabIndex = 0;
            // 
            // ultraLabel64
            // 
            this.ultraLabel64.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel64.Location = new System.Drawing.Point(232, 0);
            this.ultraLabel64.Name = "ultraLabel64";
            this.ultraLabel64.Size = new System.Drawing.Size(1, 192);
            this.ultraLabel64.StyleSetName = "CustomControlDivider";
            this.ultraLabel64.TabIndex = 633;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ultraLabel61);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(232, 192);
            this.panel10.TabIndex = 632;
            this.panel10.Tag = "1";
            // 
            // ultraLabel61
            // 
            this.ultraLabel61.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel61.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(232, 1);
            this.ultraLabel61.StyleSetName = "CustomControlDivider";
            this.ultraLabel61.TabIndex = 1;
            // 
            // gridPerformance
            // 
            this.gridPerformance.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPerformance.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPerformance.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.gridPerformance.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPerformance.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.gridPerformance.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPerformance.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridPerformance.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridPerformance.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPerformance.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPerformance.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridPerformance.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPerformance.LayoutName = null;
            this.gridPerformance.Location = new System.Drawing.Point(0, 24);
            this.gridPerformance.Name = "gridPerformance";
            this.gridPerformance.CyvirenLayout = null;
            this.gridPerformance.Size = new System.Drawing.Size(736, 143);
            this.gridPerformance.TabIndex = 634;
            this.gridPerformance.Text = "grid1";
            this.gridPerformance.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPerformance_InitializeLayout);
            this.gridPerformance.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridPerformance_MouseDown);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(736, 24);
            this.dialogSectionHeader5.TabIndex = 635;
            this.dialogSectionHeader5.Title = "Lambing History";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // LambingPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridPerformance);
            this.Controls.Add(this.dialogSectionHeader5);
            this.Controls.Add(this.panel7);
            this.Name = "LambingPanel";
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPerformance)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel57;
        private Infragistics.Win.Misc.UltraLabel lblLambingGrade;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader18;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel60;
        private Infragistics.Win.Misc.UltraLabel lblLambingWeight;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader19;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel62;
        private Infragistics.Win.Misc.UltraLabel lblLambingPercentage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel48;
        private System.Windows.Forms.Panel panel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel64;
        private System.Windows.Forms.Panel panel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private ValraLin.Grid.CyvirenGrid gridPerformance;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
    }
}
