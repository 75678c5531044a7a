namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels {
    partial class LactationPanel {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.gridLactations = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader22 = new ValraLin.Controls.DialogSectionHeader();
            ((System.ComponentModel.ISupportInitialize)(this.gridLactations)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLactations
            // 
            this.gridLactations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLactations.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLactations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridLactations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLactations.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridLactations.DisplayLayout.MaxBandDepth = 1;
            this.gridLactations.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLactations.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLactations.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridLactations.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridLactations.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLactations.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLactations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLactations.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridLactations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLactations.LayoutName = null;
            this.gridLactations.Location = new System.Drawing.Point(0, 24);
            this.gridLactations.Name = "gridLactations";
            this.gridLactations.PhsLayout = null;
            this.gridLactations.Size = new System.Drawing.Size(736, 335);
            this.gridLactations.TabIndex = 631;
            this.gridLactations.Text = "grid1";
            this.gridLactations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLactations_InitializeLayout);
            this.gridLactations.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridLactations_MouseDown);
            // 
            // dialogSectionHeader22
            // 
            this.dialogSectionHeader22.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader22.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader22.Name = "dialogSectionHeader22";
            this.dialogSectionHeader22.Size = new System.Drawing.Size(736, 24);
            this.dialogSectionHeader22.TabIndex = 632;
            this.dialogSectionHeader22.Title = "Lactations";
            this.dialogSectionHeader22.TopLine = false;
            // 
            // LactationPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridLactations);
            this.Controls.Add(this.dialogSectionHeader22);
            this.Name = "LactationPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gridLactations)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ValraLin.Grid.PhsGrid gridLactations;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader22;
    }
}
