using System.Windows.Forms;
using Infragistics.Win;
using ValraLin.Grid;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;

namespace RalveLia.Sheep.BirthItems
{
	partial class BirthRowPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Tru-Test DataLink Import", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add record", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("EID Reader", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear All", Infragistics.Win.ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.pnlIndividual = new Infragistics.Win.Misc.UltraPanel();
            this.gridIndividual = new ValraLin.Grid.PhsEditGrid();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnDataLink = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.btnEid = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrIndividual = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCount = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipController = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlCounter = new Infragistics.Win.Misc.UltraPanel();
            this.pnlIndividual.ClientArea.SuspendLayout();
            this.pnlIndividual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).BeginInit();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlCounter.ClientArea.SuspendLayout();
            this.pnlCounter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlIndividual
            // 
            // 
            // pnlIndividual.ClientArea
            // 
            this.pnlIndividual.ClientArea.Controls.Add(this.gridIndividual);
            this.pnlIndividual.ClientArea.Controls.Add(this.pnlToolbar);
            this.pnlIndividual.ClientArea.Controls.Add(this.hdrIndividual);
            this.pnlIndividual.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIndividual.Location = new System.Drawing.Point(0, 0);
            this.pnlIndividual.Name = "pnlIndividual";
            this.pnlIndividual.Size = new System.Drawing.Size(430, 391);
            this.pnlIndividual.TabIndex = 675;
            this.pnlIndividual.Tag = "1";
            // 
            // gridIndividual
            // 
            this.gridIndividual.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridIndividual.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridIndividual.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIndividual.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridIndividual.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIndividual.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIndividual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridIndividual.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIndividual.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridIndividual.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIndividual.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIndividual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndividual.LayoutName = null;
            this.gridIndividual.Location = new System.Drawing.Point(0, 56);
            this.gridIndividual.Name = "gridIndividual";
            this.gridIndividual.PhsLayout = null;
            this.gridIndividual.Size = new System.Drawing.Size(429, 335);
            this.gridIndividual.TabIndex = 676;
            this.gridIndividual.Text = "grid1";
            this.gridIndividual.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridIndividual_AfterCellUpdate);
            this.gridIndividual.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIndividual_InitializeLayout);
            this.gridIndividual.AfterExitEditMode += new System.EventHandler(this.gridIndividual_AfterExitEditMode);
            this.gridIndividual.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridIndividual_ClickCell);
            // 
            // pnlToolbar
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.pnlToolbar.Appearance = appearance4;
            // 
            // pnlToolbar.ClientArea
            // 
            this.pnlToolbar.ClientArea.Controls.Add(this.btnDataLink);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnAdd);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnEid);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnClear);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(429, 32);
            this.pnlToolbar.StyleSetName = "DialogPanel";
            this.pnlToolbar.TabIndex = 678;
            // 
            // btnDataLink
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDataLink.Appearance = appearance5;
            this.btnDataLink.ImageSize = new System.Drawing.Size(20, 20);
            this.btnDataLink.Location = new System.Drawing.Point(64, 0);
            this.btnDataLink.Name = "btnDataLink";
            this.btnDataLink.RightLine = true;
            this.btnDataLink.Size = new System.Drawing.Size(32, 32);
            this.btnDataLink.StyleSetName = "DialogPanel";
            this.btnDataLink.TabIndex = 11;
            ultraToolTipInfo5.ToolTipText = "Tru-Test DataLink Import";
            this.ToolTipController.SetUltraToolTip(this.btnDataLink, ultraToolTipInfo5);
            this.btnDataLink.Click += new System.EventHandler(this.btnDataLink_Click);
            // 
            // btnAdd
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAdd.Appearance = appearance6;
            this.btnAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightLine = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.StyleSetName = "DialogPanel";
            this.btnAdd.TabIndex = 10;
            ultraToolTipInfo4.ToolTipText = "Add record";
            this.ToolTipController.SetUltraToolTip(this.btnAdd, ultraToolTipInfo4);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEid
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEid.Appearance = appearance7;
            this.btnEid.ImageSize = new System.Drawing.Size(24, 24);
            this.btnEid.Location = new System.Drawing.Point(32, 0);
            this.btnEid.Name = "btnEid";
            this.btnEid.RightLine = true;
            this.btnEid.Size = new System.Drawing.Size(32, 32);
            this.btnEid.StyleSetName = "DialogPanel";
            this.btnEid.TabIndex = 0;
            ultraToolTipInfo2.ToolTipText = "EID Reader";
            this.ToolTipController.SetUltraToolTip(this.btnEid, ultraToolTipInfo2);
            this.btnEid.Click += new System.EventHandler(this.btnEid_Click);
            // 
            // btnClear
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance8;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(397, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.StyleSetName = "DialogPanel";
            this.btnClear.TabIndex = 9;
            ultraToolTipInfo1.ToolTipText = "Clear All";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // hdrIndividual
            // 
            this.hdrIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrIndividual.Location = new System.Drawing.Point(0, 0);
            this.hdrIndividual.Name = "hdrIndividual";
            this.hdrIndividual.Size = new System.Drawing.Size(429, 24);
            this.hdrIndividual.TabIndex = 675;
            this.hdrIndividual.Title = "Lambing";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel1.Location = new System.Drawing.Point(429, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 391);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 674;
            // 
            // lblCount
            // 
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblCount.Appearance = appearance9;
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCount.Location = new System.Drawing.Point(0, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(430, 24);
            this.lblCount.StyleSetName = "Custom";
            this.lblCount.TabIndex = 680;
            this.lblCount.Text = "0 ewes && 0 lambs (0%)";
            // 
            // ToolTipController
            // 
            this.ToolTipController.ContainingControl = this;
            this.ToolTipController.InitialDelay = 200;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 391);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(430, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 684;
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // pnlCounter
            // 
            // 
            // pnlCounter.ClientArea
            // 
            this.pnlCounter.ClientArea.Controls.Add(this.lblCount);
            this.pnlCounter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCounter.Location = new System.Drawing.Point(0, 392);
            this.pnlCounter.Name = "pnlCounter";
            this.pnlCounter.Size = new System.Drawing.Size(430, 24);
            this.pnlCounter.TabIndex = 687;
            // 
            // BirthRowPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlIndividual);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.pnlCounter);
            this.Font = new System.Drawing.Font("Arial", 10F);
            this.Name = "BirthRowPanel";
            this.Size = new System.Drawing.Size(430, 416);
            this.pnlIndividual.ClientArea.ResumeLayout(false);
            this.pnlIndividual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndividual)).EndInit();
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.pnlCounter.ClientArea.ResumeLayout(false);
            this.pnlCounter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private UltraLabel ultraLabel1;
        private UltraLabel lblCount;
        protected UltraToolTipManager ToolTipController;
        private UltraLabel ultraLabel5;
        protected UltraToolTipManager GridToolTipManager;
        private DialogSectionHeader hdrIndividual;
        private UltraPanel pnlIndividual;
        private PhsEditGrid gridIndividual;
        private UltraPanel pnlToolbar;
        private ImageButton btnClear;
        private ImageButton btnEid;
        private UltraPanel pnlCounter;
        private ImageButton btnAdd;
        private ImageButton btnDataLink;
    }
}
