using ValraLin.Forms;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    /// <summary>
    /// Designer code for the Grassroots email addresses dialog
    /// </summary>
    public partial class frmGrassrootsEmail : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        protected ValraLin.Grid.PhsGrid gridApplication;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;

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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.gridApplication = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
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
            this.ultraPanel1.ClientArea.Controls.Add(this.gridApplication);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader9);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(568, 416);
            this.ultraPanel1.TabIndex = 677;
            // 
            // gridApplication
            // 
            this.gridApplication.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.gridApplication.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplication.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gridApplication.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridApplication.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.gridApplication.DisplayLayout.MaxBandDepth = 1;
            this.gridApplication.DisplayLayout.MaxColScrollRegions = 1;
            this.gridApplication.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridApplication.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridApplication.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridApplication.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridApplication.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridApplication.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridApplication.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridApplication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridApplication.LayoutName = null;
            this.gridApplication.Location = new System.Drawing.Point(0, 24);
            this.gridApplication.Name = "gridApplication";
            this.gridApplication.PhsLayout = null;
            this.gridApplication.Size = new System.Drawing.Size(568, 392);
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
            // frmGrassrootsEmail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(568, 511);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Graphite;
            this.Name = "frmGrassrootsEmail";
            this.SaveText = "";
            this.Text = "Grassroots Email Addresses";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridApplication)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
