namespace RalveLia.Nvz.FarmLimitItems
{
  public partial class frmEditFarmLimit
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Areas", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Area", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Areas", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Area", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Imports", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Import", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Export", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Exports", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
      Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
      this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
      this.pnlAreaOutside = new Infragistics.Win.Misc.UltraPanel();
      this.gridAreaOutside = new ValraLin.Grid.PhsGrid();
      this.GridCalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
      this.ftrAreaOut = new ValraLin.Filter.Strip();
      this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
      this.btnClearAreaOutside = new ValraLin.Controls.Buttons.ImageButton();
      this.btnAddAreaOutside = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
      this.lblAreaOutsideCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.lblAreaOutsideLimit = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.lblAreaOutside = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
      this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
      this.pnlAreaInside = new Infragistics.Win.Misc.UltraPanel();
      this.gridAreaInside = new ValraLin.Grid.PhsGrid();
      this.ftrAreaIn = new ValraLin.Filter.Strip();
      this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
      this.btnClearAreaInside = new ValraLin.Controls.Buttons.ImageButton();
      this.btnAddAreaInside = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
      this.numAreaInsideLimit = new ValraLin.Controls.NumberEditors.PaddedEditor();
      this.lblAreaInsideCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.lblAreaInside = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblMovedFrom = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gridCattle = new ValraLin.Grid.PhsGrid();
      this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
      this.btnCattleClear = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gridPigs = new ValraLin.Grid.PhsGrid();
      this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
      this.btnPigsClear = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gridPoultry = new ValraLin.Grid.PhsGrid();
      this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
      this.btnPoultryClear = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader11 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlLivestock = new Infragistics.Win.Misc.UltraPanel();
      this.gridLivestock = new ValraLin.Grid.PhsGrid();
      this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
      this.btnOtherClear = new ValraLin.Controls.Buttons.ImageButton();
      this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlImport = new Infragistics.Win.Misc.UltraPanel();
      this.gridImport = new ValraLin.Grid.PhsGrid();
      this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
      this.btnClearImport = new ValraLin.Controls.Buttons.ImageButton();
      this.btnAddImport = new ValraLin.Controls.Buttons.ImageButton();
      this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.gridExport = new ValraLin.Grid.PhsGrid();
      this.ultraPanel12 = new Infragistics.Win.Misc.UltraPanel();
      this.btnAddExport = new ValraLin.Controls.Buttons.ImageButton();
      this.btnClearExport = new ValraLin.Controls.Buttons.ImageButton();
      this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.pnlNotes = new ValraLin.Panels.NotesSingle();
      this.pnlYear = new Infragistics.Win.Misc.UltraPanel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lblExport = new Infragistics.Win.Misc.UltraLabel();
      this.chkExport = new ValraLin.Controls.Editors.YesNoRadio();
      this.lblImport = new Infragistics.Win.Misc.UltraLabel();
      this.chkImport = new ValraLin.Controls.Editors.YesNoRadio();
      this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
      this.pnlDefaults = new System.Windows.Forms.Panel();
      this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
      this.lblLivestockOther = new Infragistics.Win.Misc.UltraLabel();
      this.chkLivestockOther = new ValraLin.Controls.Editors.YesNoRadio();
      this.lblPoultry = new Infragistics.Win.Misc.UltraLabel();
      this.chkPoultry = new ValraLin.Controls.Editors.YesNoRadio();
      this.lblPigs = new Infragistics.Win.Misc.UltraLabel();
      this.chkPigs = new ValraLin.Controls.Editors.YesNoRadio();
      this.lblCattle = new Infragistics.Win.Misc.UltraLabel();
      this.chkCattle = new ValraLin.Controls.Editors.YesNoRadio();
      this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
      this.panel8 = new Infragistics.Win.Misc.UltraPanel();
      this.numYear = new ValraLin.Controls.NumberEditors.NumberEditor();
      this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.panel1 = new System.Windows.Forms.Panel();
      this.lblSummaryTotalCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblSummaryCgapCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblSummaryNvzCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
      this.lblSummaryTotalLoading = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblSummaryExport = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblSummaryImport = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.lblSummaryLivestock = new ValraLin.Controls.Labels.PaddedDataLabel();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.lblMovedTo = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
      this.lblResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
      this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
      this.ultraTabPageControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
      this.tbcTabs.SuspendLayout();
      this.pnlNavButtons.ClientArea.SuspendLayout();
      this.pnlNavButtons.SuspendLayout();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraTabPageControl4.SuspendLayout();
      this.pnlArea.ClientArea.SuspendLayout();
      this.pnlArea.SuspendLayout();
      this.pnlAreaOutside.ClientArea.SuspendLayout();
      this.pnlAreaOutside.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridAreaOutside)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridCalcManager)).BeginInit();
      this.ultraPanel5.ClientArea.SuspendLayout();
      this.ultraPanel5.SuspendLayout();
      this.ultraPanel3.ClientArea.SuspendLayout();
      this.ultraPanel3.SuspendLayout();
      this.pnlAreaInside.ClientArea.SuspendLayout();
      this.pnlAreaInside.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridAreaInside)).BeginInit();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridCattle)).BeginInit();
      this.ultraPanel9.ClientArea.SuspendLayout();
      this.ultraPanel9.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridPigs)).BeginInit();
      this.ultraPanel10.ClientArea.SuspendLayout();
      this.ultraPanel10.SuspendLayout();
      this.ultraTabPageControl7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridPoultry)).BeginInit();
      this.ultraPanel11.ClientArea.SuspendLayout();
      this.ultraPanel11.SuspendLayout();
      this.ultraTabPageControl5.SuspendLayout();
      this.pnlLivestock.ClientArea.SuspendLayout();
      this.pnlLivestock.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridLivestock)).BeginInit();
      this.ultraPanel4.ClientArea.SuspendLayout();
      this.ultraPanel4.SuspendLayout();
      this.ultraTabPageControl6.SuspendLayout();
      this.pnlImport.ClientArea.SuspendLayout();
      this.pnlImport.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridImport)).BeginInit();
      this.ultraPanel7.ClientArea.SuspendLayout();
      this.ultraPanel7.SuspendLayout();
      this.ultraTabPageControl8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridExport)).BeginInit();
      this.ultraPanel12.ClientArea.SuspendLayout();
      this.ultraPanel12.SuspendLayout();
      this.ultraTabPageControl9.SuspendLayout();
      this.pnlYear.ClientArea.SuspendLayout();
      this.pnlYear.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkExport)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkImport)).BeginInit();
      this.pnlDefaults.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkLivestockOther)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPoultry)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPigs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).BeginInit();
      this.panel8.ClientArea.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
      this.panel1.SuspendLayout();
      this.ultraPanel6.ClientArea.SuspendLayout();
      this.ultraPanel6.SuspendLayout();
      this.ultraPanel8.ClientArea.SuspendLayout();
      this.ultraPanel8.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(734, 387);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.ultraPanel8);
      this.ultraTabPageControl1.Controls.Add(this.ultraLabel9);
      this.ultraTabPageControl1.Controls.Add(this.pnlYear);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl1.Size = new System.Drawing.Size(734, 387);
      // 
      // tbcTabs
      // 
      this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl6);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl7);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl8);
      this.tbcTabs.Controls.Add(this.ultraTabPageControl9);
      this.tbcTabs.Size = new System.Drawing.Size(738, 414);
      this.tbcTabs.TabPageMargins.ForceSerialization = true;
      ultraTab1.Key = "Area";
      ultraTab1.TabPage = this.ultraTabPageControl4;
      ultraTab1.Text = "Area";
      ultraTab2.Key = "Cattle";
      ultraTab2.TabPage = this.ultraTabPageControl2;
      ultraTab2.Text = "Cattle";
      ultraTab2.Visible = false;
      ultraTab3.Key = "Pigs";
      ultraTab3.TabPage = this.ultraTabPageControl3;
      ultraTab3.Text = "Pigs";
      ultraTab3.Visible = false;
      ultraTab4.Key = "Poultry";
      ultraTab4.TabPage = this.ultraTabPageControl7;
      ultraTab4.Text = "Poultry";
      ultraTab4.Visible = false;
      ultraTab5.Key = "Livestock";
      ultraTab5.TabPage = this.ultraTabPageControl5;
      ultraTab5.Text = "Other Livestock";
      ultraTab5.Visible = false;
      ultraTab6.Key = "Import";
      ultraTab6.TabPage = this.ultraTabPageControl6;
      ultraTab6.Text = "Import";
      ultraTab6.Visible = false;
      ultraTab7.Key = "Export";
      ultraTab7.TabPage = this.ultraTabPageControl8;
      ultraTab7.Text = "Export";
      ultraTab7.Visible = false;
      ultraTab8.Key = "Notes";
      ultraTab8.TabPage = this.ultraTabPageControl9;
      ultraTab8.Text = "Notes";
      this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl9, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl8, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
      this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
      // 
      // pnlNavButtons
      // 
      this.pnlNavButtons.Location = new System.Drawing.Point(548, 0);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      // 
      // pnlButtons
      // 
      this.pnlButtons.Size = new System.Drawing.Size(738, 48);
      // 
      // ultraTabPageControl4
      // 
      this.ultraTabPageControl4.Controls.Add(this.pnlArea);
      this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      this.ultraTabPageControl4.Size = new System.Drawing.Size(734, 387);
      // 
      // pnlArea
      // 
      // 
      // pnlArea.ClientArea
      // 
      this.pnlArea.ClientArea.Controls.Add(this.pnlAreaOutside);
      this.pnlArea.ClientArea.Controls.Add(this.lblDeparture);
      this.pnlArea.ClientArea.Controls.Add(this.pnlAreaInside);
      this.pnlArea.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlArea.Location = new System.Drawing.Point(0, 0);
      this.pnlArea.Name = "pnlArea";
      this.pnlArea.Size = new System.Drawing.Size(734, 387);
      this.pnlArea.TabIndex = 132;
      this.pnlArea.Tag = "1";
      // 
      // pnlAreaOutside
      // 
      // 
      // pnlAreaOutside.ClientArea
      // 
      this.pnlAreaOutside.ClientArea.Controls.Add(this.gridAreaOutside);
      this.pnlAreaOutside.ClientArea.Controls.Add(this.ftrAreaOut);
      this.pnlAreaOutside.ClientArea.Controls.Add(this.ultraPanel5);
      this.pnlAreaOutside.ClientArea.Controls.Add(this.ultraPanel3);
      this.pnlAreaOutside.ClientArea.Controls.Add(this.dialogSectionHeader2);
      this.pnlAreaOutside.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAreaOutside.Location = new System.Drawing.Point(369, 0);
      this.pnlAreaOutside.Name = "pnlAreaOutside";
      this.pnlAreaOutside.Size = new System.Drawing.Size(365, 387);
      this.pnlAreaOutside.TabIndex = 589;
      this.pnlAreaOutside.Tag = "1";
      // 
      // gridAreaOutside
      // 
      this.gridAreaOutside.CalcManager = this.GridCalcManager;
      this.gridAreaOutside.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance96.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance96.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance96.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAreaOutside.DisplayLayout.GroupByBox.Appearance = appearance96;
      appearance99.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAreaOutside.DisplayLayout.GroupByBox.BandLabelAppearance = appearance99;
      this.gridAreaOutside.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance97.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance97.BackColor2 = System.Drawing.SystemColors.Control;
      appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance97.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAreaOutside.DisplayLayout.GroupByBox.PromptAppearance = appearance97;
      this.gridAreaOutside.DisplayLayout.MaxBandDepth = 1;
      this.gridAreaOutside.DisplayLayout.MaxColScrollRegions = 1;
      this.gridAreaOutside.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridAreaOutside.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridAreaOutside.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.gridAreaOutside.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridAreaOutside.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridAreaOutside.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridAreaOutside.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridAreaOutside.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridAreaOutside.LayoutName = null;
      this.gridAreaOutside.Location = new System.Drawing.Point(0, 78);
      this.gridAreaOutside.Name = "gridAreaOutside";
      this.gridAreaOutside.CyvirenLayout = null;
      this.gridAreaOutside.Size = new System.Drawing.Size(365, 221);
      this.gridAreaOutside.TabIndex = 14;
      this.gridAreaOutside.Text = "grid1";
      this.gridAreaOutside.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAreaOutside_AfterCellUpdate);
      this.gridAreaOutside.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAreaOutside_InitializeLayout);
      this.gridAreaOutside.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAreaOutside_ClickCell);
      // 
      // GridCalcManager
      // 
      this.GridCalcManager.ContainingControl = this;
      // 
      // ftrAreaOut
      // 
      this.ftrAreaOut.BackColor = System.Drawing.Color.White;
      this.ftrAreaOut.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrAreaOut.FixedFilter = "";
      this.ftrAreaOut.Location = new System.Drawing.Point(0, 56);
      this.ftrAreaOut.Name = "ftrAreaOut";
      this.ftrAreaOut.Size = new System.Drawing.Size(365, 22);
      this.ftrAreaOut.TabIndex = 658;
      this.ftrAreaOut.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAreaOut_FilterChanged);
      // 
      // ultraPanel5
      // 
      // 
      // ultraPanel5.ClientArea
      // 
      this.ultraPanel5.ClientArea.Controls.Add(this.btnClearAreaOutside);
      this.ultraPanel5.ClientArea.Controls.Add(this.btnAddAreaOutside);
      this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel15);
      this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel5.Name = "ultraPanel5";
      this.ultraPanel5.Size = new System.Drawing.Size(365, 32);
      this.ultraPanel5.StyleSetName = "Toolbar";
      this.ultraPanel5.TabIndex = 655;
      // 
      // btnClearAreaOutside
      // 
      appearance100.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance100.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnClearAreaOutside.Appearance = appearance100;
      this.btnClearAreaOutside.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnClearAreaOutside.ImageSize = new System.Drawing.Size(24, 24);
      this.btnClearAreaOutside.LeftLine = true;
      this.btnClearAreaOutside.Location = new System.Drawing.Point(333, 0);
      this.btnClearAreaOutside.Name = "btnClearAreaOutside";
      this.btnClearAreaOutside.Size = new System.Drawing.Size(32, 31);
      this.btnClearAreaOutside.StyleSetName = "Toolbar";
      this.btnClearAreaOutside.TabIndex = 2;
      this.btnClearAreaOutside.TabStop = false;
      ultraToolTipInfo1.ToolTipText = "Clear Areas";
      this.ToolTipController.SetUltraToolTip(this.btnClearAreaOutside, ultraToolTipInfo1);
      this.btnClearAreaOutside.Click += new System.EventHandler(this.btnClearAreaOutside_Click);
      // 
      // btnAddAreaOutside
      // 
      appearance98.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance98.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnAddAreaOutside.Appearance = appearance98;
      this.btnAddAreaOutside.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddAreaOutside.ImageSize = new System.Drawing.Size(24, 24);
      this.btnAddAreaOutside.Location = new System.Drawing.Point(0, 0);
      this.btnAddAreaOutside.Name = "btnAddAreaOutside";
      this.btnAddAreaOutside.RightLine = true;
      this.btnAddAreaOutside.Size = new System.Drawing.Size(32, 31);
      this.btnAddAreaOutside.StyleSetName = "Toolbar";
      this.btnAddAreaOutside.TabIndex = 0;
      ultraToolTipInfo2.ToolTipText = "Add Area";
      this.ToolTipController.SetUltraToolTip(this.btnAddAreaOutside, ultraToolTipInfo2);
      this.btnAddAreaOutside.Click += new System.EventHandler(this.btnAddAreaOutside_Click);
      // 
      // ultraLabel15
      // 
      this.ultraLabel15.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel15.Location = new System.Drawing.Point(0, 31);
      this.ultraLabel15.Name = "ultraLabel15";
      this.ultraLabel15.Size = new System.Drawing.Size(365, 1);
      this.ultraLabel15.StyleSetName = "CustomControlDivider";
      this.ultraLabel15.TabIndex = 652;
      // 
      // ultraPanel3
      // 
      // 
      // ultraPanel3.ClientArea
      // 
      this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel13);
      this.ultraPanel3.ClientArea.Controls.Add(this.lblAreaOutsideCapacity);
      this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
      this.ultraPanel3.ClientArea.Controls.Add(this.lblAreaOutsideLimit);
      this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
      this.ultraPanel3.ClientArea.Controls.Add(this.lblAreaOutside);
      this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel5);
      this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraPanel3.Location = new System.Drawing.Point(0, 299);
      this.ultraPanel3.Name = "ultraPanel3";
      this.ultraPanel3.Size = new System.Drawing.Size(365, 88);
      this.ultraPanel3.TabIndex = 657;
      // 
      // ultraLabel13
      // 
      this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraLabel13.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(365, 1);
      this.ultraLabel13.StyleSetName = "CustomControlDivider";
      this.ultraLabel13.TabIndex = 657;
      // 
      // lblAreaOutsideCapacity
      // 
      this.lblAreaOutsideCapacity.Location = new System.Drawing.Point(128, 56);
      this.lblAreaOutsideCapacity.Name = "lblAreaOutsideCapacity";
      this.lblAreaOutsideCapacity.RightText = "kg";
      this.lblAreaOutsideCapacity.Size = new System.Drawing.Size(200, 23);
      this.lblAreaOutsideCapacity.TabIndex = 656;
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.Location = new System.Drawing.Point(0, 56);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel3.StyleSetName = "OptionalLabel";
      this.ultraLabel3.TabIndex = 655;
      this.ultraLabel3.Text = "Nitrogen Capacity:";
      // 
      // lblAreaOutsideLimit
      // 
      this.lblAreaOutsideLimit.Location = new System.Drawing.Point(128, 32);
      this.lblAreaOutsideLimit.Name = "lblAreaOutsideLimit";
      this.lblAreaOutsideLimit.RightText = "kg/ha";
      this.lblAreaOutsideLimit.Size = new System.Drawing.Size(200, 23);
      this.lblAreaOutsideLimit.TabIndex = 654;
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(16, 32);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel4.StyleSetName = "OptionalLabel";
      this.ultraLabel4.TabIndex = 653;
      this.ultraLabel4.Text = "CGAP Limit:";
      // 
      // lblAreaOutside
      // 
      this.lblAreaOutside.Location = new System.Drawing.Point(128, 8);
      this.lblAreaOutside.Name = "lblAreaOutside";
      this.lblAreaOutside.RightText = "ha";
      this.lblAreaOutside.Size = new System.Drawing.Size(200, 23);
      this.lblAreaOutside.TabIndex = 652;
      // 
      // ultraLabel5
      // 
      this.ultraLabel5.Location = new System.Drawing.Point(16, 8);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel5.StyleSetName = "OptionalLabel";
      this.ultraLabel5.TabIndex = 651;
      this.ultraLabel5.Text = "Area Out NVZ:";
      // 
      // dialogSectionHeader2
      // 
      this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader2.Name = "dialogSectionHeader2";
      this.dialogSectionHeader2.Size = new System.Drawing.Size(365, 24);
      this.dialogSectionHeader2.TabIndex = 649;
      this.dialogSectionHeader2.Title = "Area OUTSIDE the Nitrate Vulnerable Zone";
      this.dialogSectionHeader2.TopLine = false;
      // 
      // lblDeparture
      // 
      this.lblDeparture.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblDeparture.Location = new System.Drawing.Point(368, 0);
      this.lblDeparture.Name = "lblDeparture";
      this.lblDeparture.Size = new System.Drawing.Size(1, 387);
      this.lblDeparture.StyleSetName = "CustomControlDivider";
      this.lblDeparture.TabIndex = 588;
      // 
      // pnlAreaInside
      // 
      // 
      // pnlAreaInside.ClientArea
      // 
      this.pnlAreaInside.ClientArea.Controls.Add(this.gridAreaInside);
      this.pnlAreaInside.ClientArea.Controls.Add(this.ftrAreaIn);
      this.pnlAreaInside.ClientArea.Controls.Add(this.ultraPanel2);
      this.pnlAreaInside.ClientArea.Controls.Add(this.ultraPanel1);
      this.pnlAreaInside.ClientArea.Controls.Add(this.dialogSectionHeader3);
      this.pnlAreaInside.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlAreaInside.Location = new System.Drawing.Point(0, 0);
      this.pnlAreaInside.Name = "pnlAreaInside";
      this.pnlAreaInside.Size = new System.Drawing.Size(368, 387);
      this.pnlAreaInside.TabIndex = 114;
      this.pnlAreaInside.Tag = "1";
      // 
      // gridAreaInside
      // 
      this.gridAreaInside.CalcManager = this.GridCalcManager;
      this.gridAreaInside.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance101.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance101.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance101.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance101.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAreaInside.DisplayLayout.GroupByBox.Appearance = appearance101;
      appearance106.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAreaInside.DisplayLayout.GroupByBox.BandLabelAppearance = appearance106;
      this.gridAreaInside.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance102.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance102.BackColor2 = System.Drawing.SystemColors.Control;
      appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance102.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAreaInside.DisplayLayout.GroupByBox.PromptAppearance = appearance102;
      this.gridAreaInside.DisplayLayout.MaxBandDepth = 1;
      this.gridAreaInside.DisplayLayout.MaxColScrollRegions = 1;
      this.gridAreaInside.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridAreaInside.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridAreaInside.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.gridAreaInside.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridAreaInside.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridAreaInside.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridAreaInside.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridAreaInside.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridAreaInside.LayoutName = null;
      this.gridAreaInside.Location = new System.Drawing.Point(0, 78);
      this.gridAreaInside.Name = "gridAreaInside";
      this.gridAreaInside.CyvirenLayout = null;
      this.gridAreaInside.Size = new System.Drawing.Size(368, 221);
      this.gridAreaInside.TabIndex = 14;
      this.gridAreaInside.Text = "grid1";
      this.gridAreaInside.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAreaInside_AfterCellUpdate);
      this.gridAreaInside.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAreaInside_InitializeLayout);
      this.gridAreaInside.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAreaInside_ClickCell);
      // 
      // ftrAreaIn
      // 
      this.ftrAreaIn.BackColor = System.Drawing.Color.White;
      this.ftrAreaIn.Dock = System.Windows.Forms.DockStyle.Top;
      this.ftrAreaIn.FixedFilter = "";
      this.ftrAreaIn.Location = new System.Drawing.Point(0, 56);
      this.ftrAreaIn.Name = "ftrAreaIn";
      this.ftrAreaIn.Size = new System.Drawing.Size(368, 22);
      this.ftrAreaIn.TabIndex = 658;
      this.ftrAreaIn.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAreaIn_FilterChanged);
      // 
      // ultraPanel2
      // 
      // 
      // ultraPanel2.ClientArea
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.btnClearAreaInside);
      this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAreaInside);
      this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel16);
      this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel2.Name = "ultraPanel2";
      this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
      this.ultraPanel2.StyleSetName = "Toolbar";
      this.ultraPanel2.TabIndex = 655;
      // 
      // btnClearAreaInside
      // 
      appearance107.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance107.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnClearAreaInside.Appearance = appearance107;
      this.btnClearAreaInside.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnClearAreaInside.ImageSize = new System.Drawing.Size(24, 24);
      this.btnClearAreaInside.LeftLine = true;
      this.btnClearAreaInside.Location = new System.Drawing.Point(336, 0);
      this.btnClearAreaInside.Name = "btnClearAreaInside";
      this.btnClearAreaInside.Size = new System.Drawing.Size(32, 31);
      this.btnClearAreaInside.StyleSetName = "Toolbar";
      this.btnClearAreaInside.TabIndex = 2;
      this.btnClearAreaInside.TabStop = false;
      ultraToolTipInfo3.ToolTipText = "Clear Areas";
      this.ToolTipController.SetUltraToolTip(this.btnClearAreaInside, ultraToolTipInfo3);
      this.btnClearAreaInside.Click += new System.EventHandler(this.btnClearAreaInside_Click);
      // 
      // btnAddAreaInside
      // 
      appearance103.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance103.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnAddAreaInside.Appearance = appearance103;
      this.btnAddAreaInside.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddAreaInside.ImageSize = new System.Drawing.Size(24, 24);
      this.btnAddAreaInside.Location = new System.Drawing.Point(0, 0);
      this.btnAddAreaInside.Name = "btnAddAreaInside";
      this.btnAddAreaInside.RightLine = true;
      this.btnAddAreaInside.Size = new System.Drawing.Size(32, 31);
      this.btnAddAreaInside.StyleSetName = "Toolbar";
      this.btnAddAreaInside.TabIndex = 0;
      ultraToolTipInfo4.ToolTipText = "Add Area";
      this.ToolTipController.SetUltraToolTip(this.btnAddAreaInside, ultraToolTipInfo4);
      this.btnAddAreaInside.Click += new System.EventHandler(this.btnAddAreaInside_Click);
      // 
      // ultraLabel16
      // 
      this.ultraLabel16.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel16.Location = new System.Drawing.Point(0, 31);
      this.ultraLabel16.Name = "ultraLabel16";
      this.ultraLabel16.Size = new System.Drawing.Size(368, 1);
      this.ultraLabel16.StyleSetName = "CustomControlDivider";
      this.ultraLabel16.TabIndex = 653;
      // 
      // ultraPanel1
      // 
      // 
      // ultraPanel1.ClientArea
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel14);
      this.ultraPanel1.ClientArea.Controls.Add(this.numAreaInsideLimit);
      this.ultraPanel1.ClientArea.Controls.Add(this.lblAreaInsideCapacity);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
      this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
      this.ultraPanel1.ClientArea.Controls.Add(this.lblAreaInside);
      this.ultraPanel1.ClientArea.Controls.Add(this.lblMovedFrom);
      this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraPanel1.Location = new System.Drawing.Point(0, 299);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
      this.ultraPanel1.TabIndex = 656;
      // 
      // ultraLabel14
      // 
      this.ultraLabel14.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraLabel14.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel14.Name = "ultraLabel14";
      this.ultraLabel14.Size = new System.Drawing.Size(368, 1);
      this.ultraLabel14.StyleSetName = "CustomControlDivider";
      this.ultraLabel14.TabIndex = 652;
      // 
      // numAreaInsideLimit
      // 
      this.numAreaInsideLimit.Location = new System.Drawing.Point(128, 32);
      this.numAreaInsideLimit.Name = "numAreaInsideLimit";
      this.numAreaInsideLimit.RightText = "kg/ha";
      this.numAreaInsideLimit.Size = new System.Drawing.Size(200, 23);
      this.numAreaInsideLimit.TabIndex = 1;
      this.numAreaInsideLimit.ValueChanged += new System.EventHandler(this.numAreaInsideLimit_ValueChanged);
      // 
      // lblAreaInsideCapacity
      // 
      this.lblAreaInsideCapacity.Location = new System.Drawing.Point(128, 56);
      this.lblAreaInsideCapacity.Name = "lblAreaInsideCapacity";
      this.lblAreaInsideCapacity.RightText = "kg";
      this.lblAreaInsideCapacity.Size = new System.Drawing.Size(200, 23);
      this.lblAreaInsideCapacity.TabIndex = 650;
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(0, 56);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel2.StyleSetName = "OptionalLabel";
      this.ultraLabel2.TabIndex = 649;
      this.ultraLabel2.Text = "Nitrogen Capacity:";
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 647;
      this.ultraLabel1.Text = "NVZ Limit:";
      // 
      // lblAreaInside
      // 
      this.lblAreaInside.Location = new System.Drawing.Point(128, 8);
      this.lblAreaInside.Name = "lblAreaInside";
      this.lblAreaInside.RightText = "ha";
      this.lblAreaInside.Size = new System.Drawing.Size(200, 23);
      this.lblAreaInside.TabIndex = 646;
      // 
      // lblMovedFrom
      // 
      this.lblMovedFrom.Location = new System.Drawing.Point(16, 8);
      this.lblMovedFrom.Name = "lblMovedFrom";
      this.lblMovedFrom.Size = new System.Drawing.Size(104, 23);
      this.lblMovedFrom.StyleSetName = "OptionalLabel";
      this.lblMovedFrom.TabIndex = 645;
      this.lblMovedFrom.Text = "Area In NVZ:";
      // 
      // dialogSectionHeader3
      // 
      this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader3.Name = "dialogSectionHeader3";
      this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader3.TabIndex = 649;
      this.dialogSectionHeader3.Title = "Area INSIDE the Nitrate Vulnerable Zone";
      this.dialogSectionHeader3.TopLine = false;
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.gridCattle);
      this.ultraTabPageControl2.Controls.Add(this.ultraPanel9);
      this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader4);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(734, 387);
      // 
      // gridCattle
      // 
      this.gridCattle.CalcManager = this.GridCalcManager;
      this.gridCattle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance108.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance108.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance108.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance108.BorderColor = System.Drawing.SystemColors.Window;
      this.gridCattle.DisplayLayout.GroupByBox.Appearance = appearance108;
      appearance105.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridCattle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance105;
      this.gridCattle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance109.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance109.BackColor2 = System.Drawing.SystemColors.Control;
      appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance109.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridCattle.DisplayLayout.GroupByBox.PromptAppearance = appearance109;
      this.gridCattle.DisplayLayout.MaxBandDepth = 1;
      this.gridCattle.DisplayLayout.MaxColScrollRegions = 1;
      this.gridCattle.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridCattle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridCattle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.gridCattle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridCattle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridCattle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridCattle.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridCattle.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridCattle.LayoutName = null;
      this.gridCattle.Location = new System.Drawing.Point(0, 56);
      this.gridCattle.Name = "gridCattle";
      this.gridCattle.CyvirenLayout = null;
      this.gridCattle.Size = new System.Drawing.Size(734, 331);
      this.gridCattle.TabIndex = 659;
      this.gridCattle.Text = "grid1";
      this.gridCattle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCattle_InitializeLayout);
      // 
      // ultraPanel9
      // 
      // 
      // ultraPanel9.ClientArea
      // 
      this.ultraPanel9.ClientArea.Controls.Add(this.btnCattleClear);
      this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel18);
      this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel9.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel9.Name = "ultraPanel9";
      this.ultraPanel9.Size = new System.Drawing.Size(734, 32);
      this.ultraPanel9.StyleSetName = "Toolbar";
      this.ultraPanel9.TabIndex = 660;
      // 
      // btnCattleClear
      // 
      appearance110.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance110.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnCattleClear.Appearance = appearance110;
      this.btnCattleClear.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnCattleClear.ImageSize = new System.Drawing.Size(24, 24);
      this.btnCattleClear.LeftLine = true;
      this.btnCattleClear.Location = new System.Drawing.Point(702, 0);
      this.btnCattleClear.Name = "btnCattleClear";
      this.btnCattleClear.Size = new System.Drawing.Size(32, 31);
      this.btnCattleClear.StyleSetName = "Toolbar";
      this.btnCattleClear.TabIndex = 2;
      this.btnCattleClear.TabStop = false;
      ultraToolTipInfo5.ToolTipText = "Clear Livestock";
      this.ToolTipController.SetUltraToolTip(this.btnCattleClear, ultraToolTipInfo5);
      this.btnCattleClear.Click += new System.EventHandler(this.btnCattleClear_Click);
      // 
      // ultraLabel18
      // 
      this.ultraLabel18.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel18.Location = new System.Drawing.Point(0, 31);
      this.ultraLabel18.Name = "ultraLabel18";
      this.ultraLabel18.Size = new System.Drawing.Size(734, 1);
      this.ultraLabel18.StyleSetName = "CustomControlDivider";
      this.ultraLabel18.TabIndex = 651;
      // 
      // dialogSectionHeader4
      // 
      this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader4.Name = "dialogSectionHeader4";
      this.dialogSectionHeader4.Size = new System.Drawing.Size(734, 24);
      this.dialogSectionHeader4.TabIndex = 658;
      this.dialogSectionHeader4.Title = "Enter cattle details";
      this.dialogSectionHeader4.TopLine = false;
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.gridPigs);
      this.ultraTabPageControl3.Controls.Add(this.ultraPanel10);
      this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader10);
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(734, 387);
      // 
      // gridPigs
      // 
      this.gridPigs.CalcManager = this.GridCalcManager;
      this.gridPigs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance111.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance111.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance111.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance111.BorderColor = System.Drawing.SystemColors.Window;
      this.gridPigs.DisplayLayout.GroupByBox.Appearance = appearance111;
      appearance112.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridPigs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance112;
      this.gridPigs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance113.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance113.BackColor2 = System.Drawing.SystemColors.Control;
      appearance113.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance113.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridPigs.DisplayLayout.GroupByBox.PromptAppearance = appearance113;
      this.gridPigs.DisplayLayout.MaxBandDepth = 1;
      this.gridPigs.DisplayLayout.MaxColScrollRegions = 1;
      this.gridPigs.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridPigs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridPigs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.gridPigs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridPigs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridPigs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridPigs.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridPigs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridPigs.LayoutName = null;
      this.gridPigs.Location = new System.Drawing.Point(0, 56);
      this.gridPigs.Name = "gridPigs";
      this.gridPigs.CyvirenLayout = null;
      this.gridPigs.Size = new System.Drawing.Size(734, 331);
      this.gridPigs.TabIndex = 659;
      this.gridPigs.Text = "grid1";
      this.gridPigs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPigs_InitializeLayout);
      // 
      // ultraPanel10
      // 
      // 
      // ultraPanel10.ClientArea
      // 
      this.ultraPanel10.ClientArea.Controls.Add(this.btnPigsClear);
      this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel19);
      this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel10.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel10.Name = "ultraPanel10";
      this.ultraPanel10.Size = new System.Drawing.Size(734, 32);
      this.ultraPanel10.StyleSetName = "Toolbar";
      this.ultraPanel10.TabIndex = 660;
      // 
      // btnPigsClear
      // 
      appearance114.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance114.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPigsClear.Appearance = appearance114;
      this.btnPigsClear.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnPigsClear.ImageSize = new System.Drawing.Size(24, 24);
      this.btnPigsClear.LeftLine = true;
      this.btnPigsClear.Location = new System.Drawing.Point(702, 0);
      this.btnPigsClear.Name = "btnPigsClear";
      this.btnPigsClear.Size = new System.Drawing.Size(32, 31);
      this.btnPigsClear.StyleSetName = "Toolbar";
      this.btnPigsClear.TabIndex = 2;
      this.btnPigsClear.TabStop = false;
      ultraToolTipInfo6.ToolTipText = "Clear Livestock";
      this.ToolTipController.SetUltraToolTip(this.btnPigsClear, ultraToolTipInfo6);
      this.btnPigsClear.Click += new System.EventHandler(this.btnPigsClear_Click);
      // 
      // ultraLabel19
      // 
      this.ultraLabel19.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel19.Location = new System.Drawing.Point(0, 31);
      this.ultraLabel19.Name = "ultraLabel19";
      this.ultraLabel19.Size = new System.Drawing.Size(734, 1);
      this.ultraLabel19.StyleSetName = "CustomControlDivider";
      this.ultraLabel19.TabIndex = 651;
      // 
      // dialogSectionHeader10
      // 
      this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader10.Name = "dialogSectionHeader10";
      this.dialogSectionHeader10.Size = new System.Drawing.Size(734, 24);
      this.dialogSectionHeader10.TabIndex = 658;
      this.dialogSectionHeader10.Title = "Enter pig details";
      this.dialogSectionHeader10.TopLine = false;
      // 
      // ultraTabPageControl7
      // 
      this.ultraTabPageControl7.Controls.Add(this.gridPoultry);
      this.ultraTabPageControl7.Controls.Add(this.ultraPanel11);
      this.ultraTabPageControl7.Controls.Add(this.dialogSectionHeader11);
      this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl7.Name = "ultraTabPageControl7";
      this.ultraTabPageControl7.Size = new System.Drawing.Size(734, 387);
      // 
      // gridPoultry
      // 
      this.gridPoultry.CalcManager = this.GridCalcManager;
      this.gridPoultry.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance115.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance115.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance115.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance115.BorderColor = System.Drawing.SystemColors.Window;
      this.gridPoultry.DisplayLayout.GroupByBox.Appearance = appearance115;
      appearance116.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridPoultry.DisplayLayout.GroupByBox.BandLabelAppearance = appearance116;
      this.gridPoultry.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance117.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance117.BackColor2 = System.Drawing.SystemColors.Control;
      appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance117.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridPoultry.DisplayLayout.GroupByBox.PromptAppearance = appearance117;
      this.gridPoultry.DisplayLayout.MaxBandDepth = 1;
      this.gridPoultry.DisplayLayout.MaxColScrollRegions = 1;
      this.gridPoultry.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridPoultry.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridPoultry.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.gridPoultry.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridPoultry.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridPoultry.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridPoultry.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridPoultry.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridPoultry.LayoutName = null;
      this.gridPoultry.Location = new System.Drawing.Point(0, 56);
      this.gridPoultry.Name = "gridPoultry";
      this.gridPoultry.CyvirenLayout = null;
      this.gridPoultry.Size = new System.Drawing.Size(734, 331);
      this.gridPoultry.TabIndex = 659;
      this.gridPoultry.Text = "grid1";
      this.gridPoultry.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPoultry_InitializeLayout);
      // 
      // ultraPanel11
      // 
      // 
      // ultraPanel11.ClientArea
      // 
      this.ultraPanel11.ClientArea.Controls.Add(this.btnPoultryClear);
      this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel20);
      this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel11.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel11.Name = "ultraPanel11";
      this.ultraPanel11.Size = new System.Drawing.Size(734, 32);
      this.ultraPanel11.StyleSetName = "Toolbar";
      this.ultraPanel11.TabIndex = 660;
      // 
      // btnPoultryClear
      // 
      appearance118.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance118.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnPoultryClear.Appearance = appearance118;
      this.btnPoultryClear.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnPoultryClear.ImageSize = new System.Drawing.Size(24, 24);
      this.btnPoultryClear.LeftLine = true;
      this.btnPoultryClear.Location = new System.Drawing.Point(702, 0);
      this.btnPoultryClear.Name = "btnPoultryClear";
      this.btnPoultryClear.Size = new System.Drawing.Size(32, 31);
      this.btnPoultryClear.StyleSetName = "Toolbar";
      this.btnPoultryClear.TabIndex = 2;
      this.btnPoultryClear.TabStop = false;
      ultraToolTipInfo7.ToolTipText = "Clear Livestock";
      this.ToolTipController.SetUltraToolTip(this.btnPoultryClear, ultraToolTipInfo7);
      this.btnPoultryClear.Click += new System.EventHandler(this.btnPoultryClear_Click);
      // 
      // ultraLabel20
      // 
      this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel20.Location = new System.Drawing.Point(0, 31);
      this.ultraLabel20.Name = "ultraLabel20";
      this.ultraLabel20.Size = new System.Drawing.Size(734, 1);
      this.ultraLabel20.StyleSetName = "CustomControlDivider";
      this.ultraLabel20.TabIndex = 651;
      // 
      // dialogSectionHeader11
      // 
      this.dialogSectionHeader11.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader11.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader11.Name = "dialogSectionHeader11";
      this.dialogSectionHeader11.Size = new System.Drawing.Size(734, 24);
      this.dialogSectionHeader11.TabIndex = 658;
      this.dialogSectionHeader11.Title = "Enter poultry details";
      this.dialogSectionHeader11.TopLine = false;
      // 
      // ultraTabPageControl5
      // 
      this.ultraTabPageControl5.Controls.Add(this.pnlLivestock);
      this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl5.Name = "ultraTabPageControl5";
      this.ultraTabPageControl5.Size = new System.Drawing.Size(734, 387);
      // 
      // pnlLivestock
      // 
      // 
      // pnlLivestock.ClientArea
      // 
      this.pnlLivestock.ClientArea.Controls.Add(this.gridLivestock);
      this.pnlLivestock.ClientArea.Controls.Add(this.ultraPanel4);
      this.pnlLivestock.ClientArea.Controls.Add(this.dialogSectionHeader5);
      this.pnlLivestock.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlLivestock.Location = new System.Drawing.Point(0, 0);
      this.pnlLivestock.Name = "pnlLivestock";
      this.pnlLivestock.Size = new System.Drawing.Size(734, 387);
      this.pnlLivestock.TabIndex = 133;
      this.pnlLivestock.Tag = "1";
      // 
      // gridLivestock
      // 
      this.gridLivestock.CalcManager = this.GridCalcManager;
      this.gridLivestock.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance119.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance119.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance119.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance119.BorderColor = System.Drawing.SystemColors.Window;
      this.gridLivestock.DisplayLayout.GroupByBox.Appearance = appearance119;
      appearance120.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridLivestock.DisplayLayout.GroupByBox.BandLabelAppearance = appearance120;
      this.gridLivestock.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance121.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance121.BackColor2 = System.Drawing.SystemColors.Control;
      appearance121.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance121.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridLivestock.DisplayLayout.GroupByBox.PromptAppearance = appearance121;
      this.gridLivestock.DisplayLayout.MaxBandDepth = 1;
      this.gridLivestock.DisplayLayout.MaxColScrollRegions = 1;
      this.gridLivestock.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridLivestock.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridLivestock.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.gridLivestock.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridLivestock.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridLivestock.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridLivestock.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridLivestock.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridLivestock.LayoutName = null;
      this.gridLivestock.Location = new System.Drawing.Point(0, 56);
      this.gridLivestock.Name = "gridLivestock";
      this.gridLivestock.CyvirenLayout = null;
      this.gridLivestock.Size = new System.Drawing.Size(734, 331);
      this.gridLivestock.TabIndex = 650;
      this.gridLivestock.Text = "grid1";
      this.gridLivestock.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLivestock_InitializeLayout);
      // 
      // ultraPanel4
      // 
      // 
      // ultraPanel4.ClientArea
      // 
      this.ultraPanel4.ClientArea.Controls.Add(this.btnOtherClear);
      this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel17);
      this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel4.Name = "ultraPanel4";
      this.ultraPanel4.Size = new System.Drawing.Size(734, 32);
      this.ultraPanel4.StyleSetName = "Toolbar";
      this.ultraPanel4.TabIndex = 657;
      // 
      // btnOtherClear
      // 
      appearance122.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance122.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnOtherClear.Appearance = appearance122;
      this.btnOtherClear.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnOtherClear.ImageSize = new System.Drawing.Size(24, 24);
      this.btnOtherClear.LeftLine = true;
      this.btnOtherClear.Location = new System.Drawing.Point(702, 0);
      this.btnOtherClear.Name = "btnOtherClear";
      this.btnOtherClear.Size = new System.Drawing.Size(32, 31);
      this.btnOtherClear.StyleSetName = "Toolbar";
      this.btnOtherClear.TabIndex = 2;
      this.btnOtherClear.TabStop = false;
      ultraToolTipInfo8.ToolTipText = "Clear Livestock";
      this.ToolTipController.SetUltraToolTip(this.btnOtherClear, ultraToolTipInfo8);
      this.btnOtherClear.Click += new System.EventHandler(this.btnOtherClear_Click);
      // 
      // ultraLabel17
      // 
      this.ultraLabel17.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraLabel17.Location = new System.Drawing.Point(0, 31);
      this.ultraLabel17.Name = "ultraLabel17";
      this.ultraLabel17.Size = new System.Drawing.Size(734, 1);
      this.ultraLabel17.StyleSetName = "CustomControlDivider";
      this.ultraLabel17.TabIndex = 651;
      // 
      // dialogSectionHeader5
      // 
      this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader5.Name = "dialogSectionHeader5";
      this.dialogSectionHeader5.Size = new System.Drawing.Size(734, 24);
      this.dialogSectionHeader5.TabIndex = 647;
      this.dialogSectionHeader5.Title = "Enter other livestock details";
      this.dialogSectionHeader5.TopLine = false;
      // 
      // ultraTabPageControl6
      // 
      this.ultraTabPageControl6.Controls.Add(this.pnlImport);
      this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl6.Name = "ultraTabPageControl6";
      this.ultraTabPageControl6.Size = new System.Drawing.Size(734, 387);
      // 
      // pnlImport
      // 
      // 
      // pnlImport.ClientArea
      // 
      this.pnlImport.ClientArea.Controls.Add(this.gridImport);
      this.pnlImport.ClientArea.Controls.Add(this.ultraPanel7);
      this.pnlImport.ClientArea.Controls.Add(this.dialogSectionHeader1);
      this.pnlImport.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlImport.Location = new System.Drawing.Point(0, 0);
      this.pnlImport.Name = "pnlImport";
      this.pnlImport.Size = new System.Drawing.Size(734, 387);
      this.pnlImport.TabIndex = 134;
      this.pnlImport.Tag = "1";
      // 
      // gridImport
      // 
      this.gridImport.CalcManager = this.GridCalcManager;
      this.gridImport.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance123.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance123.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance123.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance123.BorderColor = System.Drawing.SystemColors.Window;
      this.gridImport.DisplayLayout.GroupByBox.Appearance = appearance123;
      appearance124.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridImport.DisplayLayout.GroupByBox.BandLabelAppearance = appearance124;
      this.gridImport.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance125.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance125.BackColor2 = System.Drawing.SystemColors.Control;
      appearance125.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance125.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridImport.DisplayLayout.GroupByBox.PromptAppearance = appearance125;
      this.gridImport.DisplayLayout.MaxBandDepth = 1;
      this.gridImport.DisplayLayout.MaxColScrollRegions = 1;
      this.gridImport.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridImport.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridImport.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.gridImport.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridImport.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridImport.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridImport.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridImport.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridImport.LayoutName = null;
      this.gridImport.Location = new System.Drawing.Point(0, 56);
      this.gridImport.Name = "gridImport";
      this.gridImport.CyvirenLayout = null;
      this.gridImport.Size = new System.Drawing.Size(734, 331);
      this.gridImport.TabIndex = 650;
      this.gridImport.Text = "grid1";
      this.gridImport.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridImport_InitializeLayout);
      this.gridImport.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridImport_ClickCell);
      // 
      // ultraPanel7
      // 
      // 
      // ultraPanel7.ClientArea
      // 
      this.ultraPanel7.ClientArea.Controls.Add(this.btnClearImport);
      this.ultraPanel7.ClientArea.Controls.Add(this.btnAddImport);
      this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel7.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel7.Name = "ultraPanel7";
      this.ultraPanel7.Size = new System.Drawing.Size(734, 32);
      this.ultraPanel7.StyleSetName = "Toolbar";
      this.ultraPanel7.TabIndex = 2;
      // 
      // btnClearImport
      // 
      appearance126.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance126.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnClearImport.Appearance = appearance126;
      this.btnClearImport.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnClearImport.ImageSize = new System.Drawing.Size(24, 24);
      this.btnClearImport.LeftLine = true;
      this.btnClearImport.Location = new System.Drawing.Point(702, 0);
      this.btnClearImport.Name = "btnClearImport";
      this.btnClearImport.Size = new System.Drawing.Size(32, 32);
      this.btnClearImport.StyleSetName = "Toolbar";
      this.btnClearImport.TabIndex = 4;
      this.btnClearImport.TabStop = false;
      ultraToolTipInfo9.ToolTipText = "Clear Imports";
      this.ToolTipController.SetUltraToolTip(this.btnClearImport, ultraToolTipInfo9);
      this.btnClearImport.Click += new System.EventHandler(this.btnClearImport_Click);
      // 
      // btnAddImport
      // 
      appearance127.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance127.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnAddImport.Appearance = appearance127;
      this.btnAddImport.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddImport.ImageSize = new System.Drawing.Size(24, 24);
      this.btnAddImport.Location = new System.Drawing.Point(0, 0);
      this.btnAddImport.Name = "btnAddImport";
      this.btnAddImport.RightLine = true;
      this.btnAddImport.Size = new System.Drawing.Size(32, 32);
      this.btnAddImport.StyleSetName = "Toolbar";
      this.btnAddImport.TabIndex = 3;
      ultraToolTipInfo10.ToolTipText = "Add Import";
      this.ToolTipController.SetUltraToolTip(this.btnAddImport, ultraToolTipInfo10);
      this.btnAddImport.Click += new System.EventHandler(this.btnAddImport_Click);
      // 
      // dialogSectionHeader1
      // 
      this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader1.Name = "dialogSectionHeader1";
      this.dialogSectionHeader1.Size = new System.Drawing.Size(734, 24);
      this.dialogSectionHeader1.TabIndex = 647;
      this.dialogSectionHeader1.Title = "Enter records of imported livestock manure";
      this.dialogSectionHeader1.TopLine = false;
      // 
      // ultraTabPageControl8
      // 
      this.ultraTabPageControl8.Controls.Add(this.gridExport);
      this.ultraTabPageControl8.Controls.Add(this.ultraPanel12);
      this.ultraTabPageControl8.Controls.Add(this.dialogSectionHeader12);
      this.ultraTabPageControl8.Location = new System.Drawing.Point(1, 24);
      this.ultraTabPageControl8.Name = "ultraTabPageControl8";
      this.ultraTabPageControl8.Size = new System.Drawing.Size(734, 387);
      // 
      // gridExport
      // 
      this.gridExport.CalcManager = this.GridCalcManager;
      this.gridExport.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance128.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance128.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance128.BorderColor = System.Drawing.SystemColors.Window;
      this.gridExport.DisplayLayout.GroupByBox.Appearance = appearance128;
      appearance132.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridExport.DisplayLayout.GroupByBox.BandLabelAppearance = appearance132;
      this.gridExport.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance129.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance129.BackColor2 = System.Drawing.SystemColors.Control;
      appearance129.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance129.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridExport.DisplayLayout.GroupByBox.PromptAppearance = appearance129;
      this.gridExport.DisplayLayout.MaxBandDepth = 1;
      this.gridExport.DisplayLayout.MaxColScrollRegions = 1;
      this.gridExport.DisplayLayout.MaxRowScrollRegions = 1;
      this.gridExport.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.gridExport.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.gridExport.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridExport.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridExport.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridExport.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridExport.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridExport.LayoutName = null;
      this.gridExport.Location = new System.Drawing.Point(0, 56);
      this.gridExport.Name = "gridExport";
      this.gridExport.CyvirenLayout = null;
      this.gridExport.Size = new System.Drawing.Size(734, 331);
      this.gridExport.TabIndex = 653;
      this.gridExport.Text = "grid1";
      this.gridExport.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridExport_InitializeLayout);
      this.gridExport.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridExport_ClickCell);
      // 
      // ultraPanel12
      // 
      // 
      // ultraPanel12.ClientArea
      // 
      this.ultraPanel12.ClientArea.Controls.Add(this.btnAddExport);
      this.ultraPanel12.ClientArea.Controls.Add(this.btnClearExport);
      this.ultraPanel12.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel12.Location = new System.Drawing.Point(0, 24);
      this.ultraPanel12.Name = "ultraPanel12";
      this.ultraPanel12.Size = new System.Drawing.Size(734, 32);
      this.ultraPanel12.StyleSetName = "Toolbar";
      this.ultraPanel12.TabIndex = 651;
      // 
      // btnAddExport
      // 
      appearance133.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance133.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnAddExport.Appearance = appearance133;
      this.btnAddExport.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnAddExport.ImageSize = new System.Drawing.Size(24, 24);
      this.btnAddExport.Location = new System.Drawing.Point(0, 0);
      this.btnAddExport.Name = "btnAddExport";
      this.btnAddExport.RightLine = true;
      this.btnAddExport.Size = new System.Drawing.Size(32, 32);
      this.btnAddExport.StyleSetName = "Toolbar";
      this.btnAddExport.TabIndex = 6;
      ultraToolTipInfo11.ToolTipText = "Add Export";
      this.ToolTipController.SetUltraToolTip(this.btnAddExport, ultraToolTipInfo11);
      this.btnAddExport.Click += new System.EventHandler(this.btnAddExport_Click);
      // 
      // btnClearExport
      // 
      appearance134.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance134.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.btnClearExport.Appearance = appearance134;
      this.btnClearExport.Dock = System.Windows.Forms.DockStyle.Right;
      this.btnClearExport.ImageSize = new System.Drawing.Size(24, 24);
      this.btnClearExport.LeftLine = true;
      this.btnClearExport.Location = new System.Drawing.Point(702, 0);
      this.btnClearExport.Name = "btnClearExport";
      this.btnClearExport.Size = new System.Drawing.Size(32, 32);
      this.btnClearExport.StyleSetName = "Toolbar";
      this.btnClearExport.TabIndex = 4;
      this.btnClearExport.TabStop = false;
      ultraToolTipInfo12.ToolTipText = "Clear Exports";
      this.ToolTipController.SetUltraToolTip(this.btnClearExport, ultraToolTipInfo12);
      this.btnClearExport.Click += new System.EventHandler(this.btnClearExport_Click);
      // 
      // dialogSectionHeader12
      // 
      this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader12.Name = "dialogSectionHeader12";
      this.dialogSectionHeader12.Size = new System.Drawing.Size(734, 24);
      this.dialogSectionHeader12.TabIndex = 652;
      this.dialogSectionHeader12.Title = "Enter records of exported livestock manure";
      this.dialogSectionHeader12.TopLine = false;
      // 
      // ultraTabPageControl9
      // 
      this.ultraTabPageControl9.Controls.Add(this.pnlNotes);
      this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl9.Name = "ultraTabPageControl9";
      this.ultraTabPageControl9.Size = new System.Drawing.Size(734, 387);
      // 
      // pnlNotes
      // 
      this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNotes.Location = new System.Drawing.Point(0, 0);
      this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlNotes.Name = "pnlNotes";
      this.pnlNotes.Size = new System.Drawing.Size(734, 387);
      this.pnlNotes.TabIndex = 654;
      this.pnlNotes.TopVisible = false;
      // 
      // pnlYear
      // 
      // 
      // pnlYear.ClientArea
      // 
      this.pnlYear.ClientArea.Controls.Add(this.panel2);
      this.pnlYear.ClientArea.Controls.Add(this.dialogSectionHeader8);
      this.pnlYear.ClientArea.Controls.Add(this.pnlDefaults);
      this.pnlYear.ClientArea.Controls.Add(this.hdrDefaults);
      this.pnlYear.ClientArea.Controls.Add(this.panel8);
      this.pnlYear.ClientArea.Controls.Add(this.hdrPedigree);
      this.pnlYear.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlYear.Location = new System.Drawing.Point(0, 0);
      this.pnlYear.Name = "pnlYear";
      this.pnlYear.Size = new System.Drawing.Size(368, 387);
      this.pnlYear.TabIndex = 1;
      this.pnlYear.Tag = "1";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.lblExport);
      this.panel2.Controls.Add(this.chkExport);
      this.panel2.Controls.Add(this.lblImport);
      this.panel2.Controls.Add(this.chkImport);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel2.Location = new System.Drawing.Point(0, 224);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(368, 64);
      this.panel2.TabIndex = 651;
      // 
      // lblExport
      // 
      this.lblExport.Location = new System.Drawing.Point(8, 32);
      this.lblExport.Name = "lblExport";
      this.lblExport.Size = new System.Drawing.Size(112, 23);
      this.lblExport.StyleSetName = "OptionalLabel";
      this.lblExport.TabIndex = 670;
      this.lblExport.Text = "Exported:";
      // 
      // chkExport
      // 
      this.chkExport.Location = new System.Drawing.Point(128, 32);
      this.chkExport.Name = "chkExport";
      this.chkExport.Size = new System.Drawing.Size(200, 24);
      this.chkExport.TabIndex = 2;
      this.chkExport.ValueChanged += new System.EventHandler(this.chkExport_ValueChanged);
      // 
      // lblImport
      // 
      this.lblImport.Location = new System.Drawing.Point(8, 8);
      this.lblImport.Name = "lblImport";
      this.lblImport.Size = new System.Drawing.Size(112, 23);
      this.lblImport.StyleSetName = "OptionalLabel";
      this.lblImport.TabIndex = 660;
      this.lblImport.Text = "Imported:";
      // 
      // chkImport
      // 
      this.chkImport.Location = new System.Drawing.Point(128, 8);
      this.chkImport.Name = "chkImport";
      this.chkImport.Size = new System.Drawing.Size(200, 24);
      this.chkImport.TabIndex = 1;
      this.chkImport.ValueChanged += new System.EventHandler(this.chkImport_ValueChanged);
      // 
      // dialogSectionHeader8
      // 
      this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 200);
      this.dialogSectionHeader8.Name = "dialogSectionHeader8";
      this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader8.TabIndex = 653;
      this.dialogSectionHeader8.Title = "Livestock manure";
      // 
      // pnlDefaults
      // 
      this.pnlDefaults.Controls.Add(this.ultraLabel22);
      this.pnlDefaults.Controls.Add(this.lblLivestockOther);
      this.pnlDefaults.Controls.Add(this.chkLivestockOther);
      this.pnlDefaults.Controls.Add(this.lblPoultry);
      this.pnlDefaults.Controls.Add(this.chkPoultry);
      this.pnlDefaults.Controls.Add(this.lblPigs);
      this.pnlDefaults.Controls.Add(this.chkPigs);
      this.pnlDefaults.Controls.Add(this.lblCattle);
      this.pnlDefaults.Controls.Add(this.chkCattle);
      this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDefaults.Location = new System.Drawing.Point(0, 88);
      this.pnlDefaults.Name = "pnlDefaults";
      this.pnlDefaults.Size = new System.Drawing.Size(368, 112);
      this.pnlDefaults.TabIndex = 650;
      // 
      // ultraLabel22
      // 
      this.ultraLabel22.Location = new System.Drawing.Point(216, 80);
      this.ultraLabel22.Name = "ultraLabel22";
      this.ultraLabel22.Size = new System.Drawing.Size(152, 23);
      this.ultraLabel22.StyleSetName = "GrayNoteLabel";
      this.ultraLabel22.TabIndex = 668;
      this.ultraLabel22.Text = "(Sheep, goats, deer, etc.)";
      // 
      // lblLivestockOther
      // 
      this.lblLivestockOther.Location = new System.Drawing.Point(8, 80);
      this.lblLivestockOther.Name = "lblLivestockOther";
      this.lblLivestockOther.Size = new System.Drawing.Size(112, 23);
      this.lblLivestockOther.StyleSetName = "OptionalLabel";
      this.lblLivestockOther.TabIndex = 666;
      this.lblLivestockOther.Text = "Other:";
      // 
      // chkLivestockOther
      // 
      this.chkLivestockOther.Location = new System.Drawing.Point(128, 80);
      this.chkLivestockOther.Name = "chkLivestockOther";
      this.chkLivestockOther.Size = new System.Drawing.Size(200, 24);
      this.chkLivestockOther.TabIndex = 4;
      this.chkLivestockOther.ValueChanged += new System.EventHandler(this.chkLivestockOther_ValueChanged);
      // 
      // lblPoultry
      // 
      this.lblPoultry.Location = new System.Drawing.Point(8, 56);
      this.lblPoultry.Name = "lblPoultry";
      this.lblPoultry.Size = new System.Drawing.Size(112, 23);
      this.lblPoultry.StyleSetName = "OptionalLabel";
      this.lblPoultry.TabIndex = 664;
      this.lblPoultry.Text = "Poultry:";
      // 
      // chkPoultry
      // 
      this.chkPoultry.Location = new System.Drawing.Point(128, 56);
      this.chkPoultry.Name = "chkPoultry";
      this.chkPoultry.Size = new System.Drawing.Size(200, 24);
      this.chkPoultry.TabIndex = 3;
      this.chkPoultry.ValueChanged += new System.EventHandler(this.chkPoultry_ValueChanged);
      // 
      // lblPigs
      // 
      this.lblPigs.Location = new System.Drawing.Point(8, 32);
      this.lblPigs.Name = "lblPigs";
      this.lblPigs.Size = new System.Drawing.Size(112, 23);
      this.lblPigs.StyleSetName = "OptionalLabel";
      this.lblPigs.TabIndex = 662;
      this.lblPigs.Text = "Pigs:";
      // 
      // chkPigs
      // 
      this.chkPigs.Location = new System.Drawing.Point(128, 32);
      this.chkPigs.Name = "chkPigs";
      this.chkPigs.Size = new System.Drawing.Size(200, 24);
      this.chkPigs.TabIndex = 2;
      this.chkPigs.ValueChanged += new System.EventHandler(this.chkPigs_ValueChanged);
      // 
      // lblCattle
      // 
      this.lblCattle.Location = new System.Drawing.Point(8, 8);
      this.lblCattle.Name = "lblCattle";
      this.lblCattle.Size = new System.Drawing.Size(112, 23);
      this.lblCattle.StyleSetName = "OptionalLabel";
      this.lblCattle.TabIndex = 660;
      this.lblCattle.Text = "Cattle:";
      // 
      // chkCattle
      // 
      this.chkCattle.Location = new System.Drawing.Point(128, 8);
      this.chkCattle.Name = "chkCattle";
      this.chkCattle.Size = new System.Drawing.Size(200, 24);
      this.chkCattle.TabIndex = 1;
      this.chkCattle.ValueChanged += new System.EventHandler(this.chkCattle_ValueChanged);
      // 
      // hdrDefaults
      // 
      this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrDefaults.Location = new System.Drawing.Point(0, 64);
      this.hdrDefaults.Name = "hdrDefaults";
      this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
      this.hdrDefaults.TabIndex = 652;
      this.hdrDefaults.Title = "Livestock";
      // 
      // panel8
      // 
      // 
      // panel8.ClientArea
      // 
      this.panel8.ClientArea.Controls.Add(this.numYear);
      this.panel8.ClientArea.Controls.Add(this.lblSaleDate);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 24);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(368, 40);
      this.panel8.TabIndex = 1;
      // 
      // numYear
      // 
      appearance135.TextHAlignAsString = "Right";
      this.numYear.Appearance = appearance135;
      this.numYear.AsDecimal = new decimal(new int[] {
            2000,
            0,
            0,
            0});
      this.numYear.AutoSize = false;
      this.numYear.Location = new System.Drawing.Point(128, 8);
      this.numYear.Maximum = new decimal(new int[] {
            3500,
            0,
            0,
            0});
      this.numYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
      this.numYear.Name = "numYear";
      this.numYear.Size = new System.Drawing.Size(200, 23);
      this.numYear.TabIndex = 644;
      this.numYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
      // 
      // lblSaleDate
      // 
      this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
      this.lblSaleDate.Name = "lblSaleDate";
      this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
      this.lblSaleDate.StyleSetName = "MandatoryLabel";
      this.lblSaleDate.TabIndex = 587;
      this.lblSaleDate.Text = "Calendar Year:";
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
      this.hdrPedigree.TabIndex = 647;
      this.hdrPedigree.Title = "Calendar year";
      this.hdrPedigree.TopLine = false;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.lblSummaryTotalCapacity);
      this.panel1.Controls.Add(this.lblSummaryCgapCapacity);
      this.panel1.Controls.Add(this.lblSummaryNvzCapacity);
      this.panel1.Controls.Add(this.ultraLabel10);
      this.panel1.Controls.Add(this.ultraLabel11);
      this.panel1.Controls.Add(this.ultraLabel12);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 224);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(368, 88);
      this.panel1.TabIndex = 651;
      // 
      // lblSummaryTotalCapacity
      // 
      this.lblSummaryTotalCapacity.Location = new System.Drawing.Point(128, 56);
      this.lblSummaryTotalCapacity.Name = "lblSummaryTotalCapacity";
      this.lblSummaryTotalCapacity.RightText = "kg";
      this.lblSummaryTotalCapacity.Size = new System.Drawing.Size(200, 23);
      this.lblSummaryTotalCapacity.TabIndex = 659;
      // 
      // lblSummaryCgapCapacity
      // 
      this.lblSummaryCgapCapacity.Location = new System.Drawing.Point(128, 32);
      this.lblSummaryCgapCapacity.Name = "lblSummaryCgapCapacity";
      this.lblSummaryCgapCapacity.RightText = "kg";
      this.lblSummaryCgapCapacity.Size = new System.Drawing.Size(200, 23);
      this.lblSummaryCgapCapacity.TabIndex = 658;
      // 
      // lblSummaryNvzCapacity
      // 
      this.lblSummaryNvzCapacity.Location = new System.Drawing.Point(128, 8);
      this.lblSummaryNvzCapacity.Name = "lblSummaryNvzCapacity";
      this.lblSummaryNvzCapacity.RightText = "kg";
      this.lblSummaryNvzCapacity.Size = new System.Drawing.Size(200, 23);
      this.lblSummaryNvzCapacity.TabIndex = 657;
      // 
      // ultraLabel10
      // 
      this.ultraLabel10.Location = new System.Drawing.Point(16, 56);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel10.StyleSetName = "OptionalLabel";
      this.ultraLabel10.TabIndex = 656;
      this.ultraLabel10.Text = "N Farm Limit:";
      // 
      // ultraLabel11
      // 
      this.ultraLabel11.Location = new System.Drawing.Point(0, 8);
      this.ultraLabel11.Name = "ultraLabel11";
      this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel11.StyleSetName = "OptionalLabel";
      this.ultraLabel11.TabIndex = 654;
      this.ultraLabel11.Text = "NVZ Capacity:";
      // 
      // ultraLabel12
      // 
      this.ultraLabel12.Location = new System.Drawing.Point(0, 32);
      this.ultraLabel12.Name = "ultraLabel12";
      this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel12.StyleSetName = "OptionalLabel";
      this.ultraLabel12.TabIndex = 655;
      this.ultraLabel12.Text = "CGAP Capacity:";
      // 
      // dialogSectionHeader6
      // 
      this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 200);
      this.dialogSectionHeader6.Name = "dialogSectionHeader6";
      this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader6.TabIndex = 654;
      this.dialogSectionHeader6.Title = "Nitrogen Capacity";
      // 
      // ultraPanel6
      // 
      // 
      // ultraPanel6.ClientArea
      // 
      this.ultraPanel6.ClientArea.Controls.Add(this.lblSummaryTotalLoading);
      this.ultraPanel6.ClientArea.Controls.Add(this.lblSummaryExport);
      this.ultraPanel6.ClientArea.Controls.Add(this.lblSummaryImport);
      this.ultraPanel6.ClientArea.Controls.Add(this.lblSummaryLivestock);
      this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel6);
      this.ultraPanel6.ClientArea.Controls.Add(this.lblMovedTo);
      this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel7);
      this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel8);
      this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraPanel6.Location = new System.Drawing.Point(0, 88);
      this.ultraPanel6.Name = "ultraPanel6";
      this.ultraPanel6.Size = new System.Drawing.Size(368, 112);
      this.ultraPanel6.TabIndex = 650;
      // 
      // lblSummaryTotalLoading
      // 
      this.lblSummaryTotalLoading.Location = new System.Drawing.Point(128, 80);
      this.lblSummaryTotalLoading.Name = "lblSummaryTotalLoading";
      this.lblSummaryTotalLoading.RightText = "kg";
      this.lblSummaryTotalLoading.Size = new System.Drawing.Size(200, 23);
      this.lblSummaryTotalLoading.TabIndex = 654;
      // 
      // lblSummaryExport
      // 
      this.lblSummaryExport.Location = new System.Drawing.Point(128, 56);
      this.lblSummaryExport.Name = "lblSummaryExport";
      this.lblSummaryExport.RightText = "kg";
      this.lblSummaryExport.Size = new System.Drawing.Size(200, 23);
      this.lblSummaryExport.TabIndex = 653;
      // 
      // lblSummaryImport
      // 
      this.lblSummaryImport.Location = new System.Drawing.Point(128, 32);
      this.lblSummaryImport.Name = "lblSummaryImport";
      this.lblSummaryImport.RightText = "kg";
      this.lblSummaryImport.Size = new System.Drawing.Size(200, 23);
      this.lblSummaryImport.TabIndex = 652;
      // 
      // lblSummaryLivestock
      // 
      this.lblSummaryLivestock.Location = new System.Drawing.Point(128, 8);
      this.lblSummaryLivestock.Name = "lblSummaryLivestock";
      this.lblSummaryLivestock.RightText = "kg";
      this.lblSummaryLivestock.Size = new System.Drawing.Size(200, 23);
      this.lblSummaryLivestock.TabIndex = 651;
      // 
      // ultraLabel6
      // 
      this.ultraLabel6.Location = new System.Drawing.Point(16, 56);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
      this.ultraLabel6.StyleSetName = "OptionalLabel";
      this.ultraLabel6.TabIndex = 643;
      this.ultraLabel6.Text = "Exported:";
      // 
      // lblMovedTo
      // 
      this.lblMovedTo.Location = new System.Drawing.Point(16, 80);
      this.lblMovedTo.Name = "lblMovedTo";
      this.lblMovedTo.Size = new System.Drawing.Size(104, 23);
      this.lblMovedTo.StyleSetName = "OptionalLabel";
      this.lblMovedTo.TabIndex = 603;
      this.lblMovedTo.Text = "Total Nitrogen:";
      // 
      // ultraLabel7
      // 
      this.ultraLabel7.Location = new System.Drawing.Point(0, 8);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel7.StyleSetName = "OptionalLabel";
      this.ultraLabel7.TabIndex = 587;
      this.ultraLabel7.Text = "Livestock:";
      // 
      // ultraLabel8
      // 
      this.ultraLabel8.Location = new System.Drawing.Point(0, 32);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
      this.ultraLabel8.StyleSetName = "OptionalLabel";
      this.ultraLabel8.TabIndex = 587;
      this.ultraLabel8.Text = "Imported:";
      // 
      // dialogSectionHeader7
      // 
      this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 64);
      this.dialogSectionHeader7.Name = "dialogSectionHeader7";
      this.dialogSectionHeader7.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader7.TabIndex = 653;
      this.dialogSectionHeader7.Title = "Nitrogen Loading";
      // 
      // lblResult
      // 
      appearance136.BackColor = System.Drawing.Color.Green;
      appearance136.FontData.BoldAsString = "False";
      appearance136.FontData.ItalicAsString = "False";
      appearance136.FontData.Name = "Arial";
      appearance136.FontData.SizeInPoints = 9.75F;
      appearance136.FontData.StrikeoutAsString = "False";
      appearance136.FontData.UnderlineAsString = "False";
      appearance136.TextVAlignAsString = "Middle";
      this.lblResult.Appearance = appearance136;
      this.lblResult.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblResult.Location = new System.Drawing.Point(0, 24);
      this.lblResult.Name = "lblResult";
      this.lblResult.Size = new System.Drawing.Size(368, 40);
      this.lblResult.TabIndex = 652;
      this.lblResult.TabStop = true;
      this.lblResult.UseAppStyling = false;
      this.lblResult.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-w" +
    "eight:bold; font-size:18pt;\">PASSED</span></p>";
      // 
      // ultraLabel9
      // 
      this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel9.Location = new System.Drawing.Point(368, 0);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(1, 387);
      this.ultraLabel9.StyleSetName = "CustomControlDivider";
      this.ultraLabel9.TabIndex = 654;
      // 
      // ultraPanel8
      // 
      // 
      // ultraPanel8.ClientArea
      // 
      this.ultraPanel8.ClientArea.Controls.Add(this.panel1);
      this.ultraPanel8.ClientArea.Controls.Add(this.dialogSectionHeader6);
      this.ultraPanel8.ClientArea.Controls.Add(this.ultraPanel6);
      this.ultraPanel8.ClientArea.Controls.Add(this.dialogSectionHeader7);
      this.ultraPanel8.ClientArea.Controls.Add(this.lblResult);
      this.ultraPanel8.ClientArea.Controls.Add(this.dialogSectionHeader9);
      this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraPanel8.Location = new System.Drawing.Point(369, 0);
      this.ultraPanel8.Name = "ultraPanel8";
      this.ultraPanel8.Size = new System.Drawing.Size(368, 387);
      this.ultraPanel8.TabIndex = 655;
      this.ultraPanel8.Tag = "1";
      // 
      // dialogSectionHeader9
      // 
      this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
      this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
      this.dialogSectionHeader9.Name = "dialogSectionHeader9";
      this.dialogSectionHeader9.Size = new System.Drawing.Size(368, 24);
      this.dialogSectionHeader9.TabIndex = 647;
      this.dialogSectionHeader9.Title = "Result";
      this.dialogSectionHeader9.TopLine = false;
      // 
      // frmEditFarmLimit
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(738, 510);
      this.Name = "frmEditFarmLimit";
      this.Text = "View/Edit N Farm Limit";
      this.ultraTabPageControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
      this.tbcTabs.ResumeLayout(false);
      this.pnlNavButtons.ClientArea.ResumeLayout(false);
      this.pnlNavButtons.ResumeLayout(false);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraTabPageControl4.ResumeLayout(false);
      this.pnlArea.ClientArea.ResumeLayout(false);
      this.pnlArea.ResumeLayout(false);
      this.pnlAreaOutside.ClientArea.ResumeLayout(false);
      this.pnlAreaOutside.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridAreaOutside)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridCalcManager)).EndInit();
      this.ultraPanel5.ClientArea.ResumeLayout(false);
      this.ultraPanel5.ResumeLayout(false);
      this.ultraPanel3.ClientArea.ResumeLayout(false);
      this.ultraPanel3.ResumeLayout(false);
      this.pnlAreaInside.ClientArea.ResumeLayout(false);
      this.pnlAreaInside.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridAreaInside)).EndInit();
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridCattle)).EndInit();
      this.ultraPanel9.ClientArea.ResumeLayout(false);
      this.ultraPanel9.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridPigs)).EndInit();
      this.ultraPanel10.ClientArea.ResumeLayout(false);
      this.ultraPanel10.ResumeLayout(false);
      this.ultraTabPageControl7.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridPoultry)).EndInit();
      this.ultraPanel11.ClientArea.ResumeLayout(false);
      this.ultraPanel11.ResumeLayout(false);
      this.ultraTabPageControl5.ResumeLayout(false);
      this.pnlLivestock.ClientArea.ResumeLayout(false);
      this.pnlLivestock.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridLivestock)).EndInit();
      this.ultraPanel4.ClientArea.ResumeLayout(false);
      this.ultraPanel4.ResumeLayout(false);
      this.ultraTabPageControl6.ResumeLayout(false);
      this.pnlImport.ClientArea.ResumeLayout(false);
      this.pnlImport.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridImport)).EndInit();
      this.ultraPanel7.ClientArea.ResumeLayout(false);
      this.ultraPanel7.ResumeLayout(false);
      this.ultraTabPageControl8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridExport)).EndInit();
      this.ultraPanel12.ClientArea.ResumeLayout(false);
      this.ultraPanel12.ResumeLayout(false);
      this.ultraTabPageControl9.ResumeLayout(false);
      this.pnlYear.ClientArea.ResumeLayout(false);
      this.pnlYear.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkExport)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkImport)).EndInit();
      this.pnlDefaults.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkLivestockOther)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPoultry)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPigs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).EndInit();
      this.panel8.ClientArea.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
      this.panel1.ResumeLayout(false);
      this.ultraPanel6.ClientArea.ResumeLayout(false);
      this.ultraPanel6.ResumeLayout(false);
      this.ultraPanel8.ClientArea.ResumeLayout(false);
      this.ultraPanel8.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
