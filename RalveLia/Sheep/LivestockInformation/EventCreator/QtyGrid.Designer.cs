namespace RalveLia.Sheep.LivestockInformation.EventCreator
{
    partial class QtyGrid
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlQty = new System.Windows.Forms.Panel();
            this.gridTypes = new ValraLin.Grid.CyvirenEditGrid();
            this.lblQtyCounter = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlQty
            // 
            this.pnlQty.Controls.Add(this.gridTypes);
            this.pnlQty.Controls.Add(this.lblQtyCounter);
            this.pnlQty.Controls.Add(this.dialogSectionHeader3);
            this.pnlQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQty.Location = new System.Drawing.Point(0, 0);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(368, 136);
            this.pnlQty.TabIndex = 657;
            // 
            // gridTypes
            // 
            this.gridTypes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTypes.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTypes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridTypes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTypes.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridTypes.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTypes.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTypes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridTypes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTypes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTypes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTypes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTypes.LayoutName = null;
            this.gridTypes.Location = new System.Drawing.Point(0, 24);
            this.gridTypes.Name = "gridTypes";
            this.gridTypes.CyvirenLayout = null;
            this.gridTypes.Size = new System.Drawing.Size(368, 112);
            this.gridTypes.TabIndex = 681;
            this.gridTypes.Text = "grid1";
            this.gridTypes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTypes_InitializeLayout);
            this.gridTypes.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridTypes_ClickCell);
            // 
            // lblQtyCounter
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(245)))));
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 9F;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lblQtyCounter.Appearance = appearance4;
            this.lblQtyCounter.Location = new System.Drawing.Point(248, 1);
            this.lblQtyCounter.Name = "lblQtyCounter";
            this.lblQtyCounter.Size = new System.Drawing.Size(112, 21);
            this.lblQtyCounter.StyleSetName = "Custom";
            this.lblQtyCounter.TabIndex = 680;
            this.lblQtyCounter.Text = "100/100";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 678;
            this.dialogSectionHeader3.Title = "Quantity";
            // 
            // QtyGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlQty);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "QtyGrid";
            this.Size = new System.Drawing.Size(368, 136);
            this.pnlQty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTypes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlQty;
        private ValraLin.Grid.CyvirenEditGrid gridTypes;
        private Infragistics.Win.Misc.UltraLabel lblQtyCounter;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    }
}
