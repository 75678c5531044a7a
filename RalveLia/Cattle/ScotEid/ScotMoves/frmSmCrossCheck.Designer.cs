using Infragistics.Win;
using System;
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Forms;
using ValraLin;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    public partial class frmSmCrossCheck : EditForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmCrossCheck));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Copy All Sires From CTS", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Copy All Genetic Dams From CTS", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Copy All ET Surrogate Dams From CTS", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tbcTabs_Tab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool CtsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CtsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool CtsMenu_AddBirth = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBirth");
            Infragistics.Win.UltraWinToolbars.ButtonTool CtsMenu_AddPurchase = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolbarsManager_Toolbar_Tools_AddPurchase = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolbarsManager_Toolbar_Tools_AddBirth = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBirth");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FmMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FmMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool FmMenu_AddSale = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool FmMenu_AddDeath = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolbarsManager_Toolbar_Tools_AddSale = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSale");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToolbarsManager_Toolbar_Tools_AddDeath = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddDeath");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlEtSurrogateDam = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlGeneticDam = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlSire = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.picParentage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBirthDate = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlSex = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlBreed = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.picDifferences = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBcmsMovements = new Infragistics.Win.Misc.UltraPanel();
            this.pnlLocation = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlSm = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlRalveLia = new RalveLia.Common.Controls.ColourPanels.QtyPanel();
            this.pnlBcmsMovementsLogo = new Infragistics.Win.Misc.UltraPanel();
            this.picOnfarm = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridFm = new ValraLin.Grid.PhsGrid();
            this.ftrFm = new ValraLin.Filter.Strip();
            this.hdrFm = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridSm = new ValraLin.Grid.PhsGrid();
            this.ftrSm = new ValraLin.Filter.Strip();
            this.lblMissingData = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrSm = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridLocation = new ValraLin.Grid.PhsGrid();
            this.ftrLocation = new ValraLin.Filter.Strip();
            this.hdrLocation = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridBreed = new ValraLin.Grid.PhsGrid();
            this.ftrBreed = new ValraLin.Filter.Strip();
            this.hdrBreed = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridSex = new ValraLin.Grid.PhsGrid();
            this.ftrSex = new ValraLin.Filter.Strip();
            this.hdrSex = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridBirthDate = new ValraLin.Grid.PhsGrid();
            this.ftrBirthDate = new ValraLin.Filter.Strip();
            this.hdrBirthDate = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridSire = new ValraLin.Grid.PhsGrid();
            this.ftrSire = new ValraLin.Filter.Strip();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.btnCopySires = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrSire = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridGeneticDam = new ValraLin.Grid.PhsGrid();
            this.ftrGeneticDam = new ValraLin.Filter.Strip();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.btnCopyGeneticDams = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrGeneticDam = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridEtSurrogateDam = new ValraLin.Grid.PhsGrid();
            this.ftrEtSurrogateDam = new ValraLin.Filter.Strip();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.btnCopyEtSurrogateDams = new ValraLin.Controls.Buttons.ImageButton();
            this.hdrEtSurrogateDam = new ValraLin.Controls.DialogSectionHeader();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._EditForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._EditForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.crossCheckWorker = new System.ComponentModel.BackgroundWorker();
            this.btnBack = new Infragistics.Win.Misc.UltraButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlBcmsMovements.ClientArea.SuspendLayout();
            this.pnlBcmsMovements.SuspendLayout();
            this.pnlBcmsMovementsLogo.ClientArea.SuspendLayout();
            this.pnlBcmsMovementsLogo.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFm)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSm)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocation)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBreed)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSex)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBirthDate)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSire)).BeginInit();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGeneticDam)).BeginInit();
            this.ultraPanel8.ClientArea.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEtSurrogateDam)).BeginInit();
            this.ultraPanel9.ClientArea.SuspendLayout();
            this.ultraPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnPrint);
            this.pnlButtons.ClientArea.Controls.Add(this.btnBack);
            this.pnlButtons.Location = new System.Drawing.Point(0, 406);
            this.pnlButtons.Size = new System.Drawing.Size(576, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Controls.Add(this.pnlBcmsMovements);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(576, 358);
            // 
            // ultraPanel3
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraPanel3.Appearance = appearance1;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlEtSurrogateDam);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlGeneticDam);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlSire);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 240);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(576, 120);
            this.ultraPanel3.TabIndex = 4;
            this.ultraPanel3.UseAppStyling = false;
            this.ultraPanel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlEtSurrogateDam
            // 
            this.pnlEtSurrogateDam.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
            this.pnlEtSurrogateDam.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlEtSurrogateDam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlEtSurrogateDam.Description = "ET Surogate Dams";
            this.pnlEtSurrogateDam.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEtSurrogateDam.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlEtSurrogateDam.ForeColourZero = System.Drawing.Color.Black;
            this.pnlEtSurrogateDam.Location = new System.Drawing.Point(440, 23);
            this.pnlEtSurrogateDam.Name = "pnlEtSurrogateDam";
            this.pnlEtSurrogateDam.Size = new System.Drawing.Size(136, 96);
            this.pnlEtSurrogateDam.TabIndex = 42;
            this.pnlEtSurrogateDam.Tag = "EtSurrogateDam";
            this.pnlEtSurrogateDam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlGeneticDam
            // 
            this.pnlGeneticDam.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
            this.pnlGeneticDam.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlGeneticDam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlGeneticDam.Description = "Genetic Dams";
            this.pnlGeneticDam.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGeneticDam.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlGeneticDam.ForeColourZero = System.Drawing.Color.Black;
            this.pnlGeneticDam.Location = new System.Drawing.Point(304, 23);
            this.pnlGeneticDam.Name = "pnlGeneticDam";
            this.pnlGeneticDam.Size = new System.Drawing.Size(136, 96);
            this.pnlGeneticDam.TabIndex = 41;
            this.pnlGeneticDam.Tag = "GeneticDam";
            this.pnlGeneticDam.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlSire
            // 
            this.pnlSire.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
            this.pnlSire.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlSire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSire.Description = "Sires";
            this.pnlSire.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSire.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlSire.ForeColourZero = System.Drawing.Color.Black;
            this.pnlSire.Location = new System.Drawing.Point(168, 23);
            this.pnlSire.Name = "pnlSire";
            this.pnlSire.Size = new System.Drawing.Size(136, 96);
            this.pnlSire.TabIndex = 39;
            this.pnlSire.Tag = "Sire";
            this.pnlSire.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.picParentage);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 23);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(168, 96);
            this.ultraPanel4.TabIndex = 29;
            // 
            // picParentage
            // 
            this.picParentage.BorderShadowColor = System.Drawing.Color.Empty;
            this.picParentage.Location = new System.Drawing.Point(16, 8);
            this.picParentage.Name = "picParentage";
            this.picParentage.Size = new System.Drawing.Size(136, 48);
            this.picParentage.StyleSetName = "BcmsLogo";
            this.picParentage.TabIndex = 5;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 48);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(136, 48);
            this.ultraLabel5.StyleSetName = "ScotEidText";
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Parentage";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel6.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel6.StyleSetName = "CustomControlDivider";
            this.ultraLabel6.TabIndex = 2;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel7.Size = new System.Drawing.Size(576, 23);
            this.ultraLabel7.StyleSetName = "HomePanelHeader";
            this.ultraLabel7.TabIndex = 23;
            this.ultraLabel7.Text = "Parentage Differences";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 119);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(576, 1);
            this.ultraLabel9.StyleSetName = "CustomControlDivider";
            this.ultraLabel9.TabIndex = 13;
            // 
            // ultraPanel1
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.ultraPanel1.Appearance = appearance2;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlBirthDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlSex);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlBreed);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 120);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(576, 120);
            this.ultraPanel1.TabIndex = 3;
            this.ultraPanel1.UseAppStyling = false;
            this.ultraPanel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlBirthDate
            // 
            this.pnlBirthDate.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlBirthDate.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlBirthDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBirthDate.Description = "Date of Birth";
            this.pnlBirthDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBirthDate.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlBirthDate.ForeColourZero = System.Drawing.Color.Black;
            this.pnlBirthDate.Location = new System.Drawing.Point(440, 23);
            this.pnlBirthDate.Name = "pnlBirthDate";
            this.pnlBirthDate.Size = new System.Drawing.Size(136, 96);
            this.pnlBirthDate.TabIndex = 42;
            this.pnlBirthDate.Tag = "BirthDate";
            this.pnlBirthDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlSex
            // 
            this.pnlSex.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlSex.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlSex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSex.Description = "Sex";
            this.pnlSex.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSex.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlSex.ForeColourZero = System.Drawing.Color.Black;
            this.pnlSex.Location = new System.Drawing.Point(304, 23);
            this.pnlSex.Name = "pnlSex";
            this.pnlSex.Size = new System.Drawing.Size(136, 96);
            this.pnlSex.TabIndex = 41;
            this.pnlSex.Tag = "Sex";
            this.pnlSex.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlBreed
            // 
            this.pnlBreed.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlBreed.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlBreed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBreed.Description = "Breed";
            this.pnlBreed.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBreed.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlBreed.ForeColourZero = System.Drawing.Color.Black;
            this.pnlBreed.Location = new System.Drawing.Point(168, 23);
            this.pnlBreed.Name = "pnlBreed";
            this.pnlBreed.Size = new System.Drawing.Size(136, 96);
            this.pnlBreed.TabIndex = 39;
            this.pnlBreed.Tag = "Breed";
            this.pnlBreed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.picDifferences);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 23);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(168, 96);
            this.ultraPanel2.TabIndex = 29;
            // 
            // picDifferences
            // 
            this.picDifferences.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDifferences.Location = new System.Drawing.Point(16, 8);
            this.picDifferences.Name = "picDifferences";
            this.picDifferences.Size = new System.Drawing.Size(136, 48);
            this.picDifferences.StyleSetName = "BcmsLogo";
            this.picDifferences.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(136, 48);
            this.ultraLabel1.StyleSetName = "ScotEidText";
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Differences";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel2.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel3.Size = new System.Drawing.Size(576, 23);
            this.ultraLabel3.StyleSetName = "HomePanelHeader";
            this.ultraLabel3.TabIndex = 23;
            this.ultraLabel3.Text = "Animal Differences";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 119);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(576, 1);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 13;
            // 
            // pnlBcmsMovements
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.pnlBcmsMovements.Appearance = appearance3;
            // 
            // pnlBcmsMovements.ClientArea
            // 
            this.pnlBcmsMovements.ClientArea.Controls.Add(this.pnlLocation);
            this.pnlBcmsMovements.ClientArea.Controls.Add(this.pnlSm);
            this.pnlBcmsMovements.ClientArea.Controls.Add(this.pnlRalveLia);
            this.pnlBcmsMovements.ClientArea.Controls.Add(this.pnlBcmsMovementsLogo);
            this.pnlBcmsMovements.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlBcmsMovements.ClientArea.Controls.Add(this.ultraLabel13);
            this.pnlBcmsMovements.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBcmsMovements.Location = new System.Drawing.Point(0, 0);
            this.pnlBcmsMovements.Name = "pnlBcmsMovements";
            this.pnlBcmsMovements.Size = new System.Drawing.Size(576, 120);
            this.pnlBcmsMovements.TabIndex = 2;
            this.pnlBcmsMovements.UseAppStyling = false;
            this.pnlBcmsMovements.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlLocation
            // 
            this.pnlLocation.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlLocation.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlLocation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlLocation.Description = "Location Mismatch";
            this.pnlLocation.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLocation.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlLocation.ForeColourZero = System.Drawing.Color.Black;
            this.pnlLocation.Location = new System.Drawing.Point(440, 23);
            this.pnlLocation.Name = "pnlLocation";
            this.pnlLocation.Size = new System.Drawing.Size(136, 96);
            this.pnlLocation.TabIndex = 41;
            this.pnlLocation.Tag = "Location";
            this.pnlLocation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlSm
            // 
            this.pnlSm.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlSm.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlSm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSm.Description = "ScotMoves Only";
            this.pnlSm.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSm.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlSm.ForeColourZero = System.Drawing.Color.Black;
            this.pnlSm.Location = new System.Drawing.Point(304, 23);
            this.pnlSm.Name = "pnlSm";
            this.pnlSm.Size = new System.Drawing.Size(136, 96);
            this.pnlSm.TabIndex = 40;
            this.pnlSm.Tag = "Sm";
            this.pnlSm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlRalveLia
            // 
            this.pnlRalveLia.BackColourNonZero = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(181)))), ((int)(((byte)(181)))));
            this.pnlRalveLia.BackColourZero = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            this.pnlRalveLia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlRalveLia.Description = "RalveLia Only";
            this.pnlRalveLia.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlRalveLia.ForeColourNonZero = System.Drawing.Color.Black;
            this.pnlRalveLia.ForeColourZero = System.Drawing.Color.Black;
            this.pnlRalveLia.Location = new System.Drawing.Point(168, 23);
            this.pnlRalveLia.Name = "pnlRalveLia";
            this.pnlRalveLia.Size = new System.Drawing.Size(136, 96);
            this.pnlRalveLia.TabIndex = 39;
            this.pnlRalveLia.Tag = "Fm";
            this.pnlRalveLia.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QtyPanel_MouseClick);
            // 
            // pnlBcmsMovementsLogo
            // 
            // 
            // pnlBcmsMovementsLogo.ClientArea
            // 
            this.pnlBcmsMovementsLogo.ClientArea.Controls.Add(this.picOnfarm);
            this.pnlBcmsMovementsLogo.ClientArea.Controls.Add(this.ultraLabel31);
            this.pnlBcmsMovementsLogo.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlBcmsMovementsLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBcmsMovementsLogo.Location = new System.Drawing.Point(0, 23);
            this.pnlBcmsMovementsLogo.Name = "pnlBcmsMovementsLogo";
            this.pnlBcmsMovementsLogo.Size = new System.Drawing.Size(168, 96);
            this.pnlBcmsMovementsLogo.TabIndex = 29;
            // 
            // picOnfarm
            // 
            this.picOnfarm.BorderShadowColor = System.Drawing.Color.Empty;
            this.picOnfarm.Location = new System.Drawing.Point(16, 8);
            this.picOnfarm.Name = "picOnfarm";
            this.picOnfarm.Size = new System.Drawing.Size(136, 48);
            this.picOnfarm.StyleSetName = "BcmsLogo";
            this.picOnfarm.TabIndex = 5;
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel31.Location = new System.Drawing.Point(167, 0);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(1, 96);
            this.ultraLabel31.StyleSetName = "CustomControlDivider";
            this.ultraLabel31.TabIndex = 2;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(16, 48);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(136, 48);
            this.ultraLabel11.StyleSetName = "ScotEidText";
            this.ultraLabel11.TabIndex = 8;
            this.ultraLabel11.Text = "On Farm";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel8.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabel8.Size = new System.Drawing.Size(576, 23);
            this.ultraLabel8.StyleSetName = "HomePanelHeader";
            this.ultraLabel8.TabIndex = 23;
            this.ultraLabel8.Text = "On Farm Differences";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel13.Location = new System.Drawing.Point(0, 119);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(576, 1);
            this.ultraLabel13.StyleSetName = "CustomControlDivider";
            this.ultraLabel13.TabIndex = 13;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridFm);
            this.ultraTabPageControl2.Controls.Add(this.ftrFm);
            this.ultraTabPageControl2.Controls.Add(this.hdrFm);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(576, 358);
            // 
            // gridFm
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridFm, "FmMenu");
            this.gridFm.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFm.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFm.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.gridFm.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFm.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.gridFm.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFm.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFm.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridFm.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFm.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFm.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFm.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFm.LayoutName = null;
            this.gridFm.Location = new System.Drawing.Point(0, 46);
            this.gridFm.Name = "gridFm";
            this.gridFm.CyvirenLayout = null;
            this.gridFm.Size = new System.Drawing.Size(576, 312);
            this.gridFm.StyleSetName = "PrintScreen";
            this.gridFm.TabIndex = 17;
            this.gridFm.Text = "grid1";
            this.gridFm.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFm_InitializeLayout);
            this.gridFm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrFm
            // 
            this.ftrFm.BackColor = System.Drawing.Color.White;
            this.ftrFm.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrFm.FixedFilter = "";
            this.ftrFm.Location = new System.Drawing.Point(0, 24);
            this.ftrFm.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrFm.Name = "ftrFm";
            this.ftrFm.Size = new System.Drawing.Size(576, 22);
            this.ftrFm.TabIndex = 18;
            this.ftrFm.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrFm_FilterChanged);
            // 
            // hdrFm
            // 
            this.hdrFm.BottomLine = false;
            this.hdrFm.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrFm.Location = new System.Drawing.Point(0, 0);
            this.hdrFm.Name = "hdrFm";
            this.hdrFm.Size = new System.Drawing.Size(576, 24);
            this.hdrFm.TabIndex = 649;
            this.hdrFm.Title = "RalveLia Only";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridSm);
            this.ultraTabPageControl3.Controls.Add(this.ftrSm);
            this.ultraTabPageControl3.Controls.Add(this.lblMissingData);
            this.ultraTabPageControl3.Controls.Add(this.hdrSm);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(576, 358);
            // 
            // gridSm
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridSm, "CtsMenu");
            this.gridSm.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSm.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSm.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.gridSm.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSm.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.gridSm.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSm.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridSm.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridSm.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSm.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSm.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSm.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSm.LayoutName = null;
            this.gridSm.Location = new System.Drawing.Point(0, 142);
            this.gridSm.Name = "gridSm";
            this.gridSm.CyvirenLayout = null;
            this.gridSm.Size = new System.Drawing.Size(576, 216);
            this.gridSm.StyleSetName = "PrintScreen";
            this.gridSm.TabIndex = 17;
            this.gridSm.Text = "grid1";
            this.gridSm.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSm_InitializeLayout);
            this.gridSm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrSm
            // 
            this.ftrSm.BackColor = System.Drawing.Color.White;
            this.ftrSm.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrSm.FixedFilter = "";
            this.ftrSm.Location = new System.Drawing.Point(0, 120);
            this.ftrSm.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrSm.Name = "ftrSm";
            this.ftrSm.Size = new System.Drawing.Size(576, 22);
            this.ftrSm.TabIndex = 18;
            this.ftrSm.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrSm_FilterChanged);
            // 
            // lblMissingData
            // 
            appearance14.BackColor = System.Drawing.Color.Yellow;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.lblMissingData.Appearance = appearance14;
            this.lblMissingData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMissingData.Location = new System.Drawing.Point(0, 24);
            this.lblMissingData.Name = "lblMissingData";
            this.lblMissingData.Padding = new System.Drawing.Size(24, 0);
            this.lblMissingData.Size = new System.Drawing.Size(576, 96);
            this.lblMissingData.StyleSetName = "Custom";
            this.lblMissingData.TabIndex = 651;
            this.lblMissingData.TabStop = true;
            this.lblMissingData.Value = resources.GetString("lblMissingData.Value");
            // 
            // hdrSm
            // 
            this.hdrSm.BottomLine = false;
            this.hdrSm.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSm.Location = new System.Drawing.Point(0, 0);
            this.hdrSm.Name = "hdrSm";
            this.hdrSm.Size = new System.Drawing.Size(576, 24);
            this.hdrSm.TabIndex = 650;
            this.hdrSm.Title = "ScotMoves Only";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.gridLocation);
            this.ultraTabPageControl5.Controls.Add(this.ftrLocation);
            this.ultraTabPageControl5.Controls.Add(this.hdrLocation);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(576, 358);
            // 
            // gridLocation
            // 
            this.gridLocation.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLocation.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocation.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.gridLocation.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLocation.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.gridLocation.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLocation.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLocation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridLocation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLocation.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLocation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLocation.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLocation.LayoutName = null;
            this.gridLocation.Location = new System.Drawing.Point(0, 46);
            this.gridLocation.Name = "gridLocation";
            this.gridLocation.CyvirenLayout = null;
            this.gridLocation.Size = new System.Drawing.Size(576, 312);
            this.gridLocation.StyleSetName = "PrintScreen";
            this.gridLocation.TabIndex = 111;
            this.gridLocation.Text = "grid1";
            this.gridLocation.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLocation_InitializeLayout);
            this.gridLocation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrLocation
            // 
            this.ftrLocation.BackColor = System.Drawing.Color.White;
            this.ftrLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrLocation.FixedFilter = "";
            this.ftrLocation.Location = new System.Drawing.Point(0, 24);
            this.ftrLocation.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrLocation.Name = "ftrLocation";
            this.ftrLocation.Size = new System.Drawing.Size(576, 22);
            this.ftrLocation.TabIndex = 651;
            this.ftrLocation.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrLocation_FilterChanged);
            // 
            // hdrLocation
            // 
            this.hdrLocation.BottomLine = false;
            this.hdrLocation.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrLocation.Location = new System.Drawing.Point(0, 0);
            this.hdrLocation.Name = "hdrLocation";
            this.hdrLocation.Size = new System.Drawing.Size(576, 24);
            this.hdrLocation.TabIndex = 652;
            this.hdrLocation.Title = "Location Mismatch";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.gridBreed);
            this.ultraTabPageControl4.Controls.Add(this.ftrBreed);
            this.ultraTabPageControl4.Controls.Add(this.hdrBreed);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(576, 358);
            // 
            // gridBreed
            // 
            this.gridBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBreed.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.gridBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.gridBreed.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBreed.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBreed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBreed.LayoutName = null;
            this.gridBreed.Location = new System.Drawing.Point(0, 46);
            this.gridBreed.Name = "gridBreed";
            this.gridBreed.CyvirenLayout = null;
            this.gridBreed.Size = new System.Drawing.Size(576, 312);
            this.gridBreed.StyleSetName = "PrintScreen";
            this.gridBreed.TabIndex = 664;
            this.gridBreed.Text = "grid1";
            this.gridBreed.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBreed_InitializeLayout);
            this.gridBreed.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridBreed_ClickCell);
            this.gridBreed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrBreed
            // 
            this.ftrBreed.BackColor = System.Drawing.Color.White;
            this.ftrBreed.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrBreed.FixedFilter = "";
            this.ftrBreed.Location = new System.Drawing.Point(0, 24);
            this.ftrBreed.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrBreed.Name = "ftrBreed";
            this.ftrBreed.Size = new System.Drawing.Size(576, 22);
            this.ftrBreed.TabIndex = 665;
            this.ftrBreed.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBreed_FilterChanged);
            // 
            // hdrBreed
            // 
            this.hdrBreed.BottomLine = false;
            this.hdrBreed.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrBreed.Location = new System.Drawing.Point(0, 0);
            this.hdrBreed.Name = "hdrBreed";
            this.hdrBreed.Size = new System.Drawing.Size(576, 24);
            this.hdrBreed.TabIndex = 666;
            this.hdrBreed.Title = "Breed Differences";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.gridSex);
            this.ultraTabPageControl6.Controls.Add(this.ftrSex);
            this.ultraTabPageControl6.Controls.Add(this.hdrSex);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(576, 358);
            // 
            // gridSex
            // 
            this.gridSex.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSex.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSex.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.gridSex.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSex.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.gridSex.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSex.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridSex.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridSex.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSex.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSex.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSex.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSex.LayoutName = null;
            this.gridSex.Location = new System.Drawing.Point(0, 46);
            this.gridSex.Name = "gridSex";
            this.gridSex.CyvirenLayout = null;
            this.gridSex.Size = new System.Drawing.Size(576, 312);
            this.gridSex.StyleSetName = "PrintScreen";
            this.gridSex.TabIndex = 113;
            this.gridSex.Text = "grid2";
            this.gridSex.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSex_InitializeLayout);
            this.gridSex.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridSex_ClickCell);
            this.gridSex.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrSex
            // 
            this.ftrSex.BackColor = System.Drawing.Color.White;
            this.ftrSex.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrSex.FixedFilter = "";
            this.ftrSex.Location = new System.Drawing.Point(0, 24);
            this.ftrSex.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrSex.Name = "ftrSex";
            this.ftrSex.Size = new System.Drawing.Size(576, 22);
            this.ftrSex.TabIndex = 114;
            this.ftrSex.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrSex_FilterChanged);
            // 
            // hdrSex
            // 
            this.hdrSex.BottomLine = false;
            this.hdrSex.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSex.Location = new System.Drawing.Point(0, 0);
            this.hdrSex.Name = "hdrSex";
            this.hdrSex.Size = new System.Drawing.Size(576, 24);
            this.hdrSex.TabIndex = 667;
            this.hdrSex.Title = "Sex Differences";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.gridBirthDate);
            this.ultraTabPageControl7.Controls.Add(this.ftrBirthDate);
            this.ultraTabPageControl7.Controls.Add(this.hdrBirthDate);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(576, 358);
            // 
            // gridBirthDate
            // 
            this.gridBirthDate.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBirthDate.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBirthDate.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.gridBirthDate.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBirthDate.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.gridBirthDate.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBirthDate.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBirthDate.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridBirthDate.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBirthDate.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBirthDate.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBirthDate.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBirthDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBirthDate.LayoutName = null;
            this.gridBirthDate.Location = new System.Drawing.Point(0, 46);
            this.gridBirthDate.Name = "gridBirthDate";
            this.gridBirthDate.CyvirenLayout = null;
            this.gridBirthDate.Size = new System.Drawing.Size(576, 312);
            this.gridBirthDate.StyleSetName = "PrintScreen";
            this.gridBirthDate.TabIndex = 115;
            this.gridBirthDate.Text = "grid2";
            this.gridBirthDate.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBirthDate_InitializeLayout);
            this.gridBirthDate.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridBirthDate_ClickCell);
            this.gridBirthDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
            // 
            // ftrBirthDate
            // 
            this.ftrBirthDate.BackColor = System.Drawing.Color.White;
            this.ftrBirthDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrBirthDate.FixedFilter = "";
            this.ftrBirthDate.Location = new System.Drawing.Point(0, 24);
            this.ftrBirthDate.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrBirthDate.Name = "ftrBirthDate";
            this.ftrBirthDate.Size = new System.Drawing.Size(576, 22);
            this.ftrBirthDate.TabIndex = 116;
            this.ftrBirthDate.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrBirthDate_FilterChanged);
            // 
            // hdrBirthDate
            // 
            this.hdrBirthDate.BottomLine = false;
            this.hdrBirthDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrBirthDate.Location = new System.Drawing.Point(0, 0);
            this.hdrBirthDate.Name = "hdrBirthDate";
            this.hdrBirthDate.Size = new System.Drawing.Size(576, 24);
            this.hdrBirthDate.TabIndex = 668;
            this.hdrBirthDate.Title = "Date Of Birth Differences";
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.gridSire);
            this.ultraTabPageControl8.Controls.Add(this.ftrSire);
            this.ultraTabPageControl8.Controls.Add(this.ultraPanel7);
            this.ultraTabPageControl8.Controls.Add(this.hdrSire);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(576, 358);
            // 
            // gridSire
            // 
            this.gridSire.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSire.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSire.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.gridSire.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSire.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.gridSire.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSire.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridSire.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridSire.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSire.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSire.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSire.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSire.LayoutName = null;
            this.gridSire.Location = new System.Drawing.Point(0, 78);
            this.gridSire.Name = "gridSire";
            this.gridSire.CyvirenLayout = null;
            this.gridSire.Size = new System.Drawing.Size(576, 280);
            this.gridSire.StyleSetName = "PrintScreen";
            this.gridSire.TabIndex = 669;
            this.gridSire.Text = "grid2";
            this.gridSire.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSire_InitializeLayout);
            this.gridSire.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridSire_ClickCell);
            // 
            // ftrSire
            // 
            this.ftrSire.BackColor = System.Drawing.Color.White;
            this.ftrSire.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrSire.FixedFilter = "";
            this.ftrSire.Location = new System.Drawing.Point(0, 56);
            this.ftrSire.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrSire.Name = "ftrSire";
            this.ftrSire.Size = new System.Drawing.Size(576, 22);
            this.ftrSire.TabIndex = 670;
            this.ftrSire.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrSire_FilterChanged);
            // 
            // ultraPanel7
            // 
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.btnCopySires);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(576, 32);
            this.ultraPanel7.StyleSetName = "Toolbar";
            this.ultraPanel7.TabIndex = 672;
            // 
            // btnCopySires
            // 
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopySires.Appearance = appearance32;
            this.btnCopySires.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCopySires.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCopySires.Location = new System.Drawing.Point(0, 0);
            this.btnCopySires.Name = "btnCopySires";
            this.btnCopySires.RightLine = true;
            this.btnCopySires.Size = new System.Drawing.Size(32, 32);
            this.btnCopySires.StyleSetName = "Toolbar";
            this.btnCopySires.TabIndex = 0;
            ultraToolTipInfo7.ToolTipText = "Copy All Sires From CTS";
            this.ToolTipController.SetUltraToolTip(this.btnCopySires, ultraToolTipInfo7);
            this.btnCopySires.Click += new System.EventHandler(this.btnCopySires_Click);
            // 
            // hdrSire
            // 
            this.hdrSire.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSire.Location = new System.Drawing.Point(0, 0);
            this.hdrSire.Name = "hdrSire";
            this.hdrSire.Size = new System.Drawing.Size(576, 24);
            this.hdrSire.TabIndex = 671;
            this.hdrSire.Title = "Sire Differences";
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.gridGeneticDam);
            this.ultraTabPageControl9.Controls.Add(this.ftrGeneticDam);
            this.ultraTabPageControl9.Controls.Add(this.ultraPanel8);
            this.ultraTabPageControl9.Controls.Add(this.hdrGeneticDam);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(576, 358);
            // 
            // gridGeneticDam
            // 
            this.gridGeneticDam.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.gridGeneticDam.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGeneticDam.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.gridGeneticDam.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGeneticDam.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            this.gridGeneticDam.DisplayLayout.MaxColScrollRegions = 1;
            this.gridGeneticDam.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridGeneticDam.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridGeneticDam.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridGeneticDam.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridGeneticDam.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridGeneticDam.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridGeneticDam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGeneticDam.LayoutName = null;
            this.gridGeneticDam.Location = new System.Drawing.Point(0, 78);
            this.gridGeneticDam.Name = "gridGeneticDam";
            this.gridGeneticDam.CyvirenLayout = null;
            this.gridGeneticDam.Size = new System.Drawing.Size(576, 280);
            this.gridGeneticDam.StyleSetName = "PrintScreen";
            this.gridGeneticDam.TabIndex = 672;
            this.gridGeneticDam.Text = "grid2";
            this.gridGeneticDam.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridGeneticDam_InitializeLayout);
            this.gridGeneticDam.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridGeneticDam_ClickCell);
            // 
            // ftrGeneticDam
            // 
            this.ftrGeneticDam.BackColor = System.Drawing.Color.White;
            this.ftrGeneticDam.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrGeneticDam.FixedFilter = "";
            this.ftrGeneticDam.Location = new System.Drawing.Point(0, 56);
            this.ftrGeneticDam.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrGeneticDam.Name = "ftrGeneticDam";
            this.ftrGeneticDam.Size = new System.Drawing.Size(576, 22);
            this.ftrGeneticDam.TabIndex = 673;
            this.ftrGeneticDam.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrGeneticDam_FilterChanged);
            // 
            // ultraPanel8
            // 
            // 
            // ultraPanel8.ClientArea
            // 
            this.ultraPanel8.ClientArea.Controls.Add(this.btnCopyGeneticDams);
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(576, 32);
            this.ultraPanel8.StyleSetName = "Toolbar";
            this.ultraPanel8.TabIndex = 675;
            // 
            // btnCopyGeneticDams
            // 
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyGeneticDams.Appearance = appearance36;
            this.btnCopyGeneticDams.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCopyGeneticDams.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCopyGeneticDams.Location = new System.Drawing.Point(0, 0);
            this.btnCopyGeneticDams.Name = "btnCopyGeneticDams";
            this.btnCopyGeneticDams.RightLine = true;
            this.btnCopyGeneticDams.Size = new System.Drawing.Size(32, 32);
            this.btnCopyGeneticDams.StyleSetName = "Toolbar";
            this.btnCopyGeneticDams.TabIndex = 0;
            ultraToolTipInfo8.ToolTipText = "Copy All Genetic Dams From CTS";
            this.ToolTipController.SetUltraToolTip(this.btnCopyGeneticDams, ultraToolTipInfo8);
            this.btnCopyGeneticDams.Click += new System.EventHandler(this.btnCopyGeneticDams_Click);
            // 
            // hdrGeneticDam
            // 
            this.hdrGeneticDam.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrGeneticDam.Location = new System.Drawing.Point(0, 0);
            this.hdrGeneticDam.Name = "hdrGeneticDam";
            this.hdrGeneticDam.Size = new System.Drawing.Size(576, 24);
            this.hdrGeneticDam.TabIndex = 674;
            this.hdrGeneticDam.Title = "Genetic Dam Differences";
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.gridEtSurrogateDam);
            this.ultraTabPageControl10.Controls.Add(this.ftrEtSurrogateDam);
            this.ultraTabPageControl10.Controls.Add(this.ultraPanel9);
            this.ultraTabPageControl10.Controls.Add(this.hdrEtSurrogateDam);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(576, 358);
            // 
            // gridEtSurrogateDam
            // 
            this.gridEtSurrogateDam.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.gridEtSurrogateDam.DisplayLayout.GroupByBox.Appearance = appearance37;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEtSurrogateDam.DisplayLayout.GroupByBox.BandLabelAppearance = appearance38;
            this.gridEtSurrogateDam.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEtSurrogateDam.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.gridEtSurrogateDam.DisplayLayout.MaxColScrollRegions = 1;
            this.gridEtSurrogateDam.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridEtSurrogateDam.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridEtSurrogateDam.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridEtSurrogateDam.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridEtSurrogateDam.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridEtSurrogateDam.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridEtSurrogateDam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEtSurrogateDam.LayoutName = null;
            this.gridEtSurrogateDam.Location = new System.Drawing.Point(0, 78);
            this.gridEtSurrogateDam.Name = "gridEtSurrogateDam";
            this.gridEtSurrogateDam.CyvirenLayout = null;
            this.gridEtSurrogateDam.Size = new System.Drawing.Size(576, 280);
            this.gridEtSurrogateDam.StyleSetName = "PrintScreen";
            this.gridEtSurrogateDam.TabIndex = 675;
            this.gridEtSurrogateDam.Text = "grid2";
            this.gridEtSurrogateDam.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridEtSurrogateDam_InitializeLayout);
            this.gridEtSurrogateDam.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridEtSurrogateDam_ClickCell);
            // 
            // ftrEtSurrogateDam
            // 
            this.ftrEtSurrogateDam.BackColor = System.Drawing.Color.White;
            this.ftrEtSurrogateDam.Dock = System.Windows.Forms.DockStyle.Top;
            this.ftrEtSurrogateDam.FixedFilter = "";
            this.ftrEtSurrogateDam.Location = new System.Drawing.Point(0, 56);
            this.ftrEtSurrogateDam.MaximumSize = new System.Drawing.Size(6000, 100);
            this.ftrEtSurrogateDam.Name = "ftrEtSurrogateDam";
            this.ftrEtSurrogateDam.Size = new System.Drawing.Size(576, 22);
            this.ftrEtSurrogateDam.TabIndex = 676;
            this.ftrEtSurrogateDam.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrEtSurrogateDam_FilterChanged);
            // 
            // ultraPanel9
            // 
            // 
            // ultraPanel9.ClientArea
            // 
            this.ultraPanel9.ClientArea.Controls.Add(this.btnCopyEtSurrogateDams);
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(576, 32);
            this.ultraPanel9.StyleSetName = "Toolbar";
            this.ultraPanel9.TabIndex = 678;
            // 
            // btnCopyEtSurrogateDams
            // 
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyEtSurrogateDams.Appearance = appearance40;
            this.btnCopyEtSurrogateDams.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCopyEtSurrogateDams.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCopyEtSurrogateDams.Location = new System.Drawing.Point(0, 0);
            this.btnCopyEtSurrogateDams.Name = "btnCopyEtSurrogateDams";
            this.btnCopyEtSurrogateDams.RightLine = true;
            this.btnCopyEtSurrogateDams.Size = new System.Drawing.Size(32, 32);
            this.btnCopyEtSurrogateDams.StyleSetName = "Toolbar";
            this.btnCopyEtSurrogateDams.TabIndex = 0;
            ultraToolTipInfo9.ToolTipText = "Copy All ET Surrogate Dams From CTS";
            this.ToolTipController.SetUltraToolTip(this.btnCopyEtSurrogateDams, ultraToolTipInfo9);
            this.btnCopyEtSurrogateDams.Click += new System.EventHandler(this.btnCopyEtSurrogateDams_Click);
            // 
            // hdrEtSurrogateDam
            // 
            this.hdrEtSurrogateDam.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrEtSurrogateDam.Location = new System.Drawing.Point(0, 0);
            this.hdrEtSurrogateDam.Name = "hdrEtSurrogateDam";
            this.hdrEtSurrogateDam.Size = new System.Drawing.Size(576, 24);
            this.hdrEtSurrogateDam.TabIndex = 677;
            this.hdrEtSurrogateDam.Title = "ET Surrogate Dam Differences";
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl6);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl7);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl8);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl9);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl10);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(576, 358);
            this.tbcTabs.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007RibbonFresh;
            this.tbcTabs.TabIndex = 106;
            tbcTabs_Tab1.Key = "Summary";
            tbcTabs_Tab1.TabPage = this.ultraTabPageControl1;
            tbcTabs_Tab1.Tag = true;
            tbcTabs_Tab1.Text = "Summary";
            tbcTabs_Tab2.Key = "Fm";
            tbcTabs_Tab2.TabPage = this.ultraTabPageControl2;
            tbcTabs_Tab2.Tag = false;
            tbcTabs_Tab2.Text = "RalveLia Only";
            tbcTabs_Tab3.Key = "Sm";
            tbcTabs_Tab3.TabPage = this.ultraTabPageControl3;
            tbcTabs_Tab3.Tag = false;
            tbcTabs_Tab3.Text = "ScotMoves Only";
            tbcTabs_Tab4.Key = "Location";
            tbcTabs_Tab4.TabPage = this.ultraTabPageControl5;
            tbcTabs_Tab4.Tag = false;
            tbcTabs_Tab4.Text = "Location Mismatch";
            tbcTabs_Tab5.Key = "Breed";
            tbcTabs_Tab5.TabPage = this.ultraTabPageControl4;
            tbcTabs_Tab5.Tag = false;
            tbcTabs_Tab5.Text = "Breed";
            tbcTabs_Tab6.Key = "Sex";
            tbcTabs_Tab6.TabPage = this.ultraTabPageControl6;
            tbcTabs_Tab6.Tag = false;
            tbcTabs_Tab6.Text = "Sex";
            tbcTabs_Tab7.Key = "BirthDate";
            tbcTabs_Tab7.TabPage = this.ultraTabPageControl7;
            tbcTabs_Tab7.Tag = false;
            tbcTabs_Tab7.Text = "BirthDate";
            tbcTabs_Tab8.Key = "Sire";
            tbcTabs_Tab8.TabPage = this.ultraTabPageControl8;
            tbcTabs_Tab8.Text = "Sires";
            tbcTabs_Tab9.Key = "GeneticDam";
            tbcTabs_Tab9.TabPage = this.ultraTabPageControl9;
            tbcTabs_Tab9.Text = "Genetic Dams";
            tbcTabs_Tab10.Key = "EtSurrogateDam";
            tbcTabs_Tab10.TabPage = this.ultraTabPageControl10;
            tbcTabs_Tab10.Text = "ET Surrogate Dams";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tbcTabs_Tab1,
            tbcTabs_Tab2,
            tbcTabs_Tab3,
            tbcTabs_Tab4,
            tbcTabs_Tab5,
            tbcTabs_Tab6,
            tbcTabs_Tab7,
            tbcTabs_Tab8,
            tbcTabs_Tab9,
            tbcTabs_Tab10});
            this.tbcTabs.Visible = false;
            this.tbcTabs.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tbcTabs_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(576, 358);
            // 
            // _EditForm_Toolbars_Dock_Area_Left
            // 
            this._EditForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Left.Name = "_EditForm_Toolbars_Dock_Area_Left";
            this._EditForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 454);
            this._EditForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 1;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.DockWithinContainerBaseType = typeof(ValraLin.Forms.EditForm);
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            CtsMenu.SharedProps.Caption = "CtsMenu";
            CtsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CtsMenu_AddBirth,
            CtsMenu_AddPurchase});
            ToolbarsManager_Toolbar_Tools_AddPurchase.SharedProps.Caption = "Purchase...";
            ToolbarsManager_Toolbar_Tools_AddBirth.SharedProps.Caption = "Birth...";
            FmMenu.SharedProps.Caption = "FmMenu";
            FmMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FmMenu_AddSale,
            FmMenu_AddDeath});
            ToolbarsManager_Toolbar_Tools_AddSale.SharedProps.Caption = "Sale...";
            ToolbarsManager_Toolbar_Tools_AddDeath.SharedProps.Caption = "Death...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CtsMenu,
            ToolbarsManager_Toolbar_Tools_AddPurchase,
            ToolbarsManager_Toolbar_Tools_AddBirth,
            FmMenu,
            ToolbarsManager_Toolbar_Tools_AddSale,
            ToolbarsManager_Toolbar_Tools_AddDeath});
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _EditForm_Toolbars_Dock_Area_Right
            // 
            this._EditForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(576, 0);
            this._EditForm_Toolbars_Dock_Area_Right.Name = "_EditForm_Toolbars_Dock_Area_Right";
            this._EditForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 454);
            this._EditForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Top
            // 
            this._EditForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditForm_Toolbars_Dock_Area_Top.Name = "_EditForm_Toolbars_Dock_Area_Top";
            this._EditForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(576, 0);
            this._EditForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 454);
            this._EditForm_Toolbars_Dock_Area_Bottom.Name = "_EditForm_Toolbars_Dock_Area_Bottom";
            this._EditForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(576, 0);
            this._EditForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // btnPrint
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = appearance5;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(8, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 32);
            this.btnPrint.StyleSetName = "PrintScreen";
            this.btnPrint.TabIndex = 669;
            this.btnPrint.TabStop = false;
            ultraToolTipInfo10.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, ultraToolTipInfo10);
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // crossCheckWorker
            // 
            this.crossCheckWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.crossCheckWorker_DoWork);
            this.crossCheckWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.crossCheckWorker_RunWorkerCompleted);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(480, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.ShowFocusRect = false;
            this.btnBack.ShowOutline = false;
            this.btnBack.Size = new System.Drawing.Size(88, 32);
            this.btnBack.TabIndex = 671;
            this.btnBack.Text = "Close";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmSmCrossCheck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(576, 454);
            this.Controls.Add(this.tbcTabs);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditForm_Toolbars_Dock_Area_Top);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.BCMS;
            this.Name = "frmSmCrossCheck";
            this.SaveText = "";
            this.Text = "ScotMoves Cross Check";
            this.Theme = ValraLin.Data.Enums.Theme.Bcms;
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._EditForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlBcmsMovements.ClientArea.ResumeLayout(false);
            this.pnlBcmsMovements.ResumeLayout(false);
            this.pnlBcmsMovementsLogo.ClientArea.ResumeLayout(false);
            this.pnlBcmsMovementsLogo.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFm)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSm)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLocation)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBreed)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSex)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBirthDate)).EndInit();
            this.ultraTabPageControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSire)).EndInit();
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraTabPageControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGeneticDam)).EndInit();
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.ultraTabPageControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEtSurrogateDam)).EndInit();
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
