namespace RalveLia.Home.Cattle
{
    partial class BvdTest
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.gridHome = new ValraLin.Grid.PhsEditGrid();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            this.pnlContent.Size = new System.Drawing.Size(328, 107);
            // 
            // gridHome
            // 
            this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.gridHome.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHome.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHome.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridHome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.gridHome.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHome.LayoutName = null;
            this.gridHome.Location = new System.Drawing.Point(48, 30);
            this.gridHome.Name = "gridHome";
            this.gridHome.PhsLayout = null;
            this.gridHome.Size = new System.Drawing.Size(272, 74);
            this.gridHome.StyleSetName = "HomeGrid";
            this.gridHome.TabIndex = 671;
            this.gridHome.Text = "grid1";
            this.gridHome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridHome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHome_InitializeLayout);
            this.gridHome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridHome_InitializeRow);
            this.gridHome.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHome_ClickCell);
            // 
            // BvdTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "BvdTest";
            this.Size = new System.Drawing.Size(336, 114);
            this.Title = "Cattle BVD Testing";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        private ValraLin.Grid.PhsEditGrid gridHome;
    }
}
