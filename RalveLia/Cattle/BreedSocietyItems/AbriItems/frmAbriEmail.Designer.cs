namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
    partial class frmAbriEmail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        protected ValraLin.Grid.CyvirenGrid gridApplication;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        protected ValraLin.Grid.CyvirenGrid gridWeight;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.gridWeight = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.gridApplication = new ValraLin.Grid.CyvirenGrid();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridApplication)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(568, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridWeight);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.gridApplication);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader9);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(568, 416);
            this.ultraPanel1.TabIndex = 677;
            // 
            // gridWeight
            // 
            this.gridWeight.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridWeight.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWeight.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridWeight.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWeight.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridWeight.DisplayLayout.MaxBandDepth = 1;
            this.gridWeight.DisplayLayout.MaxColScrollRegions = 1;
            this.gridWeight.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridWeight.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridWeight.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridWeight.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridWeight.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridWeight.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridWeight.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWeight.LayoutName = null;
            this.gridWeight.Location = new System.Drawing.Point(0, 232);
            this.gridWeight.Name = "gridWeight";
            this.gridWeight.CyvirenLayout = null;
            this.gridWeight.Size = new System.Drawing.Size(568, 184);
            this.gridWeight.StyleSetName = "PrintScreen";
            this.gridWeight.TabIndex = 660;
            this.gridWeight.Text = "grid1";
            this.gridWeight.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridWeight_InitializeLayout);
            this.gridWeight.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridWeight_InitializeRow);
            this.gridWeight.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridWeight_ClickCell);
            this.gridWeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 208);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(568, 24);
            this.dialogSectionHeader1.TabIndex = 659;
            this.dialogSectionHeader1.Title = "Weights";
            // 
            // gridApplication
            // 
            this.gridApplication.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridApplication.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplication.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridApplication.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplication.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridApplication.DisplayLayout.MaxBandDepth = 1;
            this.gridApplication.DisplayLayout.MaxColScrollRegions = 1;
            this.gridApplication.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridApplication.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridApplication.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridApplication.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridApplication.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridApplication.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridApplication.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridApplication.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridApplication.LayoutName = null;
            this.gridApplication.Location = new System.Drawing.Point(0, 24);
            this.gridApplication.Name = "gridApplication";
            this.gridApplication.CyvirenLayout = null;
            this.gridApplication.Size = new System.Drawing.Size(568, 184);
            this.gridApplication.StyleSetName = "PrintScreen";
            this.gridApplication.TabIndex = 658;
            this.gridApplication.Text = "grid1";
            this.gridApplication.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridApplication_InitializeLayout);
            this.gridApplication.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridApplication_InitializeRow);
            this.gridApplication.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridApplication_ClickCell);
            this.gridApplication.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(568, 24);
            this.dialogSectionHeader9.TabIndex = 657;
            this.dialogSectionHeader9.Title = "Registrations";
            // 
            // frmAbriEmail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(568, 511);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Cyviren;
            this.Name = "frmAbriEmail";
            this.SaveText = "";
            this.Text = "ABRI Email Addresses";
            this.Theme = ValraLin.Data.Enums.Theme.Grayscale;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridApplication)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
