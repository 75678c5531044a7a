namespace RalveLia.Cattle.MiscCostItems
{
    partial class frmMiscCost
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo24 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Cost", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo53 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Income", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.gridMain = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddCost = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddIncome = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridMain
            // 
            this.gridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMain.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.gridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMain.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.gridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMain.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.LayoutName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 104);
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(366, 358);
            this.gridMain.TabIndex = 651;
            this.gridMain.Text = "grid1";
            this.gridMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMain_InitializeLayout);
            this.gridMain.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridMain_ClickCell);
            this.gridMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridMain_MouseUp);
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader9.TabIndex = 650;
            this.dialogSectionHeader9.Title = "Income/Costs";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddCost);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddIncome);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 72);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(366, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 656;
            // 
            // btnAddCost
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddCost.Appearance = appearance14;
            this.btnAddCost.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddCost.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddCost.Location = new System.Drawing.Point(32, 0);
            this.btnAddCost.Name = "btnAddCost";
            this.btnAddCost.RightLine = true;
            this.btnAddCost.Size = new System.Drawing.Size(32, 32);
            this.btnAddCost.StyleSetName = "Toolbar";
            this.btnAddCost.TabIndex = 1;
            ultraToolTipInfo24.ToolTipText = "Add Cost";
            this.ToolTipController.SetUltraToolTip(this.btnAddCost, ultraToolTipInfo24);
            this.btnAddCost.Click += new System.EventHandler(this.btnAddCost_Click);
            // 
            // btnAddIncome
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddIncome.Appearance = appearance7;
            this.btnAddIncome.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddIncome.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddIncome.Location = new System.Drawing.Point(0, 0);
            this.btnAddIncome.Name = "btnAddIncome";
            this.btnAddIncome.RightLine = true;
            this.btnAddIncome.Size = new System.Drawing.Size(32, 32);
            this.btnAddIncome.StyleSetName = "Toolbar";
            this.btnAddIncome.TabIndex = 0;
            ultraToolTipInfo53.ToolTipText = "Add Income";
            this.ToolTipController.SetUltraToolTip(this.btnAddIncome, ultraToolTipInfo53);
            this.btnAddIncome.Click += new System.EventHandler(this.btnAddIncome_Click);
            // 
            // frmMiscCost
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.dialogSectionHeader9);
            this.Name = "frmMiscCost";
            this.SaveText = "";
            this.Text = "Miscellaneous Income/Costs";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader9, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.Controls.SetChildIndex(this.gridMain, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        protected ValraLin.Grid.PhsGrid gridMain;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnAddIncome;
        private ValraLin.Controls.Buttons.ImageButton btnAddCost;
    }
}
