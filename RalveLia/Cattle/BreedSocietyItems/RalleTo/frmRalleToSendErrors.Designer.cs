using Infragistics.Win.UltraWinGrid;

namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    partial class frmRalleToSendErrors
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.gridErrors = new ValraLin.Grid.PhsEditGrid();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridErrors)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 279);
            this.pnlButtons.Size = new System.Drawing.Size(456, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.gridErrors);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrResult);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(456, 232);
            this.ultraPanel1.TabIndex = 677;
            // 
            // gridErrors
            // 
            this.gridErrors.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridErrors.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridErrors.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridErrors.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridErrors.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridErrors.DisplayLayout.MaxBandDepth = 1;
            this.gridErrors.DisplayLayout.MaxColScrollRegions = 1;
            this.gridErrors.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridErrors.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridErrors.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.gridErrors.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridErrors.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridErrors.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridErrors.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridErrors.LayoutName = null;
            this.gridErrors.Location = new System.Drawing.Point(0, 24);
            this.gridErrors.Name = "gridErrors";
            this.gridErrors.PhsLayout = null;
            this.gridErrors.Size = new System.Drawing.Size(456, 208);
            this.gridErrors.StyleSetName = "PrintScreen";
            this.gridErrors.TabIndex = 653;
            this.gridErrors.Text = "grid1";
            this.gridErrors.InitializeLayout += new InitializeLayoutEventHandler(this.gridErrors_InitializeLayout);
            this.gridErrors.InitializeRow += new InitializeRowEventHandler(this.gridErrors_InitializeRow);
            // 
            // hdrResult
            // 
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 0);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(456, 24);
            this.hdrResult.TabIndex = 652;
            this.hdrResult.Title = "Validation";
            // 
            // frmPedigreePlusSendErrors
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(456, 327);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmPedigreePlusSendErrors";
            this.SaveText = "";
            this.Text = "Validation";
            this.Theme = ValraLin.Data.Enums.Theme.DairyPlus;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridErrors)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Grid.PhsEditGrid gridErrors;
        private ValraLin.Controls.DialogSectionHeader hdrResult;
    }
}
