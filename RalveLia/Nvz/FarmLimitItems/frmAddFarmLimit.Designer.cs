#region Includes

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Nvz.Reports;
using RalveLia.Types;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Labels;
using ValraLin.Filter;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Utilities;

#endregion

namespace RalveLia.Nvz.FarmLimitItems
{
    /// <summary>
    /// This form enables a user to add a new N farm limit calculation.
    /// </summary>
    public partial class frmAddFarmLimit : WizardForm
    {
        #region Control Functions
        /// <summary>
        /// INFRAGISTICS WINFORM DESIGNER. 
        /// MODIFY USING INFRAGISTICS WINFORM EDITOR ONLY. 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo20 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Areas", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo19 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Area", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo25 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Areas", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo26 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Area", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo21 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo22 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate From Previous Year", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo15 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Imports", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo17 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Import", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo23 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Export", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo24 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Exports", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo16 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo18 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate From Previous Year", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate From Previous Year", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate From Previous Year", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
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
            this.lblYear = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlArea = new Infragistics.Win.Misc.UltraPanel();
            this.pnlAreaOutside = new Infragistics.Win.Misc.UltraPanel();
            this.gridAreaOutside = new ValraLin.Grid.PhsGrid();
            this.GridCalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ftrAreaOut = new ValraLin.Filter.Strip();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.btnClearAreaOutside = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddAreaOutside = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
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
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.numAreaInsideLimit = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAreaInsideCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAreaInside = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblMovedFrom = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCattle = new Infragistics.Win.Misc.UltraPanel();
            this.gridCattle = new ValraLin.Grid.PhsGrid();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.btnCattleClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnCattlePopulate = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlImport = new Infragistics.Win.Misc.UltraPanel();
            this.gridImport = new ValraLin.Grid.PhsGrid();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.btnClearImport = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddImport = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.gridExport = new ValraLin.Grid.PhsGrid();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.btnAddExport = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClearExport = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCalculation = new Infragistics.Win.Misc.UltraPanel();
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
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlPigs = new Infragistics.Win.Misc.UltraPanel();
            this.gridPig = new ValraLin.Grid.PhsGrid();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPigClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPigPopulate = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlPoultry = new Infragistics.Win.Misc.UltraPanel();
            this.gridPoultry = new ValraLin.Grid.PhsGrid();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPoultryClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPoultryPopulate = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader11 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlLivestockOther = new Infragistics.Win.Misc.UltraPanel();
            this.gridLivestockOther = new ValraLin.Grid.PhsGrid();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.btnOtherClear = new ValraLin.Controls.Buttons.ImageButton();
            this.btnOtherPopulate = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlExport = new Infragistics.Win.Misc.UltraPanel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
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
            this.pnlCattle.ClientArea.SuspendLayout();
            this.pnlCattle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCattle)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.pnlImport.ClientArea.SuspendLayout();
            this.pnlImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridImport)).BeginInit();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExport)).BeginInit();
            this.ultraPanel8.ClientArea.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.pnlCalculation.ClientArea.SuspendLayout();
            this.pnlCalculation.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlPigs.ClientArea.SuspendLayout();
            this.pnlPigs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPig)).BeginInit();
            this.ultraPanel9.ClientArea.SuspendLayout();
            this.ultraPanel9.SuspendLayout();
            this.pnlPoultry.ClientArea.SuspendLayout();
            this.pnlPoultry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPoultry)).BeginInit();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.pnlLivestockOther.ClientArea.SuspendLayout();
            this.pnlLivestockOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLivestockOther)).BeginInit();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            this.pnlExport.ClientArea.SuspendLayout();
            this.pnlExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrDefaults);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.Tag = "1";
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
            this.panel2.Size = new System.Drawing.Size(368, 128);
            this.panel2.TabIndex = 3;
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
            this.chkExport.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkExport.Validating += new System.ComponentModel.CancelEventHandler(this.chkExport_Validating);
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
            this.chkImport.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkImport.Validating += new System.ComponentModel.CancelEventHandler(this.chkImport_Validating);
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 200);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader8.TabIndex = 649;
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
            this.pnlDefaults.TabIndex = 2;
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
            this.chkLivestockOther.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkLivestockOther.Validating += new System.ComponentModel.CancelEventHandler(this.chkLivestockOther_Validating);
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
            this.chkPoultry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkPoultry.Validating += new System.ComponentModel.CancelEventHandler(this.chkPoultry_Validating);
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
            this.chkPigs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkPigs.Validating += new System.ComponentModel.CancelEventHandler(this.chkPigs_Validating);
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
            this.chkCattle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkCattle.Validating += new System.ComponentModel.CancelEventHandler(this.chkCattle_Validating);
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 64);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
            this.hdrDefaults.TabIndex = 648;
            this.hdrDefaults.Title = "Livestock";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.numYear);
            this.panel8.ClientArea.Controls.Add(this.lblYear);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 40);
            this.panel8.TabIndex = 1;
            // 
            // numYear
            // 
            this.numYear.AllowNull = true;
            appearance135.TextHAlignAsString = "Right";
            this.numYear.Appearance = appearance135;
            this.numYear.AsDecimal = new decimal(new int[] {
            1900,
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
            this.numYear.NullText = "Enter year";
            this.numYear.Size = new System.Drawing.Size(200, 23);
            this.numYear.TabIndex = 644;
            this.numYear.Validating += new System.ComponentModel.CancelEventHandler(this.numYear_Validating);
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(0, 8);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(120, 23);
            this.lblYear.StyleSetName = "MandatoryLabel";
            this.lblYear.TabIndex = 587;
            this.lblYear.Text = "Calendar Year:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Calendar year";
            // 
            // pnlArea
            // 
            this.pnlArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlArea.ClientArea
            // 
            this.pnlArea.ClientArea.Controls.Add(this.pnlAreaOutside);
            this.pnlArea.ClientArea.Controls.Add(this.lblDeparture);
            this.pnlArea.ClientArea.Controls.Add(this.pnlAreaInside);
            this.pnlArea.Location = new System.Drawing.Point(0, 47);
            this.pnlArea.Name = "pnlArea";
            this.pnlArea.Size = new System.Drawing.Size(368, 416);
            this.pnlArea.StyleSetName = "DialogPanel";
            this.pnlArea.TabIndex = 131;
            this.pnlArea.Tag = "1";
            this.pnlArea.Visible = false;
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
            this.pnlAreaOutside.Size = new System.Drawing.Size(0, 416);
            this.pnlAreaOutside.TabIndex = 589;
            this.pnlAreaOutside.Tag = "1";
            // 
            // gridAreaOutside
            // 
            this.gridAreaOutside.CalcManager = this.GridCalcManager;
            this.gridAreaOutside.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance136.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance136.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance136.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance136.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAreaOutside.DisplayLayout.GroupByBox.Appearance = appearance136;
            appearance137.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAreaOutside.DisplayLayout.GroupByBox.BandLabelAppearance = appearance137;
            this.gridAreaOutside.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance138.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance138.BackColor2 = System.Drawing.SystemColors.Control;
            appearance138.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance138.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAreaOutside.DisplayLayout.GroupByBox.PromptAppearance = appearance138;
            this.gridAreaOutside.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAreaOutside.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAreaOutside.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAreaOutside.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAreaOutside.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAreaOutside.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridAreaOutside.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAreaOutside.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAreaOutside.LayoutName = null;
            this.gridAreaOutside.Location = new System.Drawing.Point(0, 78);
            this.gridAreaOutside.Name = "gridAreaOutside";
            this.gridAreaOutside.CyvirenLayout = null;
            this.gridAreaOutside.Size = new System.Drawing.Size(0, 250);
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
            this.ftrAreaOut.Size = new System.Drawing.Size(0, 22);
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
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(0, 32);
            this.ultraPanel5.StyleSetName = "Toolbar";
            this.ultraPanel5.TabIndex = 655;
            // 
            // btnClearAreaOutside
            // 
            appearance115.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance115.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearAreaOutside.Appearance = appearance115;
            this.btnClearAreaOutside.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearAreaOutside.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearAreaOutside.LeftLine = true;
            this.btnClearAreaOutside.Location = new System.Drawing.Point(-32, 0);
            this.btnClearAreaOutside.Name = "btnClearAreaOutside";
            this.btnClearAreaOutside.Size = new System.Drawing.Size(32, 31);
            this.btnClearAreaOutside.StyleSetName = "Toolbar";
            this.btnClearAreaOutside.TabIndex = 2;
            this.btnClearAreaOutside.TabStop = false;
            ultraToolTipInfo20.ToolTipText = "Clear Areas";
            this.ToolTipController.SetUltraToolTip(this.btnClearAreaOutside, ultraToolTipInfo20);
            this.btnClearAreaOutside.Click += new System.EventHandler(this.btnClearAreaOutside_Click);
            // 
            // btnAddAreaOutside
            // 
            appearance116.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance116.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAreaOutside.Appearance = appearance116;
            this.btnAddAreaOutside.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAreaOutside.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddAreaOutside.Location = new System.Drawing.Point(0, 0);
            this.btnAddAreaOutside.Name = "btnAddAreaOutside";
            this.btnAddAreaOutside.RightLine = true;
            this.btnAddAreaOutside.Size = new System.Drawing.Size(32, 31);
            this.btnAddAreaOutside.StyleSetName = "Toolbar";
            this.btnAddAreaOutside.TabIndex = 0;
            ultraToolTipInfo19.ToolTipText = "Add Area";
            this.ToolTipController.SetUltraToolTip(this.btnAddAreaOutside, ultraToolTipInfo19);
            this.btnAddAreaOutside.Click += new System.EventHandler(this.btnAddAreaOutside_Click);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel16.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(0, 1);
            this.ultraLabel16.StyleSetName = "CustomControlDivider";
            this.ultraLabel16.TabIndex = 652;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel26);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblAreaOutsideCapacity);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblAreaOutsideLimit);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblAreaOutside);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 328);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(0, 88);
            this.ultraPanel3.TabIndex = 657;
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel26.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(0, 1);
            this.ultraLabel26.StyleSetName = "CustomControlDivider";
            this.ultraLabel26.TabIndex = 657;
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
            this.lblAreaOutsideLimit.RightText = "ha/kg";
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
            this.dialogSectionHeader2.Size = new System.Drawing.Size(0, 24);
            this.dialogSectionHeader2.TabIndex = 649;
            this.dialogSectionHeader2.Title = "Area OUTSIDE the Nitrate Vulnerable Zone";
            // 
            // lblDeparture
            // 
            this.lblDeparture.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDeparture.Location = new System.Drawing.Point(368, 0);
            this.lblDeparture.Name = "lblDeparture";
            this.lblDeparture.Size = new System.Drawing.Size(1, 416);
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
            this.pnlAreaInside.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAreaInside.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlAreaInside.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAreaInside.Location = new System.Drawing.Point(0, 0);
            this.pnlAreaInside.Name = "pnlAreaInside";
            this.pnlAreaInside.Size = new System.Drawing.Size(368, 416);
            this.pnlAreaInside.TabIndex = 114;
            this.pnlAreaInside.Tag = "1";
            // 
            // gridAreaInside
            // 
            this.gridAreaInside.CalcManager = this.GridCalcManager;
            this.gridAreaInside.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance139.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance139.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance139.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance139.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAreaInside.DisplayLayout.GroupByBox.Appearance = appearance139;
            appearance140.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAreaInside.DisplayLayout.GroupByBox.BandLabelAppearance = appearance140;
            this.gridAreaInside.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance141.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance141.BackColor2 = System.Drawing.SystemColors.Control;
            appearance141.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance141.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAreaInside.DisplayLayout.GroupByBox.PromptAppearance = appearance141;
            this.gridAreaInside.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAreaInside.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAreaInside.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAreaInside.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAreaInside.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAreaInside.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridAreaInside.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAreaInside.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAreaInside.LayoutName = null;
            this.gridAreaInside.Location = new System.Drawing.Point(0, 78);
            this.gridAreaInside.Name = "gridAreaInside";
            this.gridAreaInside.CyvirenLayout = null;
            this.gridAreaInside.Size = new System.Drawing.Size(368, 250);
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
            this.ftrAreaIn.TabIndex = 657;
            this.ftrAreaIn.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(this.ftrAreaIn_FilterChanged);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClearAreaInside);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddAreaInside);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 655;
            // 
            // btnClearAreaInside
            // 
            appearance142.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance142.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearAreaInside.Appearance = appearance142;
            this.btnClearAreaInside.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearAreaInside.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearAreaInside.LeftLine = true;
            this.btnClearAreaInside.Location = new System.Drawing.Point(336, 0);
            this.btnClearAreaInside.Name = "btnClearAreaInside";
            this.btnClearAreaInside.Size = new System.Drawing.Size(32, 31);
            this.btnClearAreaInside.StyleSetName = "Toolbar";
            this.btnClearAreaInside.TabIndex = 2;
            this.btnClearAreaInside.TabStop = false;
            ultraToolTipInfo25.ToolTipText = "Clear Areas";
            this.ToolTipController.SetUltraToolTip(this.btnClearAreaInside, ultraToolTipInfo25);
            this.btnClearAreaInside.Click += new System.EventHandler(this.btnClearAreaInside_Click);
            // 
            // btnAddAreaInside
            // 
            appearance143.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance143.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddAreaInside.Appearance = appearance143;
            this.btnAddAreaInside.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddAreaInside.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddAreaInside.Location = new System.Drawing.Point(0, 0);
            this.btnAddAreaInside.Name = "btnAddAreaInside";
            this.btnAddAreaInside.RightLine = true;
            this.btnAddAreaInside.Size = new System.Drawing.Size(32, 31);
            this.btnAddAreaInside.StyleSetName = "Toolbar";
            this.btnAddAreaInside.TabIndex = 0;
            ultraToolTipInfo26.ToolTipText = "Add Area";
            this.ToolTipController.SetUltraToolTip(this.btnAddAreaInside, ultraToolTipInfo26);
            this.btnAddAreaInside.Click += new System.EventHandler(this.btnAddAreaInside_Click);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel15.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel15.StyleSetName = "CustomControlDivider";
            this.ultraLabel15.TabIndex = 651;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Area INSIDE the Nitrate Vulnerable Zone";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.numAreaInsideLimit);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblAreaInsideCapacity);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblAreaInside);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMovedFrom);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 328);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel1.TabIndex = 656;
            // 
            // numAreaInsideLimit
            // 
            this.numAreaInsideLimit.Location = new System.Drawing.Point(128, 32);
            this.numAreaInsideLimit.Name = "numAreaInsideLimit";
            this.numAreaInsideLimit.RightText = "kg/ha";
            this.numAreaInsideLimit.Size = new System.Drawing.Size(200, 23);
            this.numAreaInsideLimit.TabIndex = 652;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel13.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel13.StyleSetName = "CustomControlDivider";
            this.ultraLabel13.TabIndex = 651;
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
            // pnlCattle
            // 
            // 
            // pnlCattle.ClientArea
            // 
            this.pnlCattle.ClientArea.Controls.Add(this.gridCattle);
            this.pnlCattle.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlCattle.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlCattle.Location = new System.Drawing.Point(0, 47);
            this.pnlCattle.Name = "pnlCattle";
            this.pnlCattle.Size = new System.Drawing.Size(738, 416);
            this.pnlCattle.StyleSetName = "DialogPanel";
            this.pnlCattle.TabIndex = 132;
            this.pnlCattle.Tag = "1";
            this.pnlCattle.Visible = false;
            // 
            // gridCattle
            // 
            this.gridCattle.CalcManager = this.GridCalcManager;
            this.gridCattle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance144.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance144.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance144.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance144.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCattle.DisplayLayout.GroupByBox.Appearance = appearance144;
            appearance145.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCattle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance145;
            this.gridCattle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance146.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance146.BackColor2 = System.Drawing.SystemColors.Control;
            appearance146.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance146.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCattle.DisplayLayout.GroupByBox.PromptAppearance = appearance146;
            this.gridCattle.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCattle.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridCattle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCattle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCattle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCattle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridCattle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCattle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCattle.LayoutName = null;
            this.gridCattle.Location = new System.Drawing.Point(0, 56);
            this.gridCattle.Name = "gridCattle";
            this.gridCattle.CyvirenLayout = null;
            this.gridCattle.Size = new System.Drawing.Size(738, 360);
            this.gridCattle.TabIndex = 650;
            this.gridCattle.Text = "grid1";
            this.gridCattle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCattle_InitializeLayout);
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.btnCattleClear);
            this.ultraPanel4.ClientArea.Controls.Add(this.btnCattlePopulate);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(738, 32);
            this.ultraPanel4.StyleSetName = "Toolbar";
            this.ultraPanel4.TabIndex = 656;
            // 
            // btnCattleClear
            // 
            appearance147.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance147.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCattleClear.Appearance = appearance147;
            this.btnCattleClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCattleClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCattleClear.LeftLine = true;
            this.btnCattleClear.Location = new System.Drawing.Point(706, 0);
            this.btnCattleClear.Name = "btnCattleClear";
            this.btnCattleClear.Size = new System.Drawing.Size(32, 31);
            this.btnCattleClear.StyleSetName = "Toolbar";
            this.btnCattleClear.TabIndex = 2;
            this.btnCattleClear.TabStop = false;
            ultraToolTipInfo21.ToolTipText = "Clear Livestock";
            this.ToolTipController.SetUltraToolTip(this.btnCattleClear, ultraToolTipInfo21);
            this.btnCattleClear.Click += new System.EventHandler(this.btnCattleClear_Click);
            // 
            // btnCattlePopulate
            // 
            appearance148.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance148.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCattlePopulate.Appearance = appearance148;
            this.btnCattlePopulate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCattlePopulate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnCattlePopulate.Location = new System.Drawing.Point(0, 0);
            this.btnCattlePopulate.Name = "btnCattlePopulate";
            this.btnCattlePopulate.RightLine = true;
            this.btnCattlePopulate.Size = new System.Drawing.Size(32, 31);
            this.btnCattlePopulate.StyleSetName = "Toolbar";
            this.btnCattlePopulate.TabIndex = 0;
            ultraToolTipInfo22.ToolTipText = "Populate From Previous Year";
            this.ToolTipController.SetUltraToolTip(this.btnCattlePopulate, ultraToolTipInfo22);
            this.btnCattlePopulate.Click += new System.EventHandler(this.btnCattlePopulate_Click);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel14.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(738, 1);
            this.ultraLabel14.StyleSetName = "CustomControlDivider";
            this.ultraLabel14.TabIndex = 651;
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(738, 24);
            this.dialogSectionHeader5.TabIndex = 647;
            this.dialogSectionHeader5.Title = "Enter cattle details";
            // 
            // pnlImport
            // 
            // 
            // pnlImport.ClientArea
            // 
            this.pnlImport.ClientArea.Controls.Add(this.gridImport);
            this.pnlImport.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlImport.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlImport.Location = new System.Drawing.Point(0, 48);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Size = new System.Drawing.Size(738, 416);
            this.pnlImport.StyleSetName = "DialogPanel";
            this.pnlImport.TabIndex = 133;
            this.pnlImport.Tag = "1";
            this.pnlImport.Visible = false;
            // 
            // gridImport
            // 
            this.gridImport.CalcManager = this.GridCalcManager;
            this.gridImport.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance149.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance149.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance149.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance149.BorderColor = System.Drawing.SystemColors.Window;
            this.gridImport.DisplayLayout.GroupByBox.Appearance = appearance149;
            appearance150.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridImport.DisplayLayout.GroupByBox.BandLabelAppearance = appearance150;
            this.gridImport.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance117.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance117.BackColor2 = System.Drawing.SystemColors.Control;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance117.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridImport.DisplayLayout.GroupByBox.PromptAppearance = appearance117;
            this.gridImport.DisplayLayout.MaxColScrollRegions = 1;
            this.gridImport.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridImport.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridImport.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridImport.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridImport.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridImport.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridImport.LayoutName = null;
            this.gridImport.Location = new System.Drawing.Point(0, 56);
            this.gridImport.Name = "gridImport";
            this.gridImport.CyvirenLayout = null;
            this.gridImport.Size = new System.Drawing.Size(738, 360);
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
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel17);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(738, 32);
            this.ultraPanel7.StyleSetName = "Toolbar";
            this.ultraPanel7.TabIndex = 2;
            // 
            // btnClearImport
            // 
            appearance118.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance118.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearImport.Appearance = appearance118;
            this.btnClearImport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearImport.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearImport.LeftLine = true;
            this.btnClearImport.Location = new System.Drawing.Point(706, 0);
            this.btnClearImport.Name = "btnClearImport";
            this.btnClearImport.Size = new System.Drawing.Size(32, 31);
            this.btnClearImport.StyleSetName = "Toolbar";
            this.btnClearImport.TabIndex = 4;
            this.btnClearImport.TabStop = false;
            ultraToolTipInfo15.ToolTipText = "Clear Imports";
            this.ToolTipController.SetUltraToolTip(this.btnClearImport, ultraToolTipInfo15);
            this.btnClearImport.Click += new System.EventHandler(this.btnClearImport_Click);
            // 
            // btnAddImport
            // 
            appearance119.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance119.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddImport.Appearance = appearance119;
            this.btnAddImport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddImport.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddImport.Location = new System.Drawing.Point(0, 0);
            this.btnAddImport.Name = "btnAddImport";
            this.btnAddImport.RightLine = true;
            this.btnAddImport.Size = new System.Drawing.Size(32, 31);
            this.btnAddImport.StyleSetName = "Toolbar";
            this.btnAddImport.TabIndex = 3;
            ultraToolTipInfo17.ToolTipText = "Add Import";
            this.ToolTipController.SetUltraToolTip(this.btnAddImport, ultraToolTipInfo17);
            this.btnAddImport.Click += new System.EventHandler(this.btnAddImport_Click);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel17.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(738, 1);
            this.ultraLabel17.StyleSetName = "CustomControlDivider";
            this.ultraLabel17.TabIndex = 653;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(738, 24);
            this.dialogSectionHeader1.TabIndex = 647;
            this.dialogSectionHeader1.Title = "Imported livestock manure";
            // 
            // gridExport
            // 
            this.gridExport.CalcManager = this.GridCalcManager;
            this.gridExport.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance171.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance171.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance171.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance171.BorderColor = System.Drawing.SystemColors.Window;
            this.gridExport.DisplayLayout.GroupByBox.Appearance = appearance171;
            appearance172.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridExport.DisplayLayout.GroupByBox.BandLabelAppearance = appearance172;
            this.gridExport.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance173.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance173.BackColor2 = System.Drawing.SystemColors.Control;
            appearance173.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance173.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridExport.DisplayLayout.GroupByBox.PromptAppearance = appearance173;
            this.gridExport.DisplayLayout.MaxColScrollRegions = 1;
            this.gridExport.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridExport.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridExport.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridExport.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridExport.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridExport.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridExport.LayoutName = null;
            this.gridExport.Location = new System.Drawing.Point(0, 56);
            this.gridExport.Name = "gridExport";
            this.gridExport.CyvirenLayout = null;
            this.gridExport.Size = new System.Drawing.Size(359, 360);
            this.gridExport.TabIndex = 650;
            this.gridExport.Text = "grid1";
            this.gridExport.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridExport_InitializeLayout);
            this.gridExport.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridExport_ClickCell);
            // 
            // ultraPanel8
            // 
            // 
            // ultraPanel8.ClientArea
            // 
            this.ultraPanel8.ClientArea.Controls.Add(this.btnAddExport);
            this.ultraPanel8.ClientArea.Controls.Add(this.btnClearExport);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel25);
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(359, 32);
            this.ultraPanel8.StyleSetName = "Toolbar";
            this.ultraPanel8.TabIndex = 2;
            // 
            // btnAddExport
            // 
            appearance174.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance174.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddExport.Appearance = appearance174;
            this.btnAddExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddExport.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddExport.Location = new System.Drawing.Point(0, 0);
            this.btnAddExport.Name = "btnAddExport";
            this.btnAddExport.RightLine = true;
            this.btnAddExport.Size = new System.Drawing.Size(32, 31);
            this.btnAddExport.StyleSetName = "Toolbar";
            this.btnAddExport.TabIndex = 654;
            ultraToolTipInfo23.ToolTipText = "Add Export";
            this.ToolTipController.SetUltraToolTip(this.btnAddExport, ultraToolTipInfo23);
            this.btnAddExport.Click += new System.EventHandler(this.btnAddExport_Click);
            // 
            // btnClearExport
            // 
            appearance175.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance175.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearExport.Appearance = appearance175;
            this.btnClearExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearExport.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearExport.LeftLine = true;
            this.btnClearExport.Location = new System.Drawing.Point(327, 0);
            this.btnClearExport.Name = "btnClearExport";
            this.btnClearExport.Size = new System.Drawing.Size(32, 31);
            this.btnClearExport.StyleSetName = "Toolbar";
            this.btnClearExport.TabIndex = 4;
            this.btnClearExport.TabStop = false;
            ultraToolTipInfo24.ToolTipText = "Clear Exports";
            this.ToolTipController.SetUltraToolTip(this.btnClearExport, ultraToolTipInfo24);
            this.btnClearExport.Click += new System.EventHandler(this.btnClearExport_Click);
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel25.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(359, 1);
            this.ultraLabel25.StyleSetName = "CustomControlDivider";
            this.ultraLabel25.TabIndex = 653;
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(359, 24);
            this.dialogSectionHeader9.TabIndex = 647;
            this.dialogSectionHeader9.Title = "Exported livestock manure";
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlCalculation);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(738, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 134;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // pnlNotes
            // 
            this.pnlNotes.BackColor = System.Drawing.Color.White;
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNotes.Location = new System.Drawing.Point(369, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(369, 416);
            this.pnlNotes.TabIndex = 653;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel9.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(1, 416);
            this.ultraLabel9.StyleSetName = "CustomControlDivider";
            this.ultraLabel9.TabIndex = 651;
            // 
            // pnlCalculation
            // 
            // 
            // pnlCalculation.ClientArea
            // 
            this.pnlCalculation.ClientArea.Controls.Add(this.panel1);
            this.pnlCalculation.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlCalculation.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlCalculation.ClientArea.Controls.Add(this.dialogSectionHeader7);
            this.pnlCalculation.ClientArea.Controls.Add(this.lblResult);
            this.pnlCalculation.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlCalculation.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCalculation.Location = new System.Drawing.Point(0, 0);
            this.pnlCalculation.Name = "pnlCalculation";
            this.pnlCalculation.Size = new System.Drawing.Size(368, 416);
            this.pnlCalculation.TabIndex = 650;
            this.pnlCalculation.Tag = "1";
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
            this.panel1.TabIndex = 4;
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
            this.dialogSectionHeader6.TabIndex = 648;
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
            this.ultraPanel6.TabIndex = 2;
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
            this.dialogSectionHeader7.TabIndex = 647;
            this.dialogSectionHeader7.Title = "Nitrogen Loading";
            // 
            // lblResult
            // 
            appearance176.BackColor = System.Drawing.Color.Green;
            appearance176.FontData.BoldAsString = "False";
            appearance176.FontData.ItalicAsString = "False";
            appearance176.FontData.Name = "Arial";
            appearance176.FontData.SizeInPoints = 9.75F;
            appearance176.FontData.StrikeoutAsString = "False";
            appearance176.FontData.UnderlineAsString = "False";
            appearance176.TextVAlignAsString = "Middle";
            this.lblResult.Appearance = appearance176;
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblResult.Location = new System.Drawing.Point(0, 24);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(368, 40);
            this.lblResult.TabIndex = 644;
            this.lblResult.TabStop = true;
            this.lblResult.UseAppStyling = false;
            this.lblResult.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-w" +
                "eight:bold; font-size:18pt;\">PASSED</span></p>";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 649;
            this.dialogSectionHeader4.Title = "Result";
            // 
            // pnlPigs
            // 
            // 
            // pnlPigs.ClientArea
            // 
            this.pnlPigs.ClientArea.Controls.Add(this.gridPig);
            this.pnlPigs.ClientArea.Controls.Add(this.ultraPanel9);
            this.pnlPigs.ClientArea.Controls.Add(this.dialogSectionHeader10);
            this.pnlPigs.Location = new System.Drawing.Point(0, 48);
            this.pnlPigs.Name = "pnlPigs";
            this.pnlPigs.Size = new System.Drawing.Size(738, 416);
            this.pnlPigs.StyleSetName = "DialogPanel";
            this.pnlPigs.TabIndex = 676;
            this.pnlPigs.Tag = "1";
            this.pnlPigs.Visible = false;
            // 
            // gridPig
            // 
            this.gridPig.CalcManager = this.GridCalcManager;
            this.gridPig.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance177.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance177.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance177.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance177.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPig.DisplayLayout.GroupByBox.Appearance = appearance177;
            appearance178.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPig.DisplayLayout.GroupByBox.BandLabelAppearance = appearance178;
            this.gridPig.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance179.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance179.BackColor2 = System.Drawing.SystemColors.Control;
            appearance179.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance179.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPig.DisplayLayout.GroupByBox.PromptAppearance = appearance179;
            this.gridPig.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPig.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridPig.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridPig.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPig.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPig.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridPig.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPig.LayoutName = null;
            this.gridPig.Location = new System.Drawing.Point(0, 56);
            this.gridPig.Name = "gridPig";
            this.gridPig.CyvirenLayout = null;
            this.gridPig.Size = new System.Drawing.Size(738, 360);
            this.gridPig.TabIndex = 650;
            this.gridPig.Text = "grid1";
            this.gridPig.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPig_InitializeLayout);
            // 
            // ultraPanel9
            // 
            // 
            // ultraPanel9.ClientArea
            // 
            this.ultraPanel9.ClientArea.Controls.Add(this.btnPigClear);
            this.ultraPanel9.ClientArea.Controls.Add(this.btnPigPopulate);
            this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel18);
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(738, 32);
            this.ultraPanel9.StyleSetName = "Toolbar";
            this.ultraPanel9.TabIndex = 657;
            // 
            // btnPigClear
            // 
            appearance180.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance180.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPigClear.Appearance = appearance180;
            this.btnPigClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPigClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPigClear.LeftLine = true;
            this.btnPigClear.Location = new System.Drawing.Point(706, 0);
            this.btnPigClear.Name = "btnPigClear";
            this.btnPigClear.Size = new System.Drawing.Size(32, 31);
            this.btnPigClear.StyleSetName = "Toolbar";
            this.btnPigClear.TabIndex = 2;
            this.btnPigClear.TabStop = false;
            ultraToolTipInfo16.ToolTipText = "Clear Livestock";
            this.ToolTipController.SetUltraToolTip(this.btnPigClear, ultraToolTipInfo16);
            this.btnPigClear.Click += new System.EventHandler(this.btnPigClear_Click);
            // 
            // btnPigPopulate
            // 
            appearance181.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance181.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPigPopulate.Appearance = appearance181;
            this.btnPigPopulate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPigPopulate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPigPopulate.Location = new System.Drawing.Point(0, 0);
            this.btnPigPopulate.Name = "btnPigPopulate";
            this.btnPigPopulate.RightLine = true;
            this.btnPigPopulate.Size = new System.Drawing.Size(32, 31);
            this.btnPigPopulate.StyleSetName = "Toolbar";
            this.btnPigPopulate.TabIndex = 0;
            ultraToolTipInfo18.ToolTipText = "Populate From Previous Year";
            this.ToolTipController.SetUltraToolTip(this.btnPigPopulate, ultraToolTipInfo18);
            this.btnPigPopulate.Click += new System.EventHandler(this.btnPigPopulate_Click);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel18.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(738, 1);
            this.ultraLabel18.StyleSetName = "CustomControlDivider";
            this.ultraLabel18.TabIndex = 651;
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(738, 24);
            this.dialogSectionHeader10.TabIndex = 647;
            this.dialogSectionHeader10.Title = "Enter pigs details";
            // 
            // pnlPoultry
            // 
            // 
            // pnlPoultry.ClientArea
            // 
            this.pnlPoultry.ClientArea.Controls.Add(this.gridPoultry);
            this.pnlPoultry.ClientArea.Controls.Add(this.ultraPanel10);
            this.pnlPoultry.ClientArea.Controls.Add(this.dialogSectionHeader11);
            this.pnlPoultry.Location = new System.Drawing.Point(0, 48);
            this.pnlPoultry.Name = "pnlPoultry";
            this.pnlPoultry.Size = new System.Drawing.Size(738, 416);
            this.pnlPoultry.StyleSetName = "DialogPanel";
            this.pnlPoultry.TabIndex = 677;
            this.pnlPoultry.Tag = "1";
            this.pnlPoultry.Visible = false;
            // 
            // gridPoultry
            // 
            this.gridPoultry.CalcManager = this.GridCalcManager;
            this.gridPoultry.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance182.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance182.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance182.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance182.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPoultry.DisplayLayout.GroupByBox.Appearance = appearance182;
            appearance183.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPoultry.DisplayLayout.GroupByBox.BandLabelAppearance = appearance183;
            this.gridPoultry.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance184.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance184.BackColor2 = System.Drawing.SystemColors.Control;
            appearance184.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance184.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPoultry.DisplayLayout.GroupByBox.PromptAppearance = appearance184;
            this.gridPoultry.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPoultry.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridPoultry.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridPoultry.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPoultry.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPoultry.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridPoultry.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPoultry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPoultry.LayoutName = null;
            this.gridPoultry.Location = new System.Drawing.Point(0, 56);
            this.gridPoultry.Name = "gridPoultry";
            this.gridPoultry.CyvirenLayout = null;
            this.gridPoultry.Size = new System.Drawing.Size(738, 360);
            this.gridPoultry.TabIndex = 650;
            this.gridPoultry.Text = "grid1";
            this.gridPoultry.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPoultry_InitializeLayout);
            // 
            // ultraPanel10
            // 
            // 
            // ultraPanel10.ClientArea
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.btnPoultryClear);
            this.ultraPanel10.ClientArea.Controls.Add(this.btnPoultryPopulate);
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel19);
            this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel10.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel10.Name = "ultraPanel10";
            this.ultraPanel10.Size = new System.Drawing.Size(738, 32);
            this.ultraPanel10.StyleSetName = "Toolbar";
            this.ultraPanel10.TabIndex = 658;
            // 
            // btnPoultryClear
            // 
            appearance185.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance185.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPoultryClear.Appearance = appearance185;
            this.btnPoultryClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPoultryClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPoultryClear.LeftLine = true;
            this.btnPoultryClear.Location = new System.Drawing.Point(706, 0);
            this.btnPoultryClear.Name = "btnPoultryClear";
            this.btnPoultryClear.Size = new System.Drawing.Size(32, 31);
            this.btnPoultryClear.StyleSetName = "Toolbar";
            this.btnPoultryClear.TabIndex = 2;
            this.btnPoultryClear.TabStop = false;
            ultraToolTipInfo6.ToolTipText = "Clear Livestock";
            this.ToolTipController.SetUltraToolTip(this.btnPoultryClear, ultraToolTipInfo6);
            this.btnPoultryClear.Click += new System.EventHandler(this.btnPoultryClear_Click);
            // 
            // btnPoultryPopulate
            // 
            appearance186.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance186.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPoultryPopulate.Appearance = appearance186;
            this.btnPoultryPopulate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPoultryPopulate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPoultryPopulate.Location = new System.Drawing.Point(0, 0);
            this.btnPoultryPopulate.Name = "btnPoultryPopulate";
            this.btnPoultryPopulate.RightLine = true;
            this.btnPoultryPopulate.Size = new System.Drawing.Size(32, 31);
            this.btnPoultryPopulate.StyleSetName = "Toolbar";
            this.btnPoultryPopulate.TabIndex = 0;
            ultraToolTipInfo7.ToolTipText = "Populate From Previous Year";
            this.ToolTipController.SetUltraToolTip(this.btnPoultryPopulate, ultraToolTipInfo7);
            this.btnPoultryPopulate.Click += new System.EventHandler(this.btnPoultryPopulate_Click);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel19.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(738, 1);
            this.ultraLabel19.StyleSetName = "CustomControlDivider";
            this.ultraLabel19.TabIndex = 651;
            // 
            // dialogSectionHeader11
            // 
            this.dialogSectionHeader11.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader11.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader11.Name = "dialogSectionHeader11";
            this.dialogSectionHeader11.Size = new System.Drawing.Size(738, 24);
            this.dialogSectionHeader11.TabIndex = 647;
            this.dialogSectionHeader11.Title = "Enter poultry details";
            // 
            // pnlLivestockOther
            // 
            // 
            // pnlLivestockOther.ClientArea
            // 
            this.pnlLivestockOther.ClientArea.Controls.Add(this.gridLivestockOther);
            this.pnlLivestockOther.ClientArea.Controls.Add(this.ultraPanel11);
            this.pnlLivestockOther.ClientArea.Controls.Add(this.dialogSectionHeader12);
            this.pnlLivestockOther.Location = new System.Drawing.Point(0, 48);
            this.pnlLivestockOther.Name = "pnlLivestockOther";
            this.pnlLivestockOther.Size = new System.Drawing.Size(738, 416);
            this.pnlLivestockOther.StyleSetName = "DialogPanel";
            this.pnlLivestockOther.TabIndex = 678;
            this.pnlLivestockOther.Tag = "1";
            this.pnlLivestockOther.Visible = false;
            // 
            // gridLivestockOther
            // 
            this.gridLivestockOther.CalcManager = this.GridCalcManager;
            this.gridLivestockOther.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance187.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance187.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance187.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance187.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLivestockOther.DisplayLayout.GroupByBox.Appearance = appearance187;
            appearance188.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLivestockOther.DisplayLayout.GroupByBox.BandLabelAppearance = appearance188;
            this.gridLivestockOther.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance189.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance189.BackColor2 = System.Drawing.SystemColors.Control;
            appearance189.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance189.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLivestockOther.DisplayLayout.GroupByBox.PromptAppearance = appearance189;
            this.gridLivestockOther.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLivestockOther.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLivestockOther.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridLivestockOther.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLivestockOther.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLivestockOther.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridLivestockOther.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLivestockOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLivestockOther.LayoutName = null;
            this.gridLivestockOther.Location = new System.Drawing.Point(0, 56);
            this.gridLivestockOther.Name = "gridLivestockOther";
            this.gridLivestockOther.CyvirenLayout = null;
            this.gridLivestockOther.Size = new System.Drawing.Size(738, 360);
            this.gridLivestockOther.TabIndex = 650;
            this.gridLivestockOther.Text = "grid1";
            this.gridLivestockOther.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLivestockOther_InitializeLayout);
            // 
            // ultraPanel11
            // 
            // 
            // ultraPanel11.ClientArea
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.btnOtherClear);
            this.ultraPanel11.ClientArea.Controls.Add(this.btnOtherPopulate);
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel20);
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(738, 32);
            this.ultraPanel11.StyleSetName = "Toolbar";
            this.ultraPanel11.TabIndex = 659;
            // 
            // btnOtherClear
            // 
            appearance190.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance190.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOtherClear.Appearance = appearance190;
            this.btnOtherClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOtherClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnOtherClear.LeftLine = true;
            this.btnOtherClear.Location = new System.Drawing.Point(706, 0);
            this.btnOtherClear.Name = "btnOtherClear";
            this.btnOtherClear.Size = new System.Drawing.Size(32, 31);
            this.btnOtherClear.StyleSetName = "Toolbar";
            this.btnOtherClear.TabIndex = 2;
            this.btnOtherClear.TabStop = false;
            ultraToolTipInfo9.ToolTipText = "Clear Livestock";
            this.ToolTipController.SetUltraToolTip(this.btnOtherClear, ultraToolTipInfo9);
            this.btnOtherClear.Click += new System.EventHandler(this.btnOtherClear_Click);
            // 
            // btnOtherPopulate
            // 
            appearance191.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance191.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnOtherPopulate.Appearance = appearance191;
            this.btnOtherPopulate.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOtherPopulate.ImageSize = new System.Drawing.Size(24, 24);
            this.btnOtherPopulate.Location = new System.Drawing.Point(0, 0);
            this.btnOtherPopulate.Name = "btnOtherPopulate";
            this.btnOtherPopulate.RightLine = true;
            this.btnOtherPopulate.Size = new System.Drawing.Size(32, 31);
            this.btnOtherPopulate.StyleSetName = "Toolbar";
            this.btnOtherPopulate.TabIndex = 0;
            ultraToolTipInfo10.ToolTipText = "Populate From Previous Year";
            this.ToolTipController.SetUltraToolTip(this.btnOtherPopulate, ultraToolTipInfo10);
            this.btnOtherPopulate.Click += new System.EventHandler(this.btnOtherPopulate_Click);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel20.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(738, 1);
            this.ultraLabel20.StyleSetName = "CustomControlDivider";
            this.ultraLabel20.TabIndex = 651;
            // 
            // dialogSectionHeader12
            // 
            this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader12.Name = "dialogSectionHeader12";
            this.dialogSectionHeader12.Size = new System.Drawing.Size(738, 24);
            this.dialogSectionHeader12.TabIndex = 647;
            this.dialogSectionHeader12.Title = "Enter livestock details";
            // 
            // pnlExport
            // 
            this.pnlExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // pnlExport.ClientArea
            // 
            this.pnlExport.ClientArea.Controls.Add(this.gridExport);
            this.pnlExport.ClientArea.Controls.Add(this.ultraPanel8);
            this.pnlExport.ClientArea.Controls.Add(this.dialogSectionHeader9);
            this.pnlExport.Location = new System.Drawing.Point(0, 48);
            this.pnlExport.Name = "pnlExport";
            this.pnlExport.Size = new System.Drawing.Size(359, 416);
            this.pnlExport.StyleSetName = "DialogPanel";
            this.pnlExport.TabIndex = 679;
            this.pnlExport.Tag = "1";
            this.pnlExport.Visible = false;
            // 
            // frmAddFarmLimit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlCattle);
            this.Controls.Add(this.pnlExport);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlArea);
            this.Controls.Add(this.pnlLivestockOther);
            this.Controls.Add(this.pnlPoultry);
            this.Controls.Add(this.pnlPigs);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlImport);
            this.Name = "frmAddFarmLimit";
            this.Text = "Add N Farm Limit Calculation";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlImport, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlPigs, 0);
            this.Controls.SetChildIndex(this.pnlPoultry, 0);
            this.Controls.SetChildIndex(this.pnlLivestockOther, 0);
            this.Controls.SetChildIndex(this.pnlArea, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlExport, 0);
            this.Controls.SetChildIndex(this.pnlCattle, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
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
            this.pnlCattle.ClientArea.ResumeLayout(false);
            this.pnlCattle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCattle)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.pnlImport.ClientArea.ResumeLayout(false);
            this.pnlImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridImport)).EndInit();
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExport)).EndInit();
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlCalculation.ClientArea.ResumeLayout(false);
            this.pnlCalculation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlPigs.ClientArea.ResumeLayout(false);
            this.pnlPigs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPig)).EndInit();
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ResumeLayout(false);
            this.pnlPoultry.ClientArea.ResumeLayout(false);
            this.pnlPoultry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPoultry)).EndInit();
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            this.pnlLivestockOther.ClientArea.ResumeLayout(false);
            this.pnlLivestockOther.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLivestockOther)).EndInit();
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            this.pnlExport.ClientArea.ResumeLayout(false);
            this.pnlExport.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
