using System.Drawing;
using Infragistics.Win;
using ValraLin;

namespace RalveLia.Cattle.Portal
{
    partial class frmEventCheck
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridData = new ValraLin.Grid.PhsEditGrid();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlExplain = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlDetails.ClientArea.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.pnlExplain.ClientArea.SuspendLayout();
            this.pnlExplain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlDetails.ClientArea
            // 
            this.pnlDetails.ClientArea.Controls.Add(this.gridData);
            this.pnlDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlDetails.ClientArea.Controls.Add(this.pnlExplain);
            this.pnlDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(368, 400);
            this.pnlDetails.StyleSetName = "DialogPanel";
            this.pnlDetails.TabIndex = 1;
            // 
            // gridData
            // 
            this.gridData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridData.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.gridData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridData.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridData.DisplayLayout.MaxBandDepth = 1;
            this.gridData.DisplayLayout.MaxColScrollRegions = 1;
            this.gridData.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridData.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridData.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.LayoutName = null;
            this.gridData.Location = new System.Drawing.Point(0, 128);
            this.gridData.Name = "gridData";
            this.gridData.PhsLayout = null;
            this.gridData.Size = new System.Drawing.Size(368, 272);
            this.gridData.StyleSetName = "PrintScreen";
            this.gridData.TabIndex = 686;
            this.gridData.Text = "grid1";
            this.gridData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridData_InitializeLayout);
            this.gridData.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridData_InitializeRow);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 104);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 687;
            this.dialogSectionHeader2.Title = "Differences";
            // 
            // pnlExplain.ClientArea
            // 
            this.pnlExplain.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlExplain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExplain.Location = new System.Drawing.Point(0, 24);
            this.pnlExplain.Name = "pnlExplain";
            this.pnlExplain.Size = new System.Drawing.Size(368, 80);
            this.pnlExplain.TabIndex = 684;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance4;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(8, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 80);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "These differences need to be checked as they will change historical data when sav" +
    "ed.\r\nIf there are any differences, check your screenshot before the event to ens" +
    "ure it has changed in the correct way.";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 685;
            this.dialogSectionHeader3.Title = "Explanation";
            // 
            // frmEventCheck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 495);
            this.Controls.Add(this.pnlDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Tall;
            this.Name = "frmEventCheck";
            this.SaveText = "Continue";
            this.Text = "Event Check";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlDetails.ClientArea.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.pnlExplain.ClientArea.ResumeLayout(false);
            this.pnlExplain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        
        private Infragistics.Win.Misc.UltraPanel pnlDetails;
        private Infragistics.Win.Misc.UltraPanel pnlExplain;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Grid.PhsEditGrid gridData;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;


    }
}
