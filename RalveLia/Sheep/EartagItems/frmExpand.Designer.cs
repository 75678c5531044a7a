#nullable enable
using ValraLin;
using ValraLin.Controls;
using ValraLin.Grid;
using Color = System.Drawing.Color;
using Cursors = System.Windows.Forms.Cursors;

namespace RalveLia.Sheep.EartagItems
{
    partial class frmExpand
    {
        #region Windows Form Designer generated code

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
            if (disposing && components != null)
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
            Infragistics.Win.Appearance appearance6 = new();
            Infragistics.Win.Appearance appearance1 = new();
            Infragistics.Win.Appearance appearance2 = new();
            Infragistics.Win.Appearance appearance3 = new();
            Infragistics.Win.Appearance appearance4 = new();
            Infragistics.Win.Appearance appearance5 = new();
            Infragistics.Win.Appearance appearance7 = new();
            pnlContent = new Infragistics.Win.Misc.UltraPanel();
            gridQty = new CyvirenEditGrid();
            pnlHeader = new Infragistics.Win.Misc.UltraPanel();
            lblBottom = new Infragistics.Win.Misc.UltraLabel();
            lblLeft = new Infragistics.Win.Misc.UltraLabel();
            lblRight = new Infragistics.Win.Misc.UltraLabel();
            hdrQty = new DialogSectionHeader();
            picClose = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblTop = new Infragistics.Win.Misc.UltraLabel();
            pnlContent.ClientArea.SuspendLayout();
            pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridQty).BeginInit();
            pnlHeader.ClientArea.SuspendLayout();
            pnlHeader.SuspendLayout();
            SuspendLayout();
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            pnlContent.ClientArea.Controls.Add(gridQty);
            pnlContent.ClientArea.Controls.Add(pnlHeader);
            pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlContent.Location = new System.Drawing.Point(1, 1);
            pnlContent.Name = "pnlContent";
            pnlContent.Size = new System.Drawing.Size(493, 214);
            pnlContent.TabIndex = 0;
            // 
            // gridQty
            // 
            gridQty.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            gridQty.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            gridQty.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            gridQty.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            gridQty.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            gridQty.DisplayLayout.MaxBandDepth = 1;
            gridQty.DisplayLayout.MaxColScrollRegions = 1;
            gridQty.DisplayLayout.MaxRowScrollRegions = 1;
            gridQty.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gridQty.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gridQty.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            gridQty.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gridQty.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gridQty.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            gridQty.Dock = System.Windows.Forms.DockStyle.Fill;
            gridQty.LayoutName = null;
            gridQty.Location = new System.Drawing.Point(0, 24);
            gridQty.Name = "gridQty";
            gridQty.CyvirenLayout = null;
            gridQty.Size = new System.Drawing.Size(493, 190);
            gridQty.TabIndex = 653;
            gridQty.Text = "grid1";
            gridQty.InitializeLayout += gridQty_InitializeLayout;
            // 
            // pnlHeader
            // 
            // 
            // pnlHeader.ClientArea
            // 
            pnlHeader.ClientArea.Controls.Add(picClose);
            pnlHeader.ClientArea.Controls.Add(hdrQty);
            pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlHeader.Location = new System.Drawing.Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new System.Drawing.Size(493, 24);
            pnlHeader.TabIndex = 656;
            // 
            // picClose
            // 
            picClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            picClose.BorderShadowColor = System.Drawing.Color.Empty;
            picClose.Cursor = Cursors.Hand;
            picClose.Location = new System.Drawing.Point(472, 4);
            picClose.Name = "picClose";
            picClose.Size = new System.Drawing.Size(16, 16);
            picClose.StyleSetName = "Borderless";
            picClose.TabIndex = 657;
            picClose.Click += picClose_Click;
            // 
            // hdrQty
            // 
            hdrQty.Dock = System.Windows.Forms.DockStyle.Top;
            hdrQty.Location = new System.Drawing.Point(0, 0);
            hdrQty.Name = "hdrQty";
            hdrQty.Size = new System.Drawing.Size(493, 24);
            hdrQty.TabIndex = 656;
            hdrQty.Title = "Details";
            hdrQty.TopLine = false;
            // 
            // lblBottom
            // 
            appearance3.BorderColor = Color.DimGray;
            lblBottom.Appearance = appearance3;
            lblBottom.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblBottom.Location = new System.Drawing.Point(1, 215);
            lblBottom.Name = "lblBottom";
            lblBottom.Size = new System.Drawing.Size(493, 1);
            lblBottom.TabIndex = 1;
            lblBottom.UseAppStyling = false;
            lblBottom.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblLeft
            // 
            appearance4.BorderColor = Color.DimGray;
            lblLeft.Appearance = appearance4;
            lblLeft.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblLeft.Dock = System.Windows.Forms.DockStyle.Left;
            lblLeft.Location = new System.Drawing.Point(0, 1);
            lblLeft.Name = "lblLeft";
            lblLeft.Size = new System.Drawing.Size(1, 215);
            lblLeft.TabIndex = 2;
            lblLeft.UseAppStyling = false;
            lblLeft.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblRight
            // 
            appearance5.BorderColor = Color.DimGray;
            lblRight.Appearance = appearance5;
            lblRight.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblRight.Dock = System.Windows.Forms.DockStyle.Right;
            lblRight.Location = new System.Drawing.Point(494, 1);
            lblRight.Name = "lblRight";
            lblRight.Size = new System.Drawing.Size(1, 215);
            lblRight.TabIndex = 3;
            lblRight.UseAppStyling = false;
            lblRight.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblTop
            // 
            appearance7.BorderColor = Color.DimGray;
            lblTop.Appearance = appearance7;
            lblTop.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            lblTop.Location = new System.Drawing.Point(0, 0);
            lblTop.Name = "lblTop";
            lblTop.Size = new System.Drawing.Size(495, 1);
            lblTop.TabIndex = 4;
            lblTop.UseAppStyling = false;
            lblTop.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // frmExpand
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(495, 216);
            Controls.Add(pnlContent);
            Controls.Add(lblBottom);
            Controls.Add(lblRight);
            Controls.Add(lblLeft);
            Controls.Add(lblTop);
            Font = new System.Drawing.Font("Arial", 10F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmExpand";
            ShowInTaskbar = false;
            Text = "Sheet Event Expanded";
            pnlContent.ClientArea.ResumeLayout(false);
            pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridQty).EndInit();
            pnlHeader.ClientArea.ResumeLayout(false);
            pnlHeader.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private CyvirenEditGrid gridQty;
        private Infragistics.Win.Misc.UltraLabel lblBottom;
        private Infragistics.Win.Misc.UltraLabel lblLeft;
        private Infragistics.Win.Misc.UltraLabel lblRight;
        private Infragistics.Win.Misc.UltraPanel pnlHeader;
        private DialogSectionHeader hdrQty;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picClose;
        private Infragistics.Win.Misc.UltraLabel lblTop;
    }
}
