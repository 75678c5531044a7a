#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

#endregion Using Directives

namespace RalveLia.Cattle.AnimalItems.OnFarmStatistics
{
    public partial class frmDividers
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Default Dividers", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Divider", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Dividers", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridStats = new ValraLin.Grid.PhsGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnDefault = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddDivider = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrStats = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStats)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridStats);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrStats);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(366, 414);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            // 
            // gridStats
            // 
            this.gridStats.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridStats.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridStats.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridStats.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridStats.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridStats.DisplayLayout.MaxBandDepth = 1;
            this.gridStats.DisplayLayout.MaxColScrollRegions = 1;
            this.gridStats.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridStats.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridStats.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridStats.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridStats.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridStats.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridStats.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStats.LayoutName = null;
            this.gridStats.Location = new System.Drawing.Point(0, 56);
            this.gridStats.Name = "gridStats";
            this.gridStats.PhsLayout = null;
            this.gridStats.Size = new System.Drawing.Size(366, 358);
            this.gridStats.StyleSetName = "PrintScreen";
            this.gridStats.TabIndex = 630;
            this.gridStats.Text = "grid1";
            this.gridStats.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridStats_InitializeLayout);
            this.gridStats.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridStats_ClickCell);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnDefault);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddDivider);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(366, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 656;
            // 
            // btnDefault
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDefault.Appearance = appearance4;
            this.btnDefault.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDefault.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDefault.LeftLine = true;
            this.btnDefault.Location = new System.Drawing.Point(302, 0);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(32, 32);
            this.btnDefault.StyleSetName = "Toolbar";
            this.btnDefault.TabIndex = 670;
            this.btnDefault.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Default Dividers";
            ToolTipController.SetUltraToolTip(this.btnDefault, ultraToolTipInfo1);
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnAddDivider
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddDivider.Appearance = appearance5;
            this.btnAddDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddDivider.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddDivider.Location = new System.Drawing.Point(0, 0);
            this.btnAddDivider.Name = "btnAddDivider";
            this.btnAddDivider.RightLine = true;
            this.btnAddDivider.Size = new System.Drawing.Size(32, 32);
            this.btnAddDivider.StyleSetName = "Toolbar";
            this.btnAddDivider.TabIndex = 0;
            ultraToolTipInfo2.ToolTipText = "Add Divider";
            ToolTipController.SetUltraToolTip(this.btnAddDivider, ultraToolTipInfo2);
            this.btnAddDivider.Click += new System.EventHandler(this.btnAddDivider_Click);
            // 
            // btnClear
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance6;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(334, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear Dividers";
            ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo3);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // hdrStats
            // 
            this.hdrStats.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrStats.Location = new System.Drawing.Point(0, 0);
            this.hdrStats.Name = "hdrStats";
            this.hdrStats.Size = new System.Drawing.Size(366, 24);
            this.hdrStats.TabIndex = 629;
            this.hdrStats.Title = "Dividers";
            // 
            // frmDividers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Nuance;
            this.Name = "frmDividers";
            this.Text = "Add Divider";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStats)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private UltraPanel pnlBasicDetails;
        private DialogSectionHeader hdrStats;
        private PhsGrid gridStats;
        private UltraPanel ultraPanel2;
        private ImageButton btnClear;
        private ImageButton btnAddDivider;
        private ImageButton btnDefault;
    }
}
