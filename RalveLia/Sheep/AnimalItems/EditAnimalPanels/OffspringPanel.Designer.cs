namespace RalveLia.Sheep.AnimalItems.EditAnimalPanels
{
    partial class OffspringPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gridOffpsring = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            this.btnLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridOffpsring)).BeginInit();
            this.SuspendLayout();
            // 
            // gridOffpsring
            // 
            this.gridOffpsring.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridOffpsring.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOffpsring.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridOffpsring.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOffpsring.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridOffpsring.DisplayLayout.MaxColScrollRegions = 1;
            this.gridOffpsring.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridOffpsring.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridOffpsring.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridOffpsring.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridOffpsring.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridOffpsring.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridOffpsring.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOffpsring.LayoutName = null;
            this.gridOffpsring.Location = new System.Drawing.Point(0, 24);
            this.gridOffpsring.Name = "gridOffpsring";
            this.gridOffpsring.PhsLayout = null;
            this.gridOffpsring.Size = new System.Drawing.Size(736, 335);
            this.gridOffpsring.TabIndex = 639;
            this.gridOffpsring.Text = "grid1";
            this.gridOffpsring.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridOffpsring_InitializeLayout);
            this.gridOffpsring.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridOffpsring_InitializeRow);
            this.gridOffpsring.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridOffpsring_MouseDown);
            // 
            // dialogSectionHeader7
            // 
            this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(736, 24);
            this.dialogSectionHeader7.TabIndex = 640;
            this.dialogSectionHeader7.Title = "Offspring";
            this.dialogSectionHeader7.TopLine = false;
            // 
            // btnLegend
            // 
            this.btnLegend.ImageSize = new System.Drawing.Size(20, 20);
            this.btnLegend.Location = new System.Drawing.Point(712, 1);
            this.btnLegend.Name = "btnLegend";
            this.btnLegend.Size = new System.Drawing.Size(22, 22);
            this.btnLegend.TabIndex = 708;
            // 
            // OffspringPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnLegend);
            this.Controls.Add(this.gridOffpsring);
            this.Controls.Add(this.dialogSectionHeader7);
            this.Name = "OffspringPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gridOffpsring)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ValraLin.Grid.PhsGrid gridOffpsring;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private ValraLin.Controls.Buttons.LegendButton btnLegend;
    }
}
