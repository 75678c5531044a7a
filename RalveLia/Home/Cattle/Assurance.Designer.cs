namespace RalveLia.Home.Cattle
{
    partial class Assurance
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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.gridHome = new ValraLin.Grid.PhsEditGrid();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.gridHome);
            this.pnlContent.Size = new System.Drawing.Size(328, 105);
            // 
            // gridHome
            // 
            this.gridHome.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHome.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.gridHome.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHome.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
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
            // Assurance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "Assurance";
            this.Size = new System.Drawing.Size(336, 112);
            this.Title = " Cattle Farm Assurance";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHome)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        private ValraLin.Grid.PhsEditGrid gridHome;
    }
}
