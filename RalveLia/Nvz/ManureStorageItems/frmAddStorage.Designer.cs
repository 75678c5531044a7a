using System;
using System.Windows.Forms;
using RalveLia.Nvz.Manure;
using RalveLia.Nvz;
using ValraLin;
using ValraLin.Forms;
using Infragistics.Win.UltraWinGrid;
using Nvz.Reports;
using System.Drawing;
using Infragistics.Win;
using ValraLin.Reports;
using ValraLin.Controls;

namespace RalveLia.Nvz.ManureStorageItems
{
    public partial class frmAddStorage : WizardForm
    {
        #region Infragistics Auto-generated code

        /// <summary>
        /// Every wizard page shares one 368x416 slot at (0,48) and starts hidden except basic
        /// details, so the wizard shows one page at a time.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddStorage));
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find Rainfall", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate From Previous Year", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Revisions", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Revision", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate From Previous Year", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Stores", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Store", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Livestock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate From Previous Year", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlLivestockTypes = new System.Windows.Forms.Panel();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLivestockOther = new Infragistics.Win.Misc.UltraLabel();
            this.chkLivestockOther = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblPigs = new Infragistics.Win.Misc.UltraLabel();
            this.chkPigs = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblCattle = new Infragistics.Win.Misc.UltraLabel();
            this.chkCattle = new ValraLin.Controls.Editors.YesNoRadio();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblRedutions = new Infragistics.Win.Misc.UltraLabel();
            this.chkRedutions = new ValraLin.Controls.Editors.YesNoRadio();
            this.ddStorageType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblStorageType = new Infragistics.Win.Misc.UltraLabel();
            this.lblYear = new Infragistics.Win.Misc.UltraLabel();
            this.numYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.GridCalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSummaryResult = new Infragistics.Win.Misc.UltraPanel();
            this.lblResult = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStorageCapacity = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTotalRequired = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.Total = new Infragistics.Win.Misc.UltraLabel();
            this.pnlResultReductions = new System.Windows.Forms.Panel();
            this.lblReductions = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblMovedTo = new Infragistics.Win.Misc.UltraLabel();
            this.pnlResultFarmyard = new System.Windows.Forms.Panel();
            this.lblOtherManure = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlResultPoultry = new System.Windows.Forms.Panel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPoultryOther = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblPoultryHens = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.pnlResultSlurry = new Infragistics.Win.Misc.UltraPanel();
            this.lblSlurryWash = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblSlurryRain = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblSlurryProduced = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlRain = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlWashWaterPigs = new Infragistics.Win.Misc.UltraPanel();
            this.numWashPigs = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.picInfoWash = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.numWashLivestock = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRainWaterPigs = new Infragistics.Win.Misc.UltraPanel();
            this.numRainPigsArea = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlRainArea = new Infragistics.Win.Misc.UltraPanel();
            this.picInfoRain = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dialogSectionHeader15 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.numRainLivestockArea = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.pnlRainfall = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindRainfall = new ValraLin.Controls.Buttons.FindButton();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.numRainfallOct = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numRainfallMar = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numRainfallNov = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numRainfallFeb = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numRainfallDec = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.numRainfallJan = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlReductions = new Infragistics.Win.Misc.UltraPanel();
            this.gridReductions = new ValraLin.Grid.PhsGrid();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPopulateReduction = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClearReduction = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddReduction = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlVessels = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.gridVessels = new ValraLin.Grid.PhsGrid();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPopulateVessel = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClearVessel = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddVessel = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlLivestock = new Infragistics.Win.Misc.UltraPanel();
            this.gridLivestock = new ValraLin.Grid.PhsEditGrid();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.btnClearLivestock = new ValraLin.Controls.Buttons.ImageButton();
            this.btnPopulateLivestock = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrLivestock = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlLivestockTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestockOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPigs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRedutions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStorageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCalcManager)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.pnlSummaryResult.ClientArea.SuspendLayout();
            this.pnlSummaryResult.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlResultReductions.SuspendLayout();
            this.pnlResultFarmyard.SuspendLayout();
            this.pnlResultPoultry.SuspendLayout();
            this.pnlResultSlurry.ClientArea.SuspendLayout();
            this.pnlResultSlurry.SuspendLayout();
            this.pnlRain.ClientArea.SuspendLayout();
            this.pnlRain.SuspendLayout();
            this.pnlWashWaterPigs.ClientArea.SuspendLayout();
            this.pnlWashWaterPigs.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.pnlRainWaterPigs.ClientArea.SuspendLayout();
            this.pnlRainWaterPigs.SuspendLayout();
            this.pnlRainArea.ClientArea.SuspendLayout();
            this.pnlRainArea.SuspendLayout();
            this.pnlRainfall.ClientArea.SuspendLayout();
            this.pnlRainfall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallOct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallMar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallNov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallFeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallJan)).BeginInit();
            this.pnlReductions.ClientArea.SuspendLayout();
            this.pnlReductions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReductions)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.pnlVessels.ClientArea.SuspendLayout();
            this.pnlVessels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVessels)).BeginInit();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.pnlLivestock.ClientArea.SuspendLayout();
            this.pnlLivestock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLivestock)).BeginInit();
            this.ultraPanel9.ClientArea.SuspendLayout();
            this.ultraPanel9.SuspendLayout();
            this.SuspendLayout();
            // pnlButtons
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // pnlBasicDetails
            // pnlBasicDetails.ClientArea
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlLivestockTypes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 671;
            this.pnlBasicDetails.Tag = "1";
            // pnlLivestockTypes
            this.pnlLivestockTypes.Controls.Add(this.hdrDefaults);
            this.pnlLivestockTypes.Controls.Add(this.ultraLabel2);
            this.pnlLivestockTypes.Controls.Add(this.lblLivestockOther);
            this.pnlLivestockTypes.Controls.Add(this.chkLivestockOther);
            this.pnlLivestockTypes.Controls.Add(this.lblPigs);
            this.pnlLivestockTypes.Controls.Add(this.chkPigs);
            this.pnlLivestockTypes.Controls.Add(this.lblCattle);
            this.pnlLivestockTypes.Controls.Add(this.chkCattle);
            this.pnlLivestockTypes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLivestockTypes.Location = new System.Drawing.Point(0, 112);
            this.pnlLivestockTypes.Name = "pnlLivestockTypes";
            this.pnlLivestockTypes.Size = new System.Drawing.Size(368, 112);
            this.pnlLivestockTypes.TabIndex = 2;
            this.pnlLivestockTypes.Visible = false;
            // hdrDefaults
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 0);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
            this.hdrDefaults.TabIndex = 669;
            this.hdrDefaults.Title = "Livestock";
            // ultraLabel2
            this.ultraLabel2.Location = new System.Drawing.Point(216, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(152, 23);
            this.ultraLabel2.StyleSetName = "GrayNoteLabel";
            this.ultraLabel2.TabIndex = 668;
            this.ultraLabel2.Text = "(Sheep, goats, deer, etc.)";
            // lblLivestockOther
            this.lblLivestockOther.Location = new System.Drawing.Point(8, 80);
            this.lblLivestockOther.Name = "lblLivestockOther";
            this.lblLivestockOther.Size = new System.Drawing.Size(112, 23);
            this.lblLivestockOther.StyleSetName = "OptionalLabel";
            this.lblLivestockOther.TabIndex = 666;
            this.lblLivestockOther.Text = "Other:";
            // chkLivestockOther
            this.chkLivestockOther.Location = new System.Drawing.Point(128, 80);
            this.chkLivestockOther.Name = "chkLivestockOther";
            this.chkLivestockOther.Size = new System.Drawing.Size(200, 24);
            this.chkLivestockOther.TabIndex = 4;
            this.chkLivestockOther.ValueChanged += new System.EventHandler(this.LivestockPages);
            this.chkLivestockOther.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkLivestockOther.Validating += new System.ComponentModel.CancelEventHandler(this.chkLivestockOther_Validating);
            // lblPigs
            this.lblPigs.Location = new System.Drawing.Point(8, 56);
            this.lblPigs.Name = "lblPigs";
            this.lblPigs.Size = new System.Drawing.Size(112, 23);
            this.lblPigs.StyleSetName = "OptionalLabel";
            this.lblPigs.TabIndex = 662;
            this.lblPigs.Text = "Pigs:";
            // chkPigs
            this.chkPigs.Location = new System.Drawing.Point(128, 56);
            this.chkPigs.Name = "chkPigs";
            this.chkPigs.Size = new System.Drawing.Size(200, 24);
            this.chkPigs.TabIndex = 2;
            this.chkPigs.ValueChanged += new System.EventHandler(this.LivestockPages);
            this.chkPigs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkPigs.Validating += new System.ComponentModel.CancelEventHandler(this.chkPigs_Validating);
            // lblCattle
            this.lblCattle.Location = new System.Drawing.Point(8, 32);
            this.lblCattle.Name = "lblCattle";
            this.lblCattle.Size = new System.Drawing.Size(112, 23);
            this.lblCattle.StyleSetName = "OptionalLabel";
            this.lblCattle.TabIndex = 660;
            this.lblCattle.Text = "Cattle:";
            // chkCattle
            this.chkCattle.Location = new System.Drawing.Point(128, 32);
            this.chkCattle.Name = "chkCattle";
            this.chkCattle.Size = new System.Drawing.Size(200, 24);
            this.chkCattle.TabIndex = 1;
            this.chkCattle.ValueChanged += new System.EventHandler(this.LivestockPages);
            this.chkCattle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.chkCattle.Validating += new System.ComponentModel.CancelEventHandler(this.chkCattle_Validating);
            // panel8
            // panel8.ClientArea
            this.panel8.ClientArea.Controls.Add(this.lblRedutions);
            this.panel8.ClientArea.Controls.Add(this.chkRedutions);
            this.panel8.ClientArea.Controls.Add(this.ddStorageType);
            this.panel8.ClientArea.Controls.Add(this.lblStorageType);
            this.panel8.ClientArea.Controls.Add(this.lblYear);
            this.panel8.ClientArea.Controls.Add(this.numYear);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 88);
            this.panel8.TabIndex = 1;
            // lblRedutions
            this.lblRedutions.Location = new System.Drawing.Point(8, 56);
            this.lblRedutions.Name = "lblRedutions";
            this.lblRedutions.Size = new System.Drawing.Size(112, 23);
            this.lblRedutions.StyleSetName = "MandatoryLabel";
            this.lblRedutions.TabIndex = 662;
            this.lblRedutions.Text = "Reductions:";
            // chkRedutions
            this.chkRedutions.Location = new System.Drawing.Point(128, 56);
            this.chkRedutions.Name = "chkRedutions";
            this.chkRedutions.Size = new System.Drawing.Size(200, 24);
            this.chkRedutions.TabIndex = 661;
            this.chkRedutions.ValueChanged += new System.EventHandler(this.chkRedutions_ValueChanged);
            this.chkRedutions.Validating += new System.ComponentModel.CancelEventHandler(this.chkRedutions_Validating);
            // ddStorageType
            this.ddStorageType.AutoSize = false;
            this.ddStorageType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddStorageType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStorageType.Location = new System.Drawing.Point(128, 8);
            this.ddStorageType.Name = "ddStorageType";
            this.ddStorageType.Size = new System.Drawing.Size(200, 23);
            this.ddStorageType.TabIndex = 1;
            this.ddStorageType.ValueChanged += new System.EventHandler(this.ddStorageType_ValueChanged);
            this.ddStorageType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddStorageType.Validating += new System.ComponentModel.CancelEventHandler(this.ddStorageType_Validating);
            // lblStorageType
            this.lblStorageType.Location = new System.Drawing.Point(0, 8);
            this.lblStorageType.Name = "lblStorageType";
            this.lblStorageType.Size = new System.Drawing.Size(120, 23);
            this.lblStorageType.StyleSetName = "MandatoryLabel";
            this.lblStorageType.TabIndex = 645;
            this.lblStorageType.Text = "Storage Type:";
            // lblYear
            this.lblYear.Location = new System.Drawing.Point(0, 32);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(120, 23);
            this.lblYear.StyleSetName = "MandatoryLabel";
            this.lblYear.TabIndex = 587;
            this.lblYear.Text = "Calendar Year:";
            // numYear
            this.numYear.AllowNull = true;
            appearance13.TextHAlignAsString = "Right";
            this.numYear.Appearance = appearance13;
            this.numYear.AsDecimal = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numYear.AutoSize = false;
            this.numYear.Location = new System.Drawing.Point(128, 32);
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
            this.numYear.TabIndex = 2;
            this.numYear.Validating += new System.ComponentModel.CancelEventHandler(this.numYear_Validating);
            // hdrPedigree
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Storage";
            // GridCalcManager
            this.GridCalcManager.ContainingControl = this;
            // pnlSummary
            // pnlSummary.ClientArea
            this.pnlSummary.ClientArea.Controls.Add(this.ultraLabel18);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlSummaryResult);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 674;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // ultraLabel18
            this.ultraLabel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel18.Location = new System.Drawing.Point(1, 0);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(1, 416);
            this.ultraLabel18.StyleSetName = "CustomControlDivider";
            this.ultraLabel18.TabIndex = 654;
            // ultraLabel9
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel9.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(1, 416);
            this.ultraLabel9.StyleSetName = "CustomControlDivider";
            this.ultraLabel9.TabIndex = 651;
            // pnlSummaryResult
            // pnlSummaryResult.ClientArea
            this.pnlSummaryResult.ClientArea.Controls.Add(this.lblResult);
            this.pnlSummaryResult.ClientArea.Controls.Add(this.panel1);
            this.pnlSummaryResult.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlSummaryResult.ClientArea.Controls.Add(this.panel2);
            this.pnlSummaryResult.ClientArea.Controls.Add(this.pnlResultReductions);
            this.pnlSummaryResult.ClientArea.Controls.Add(this.pnlResultFarmyard);
            this.pnlSummaryResult.ClientArea.Controls.Add(this.pnlResultPoultry);
            this.pnlSummaryResult.ClientArea.Controls.Add(this.pnlResultSlurry);
            this.pnlSummaryResult.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlSummaryResult.Location = new System.Drawing.Point(0, 0);
            this.pnlSummaryResult.Name = "pnlSummaryResult";
            this.pnlSummaryResult.Size = new System.Drawing.Size(368, 400);
            this.pnlSummaryResult.TabIndex = 650;
            this.pnlSummaryResult.Tag = "1";
            // lblResult
            appearance2.BackColor = System.Drawing.Color.Green;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            this.lblResult.Appearance = appearance2;
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblResult.Location = new System.Drawing.Point(0, 312);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(368, 40);
            this.lblResult.TabIndex = 644;
            this.lblResult.TabStop = true;
            this.lblResult.UseAppStyling = false;
            this.lblResult.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-" +
    "weight:bold; font-size:18pt;\">PASSED</span></p>";
            // panel1
            this.panel1.Controls.Add(this.lblStorageCapacity);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 272);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 40);
            this.panel1.TabIndex = 4;
            // lblStorageCapacity
            this.lblStorageCapacity.Location = new System.Drawing.Point(128, 8);
            this.lblStorageCapacity.Name = "lblStorageCapacity";
            this.lblStorageCapacity.RightText = "m³";
            this.lblStorageCapacity.Size = new System.Drawing.Size(200, 23);
            this.lblStorageCapacity.TabIndex = 656;
            // ultraLabel10
            this.ultraLabel10.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 655;
            this.ultraLabel10.Text = "Capacity:";
            // dialogSectionHeader6
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 248);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 648;
            this.dialogSectionHeader6.Title = "Storage Capacity";
            // panel2
            this.panel2.Controls.Add(this.lblTotalRequired);
            this.panel2.Controls.Add(this.Total);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 216);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 32);
            this.panel2.TabIndex = 662;
            // lblTotalRequired
            this.lblTotalRequired.Location = new System.Drawing.Point(128, 0);
            this.lblTotalRequired.Name = "lblTotalRequired";
            this.lblTotalRequired.RightText = "m³";
            this.lblTotalRequired.Size = new System.Drawing.Size(200, 23);
            this.lblTotalRequired.TabIndex = 656;
            // Total
            this.Total.Location = new System.Drawing.Point(8, 0);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(104, 23);
            this.Total.StyleSetName = "OptionalLabel";
            this.Total.TabIndex = 655;
            this.Total.Text = "Total:";
            // pnlResultReductions
            this.pnlResultReductions.Controls.Add(this.lblReductions);
            this.pnlResultReductions.Controls.Add(this.lblMovedTo);
            this.pnlResultReductions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResultReductions.Location = new System.Drawing.Point(0, 192);
            this.pnlResultReductions.Name = "pnlResultReductions";
            this.pnlResultReductions.Size = new System.Drawing.Size(368, 24);
            this.pnlResultReductions.TabIndex = 667;
            // lblReductions
            this.lblReductions.Location = new System.Drawing.Point(128, 0);
            this.lblReductions.Name = "lblReductions";
            this.lblReductions.RightText = "m³";
            this.lblReductions.Size = new System.Drawing.Size(200, 23);
            this.lblReductions.TabIndex = 654;
            // lblMovedTo
            this.lblMovedTo.Location = new System.Drawing.Point(8, 0);
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(104, 23);
            this.lblMovedTo.StyleSetName = "OptionalLabel";
            this.lblMovedTo.TabIndex = 603;
            this.lblMovedTo.Text = "Reductions:";
            // pnlResultFarmyard
            this.pnlResultFarmyard.Controls.Add(this.lblOtherManure);
            this.pnlResultFarmyard.Controls.Add(this.ultraLabel4);
            this.pnlResultFarmyard.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResultFarmyard.Location = new System.Drawing.Point(0, 160);
            this.pnlResultFarmyard.Name = "pnlResultFarmyard";
            this.pnlResultFarmyard.Size = new System.Drawing.Size(368, 32);
            this.pnlResultFarmyard.TabIndex = 664;
            // lblOtherManure
            this.lblOtherManure.Location = new System.Drawing.Point(128, 8);
            this.lblOtherManure.Name = "lblOtherManure";
            this.lblOtherManure.RightText = "m³";
            this.lblOtherManure.Size = new System.Drawing.Size(200, 23);
            this.lblOtherManure.TabIndex = 651;
            // ultraLabel4
            this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 587;
            this.ultraLabel4.Text = "Manure:";
            // pnlResultPoultry
            this.pnlResultPoultry.Controls.Add(this.ultraLabel17);
            this.pnlResultPoultry.Controls.Add(this.ultraLabel12);
            this.pnlResultPoultry.Controls.Add(this.lblPoultryOther);
            this.pnlResultPoultry.Controls.Add(this.lblPoultryHens);
            this.pnlResultPoultry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResultPoultry.Location = new System.Drawing.Point(0, 104);
            this.pnlResultPoultry.Name = "pnlResultPoultry";
            this.pnlResultPoultry.Size = new System.Drawing.Size(368, 56);
            this.pnlResultPoultry.TabIndex = 663;
            // ultraLabel17
            this.ultraLabel17.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 587;
            this.ultraLabel17.Text = "Laying Hens:";
            // ultraLabel12
            this.ultraLabel12.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 643;
            this.ultraLabel12.Text = "Other Poultry:";
            // lblPoultryOther
            this.lblPoultryOther.Location = new System.Drawing.Point(128, 32);
            this.lblPoultryOther.Name = "lblPoultryOther";
            this.lblPoultryOther.RightText = "m³";
            this.lblPoultryOther.Size = new System.Drawing.Size(200, 23);
            this.lblPoultryOther.TabIndex = 653;
            // lblPoultryHens
            this.lblPoultryHens.Location = new System.Drawing.Point(128, 8);
            this.lblPoultryHens.Name = "lblPoultryHens";
            this.lblPoultryHens.RightText = "m³";
            this.lblPoultryHens.Size = new System.Drawing.Size(200, 23);
            this.lblPoultryHens.TabIndex = 652;
            // pnlResultSlurry
            // pnlResultSlurry.ClientArea
            this.pnlResultSlurry.ClientArea.Controls.Add(this.lblSlurryWash);
            this.pnlResultSlurry.ClientArea.Controls.Add(this.lblSlurryRain);
            this.pnlResultSlurry.ClientArea.Controls.Add(this.lblSlurryProduced);
            this.pnlResultSlurry.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlResultSlurry.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlResultSlurry.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlResultSlurry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlResultSlurry.Location = new System.Drawing.Point(0, 24);
            this.pnlResultSlurry.Name = "pnlResultSlurry";
            this.pnlResultSlurry.Size = new System.Drawing.Size(368, 80);
            this.pnlResultSlurry.TabIndex = 2;
            // lblSlurryWash
            this.lblSlurryWash.Location = new System.Drawing.Point(128, 56);
            this.lblSlurryWash.Name = "lblSlurryWash";
            this.lblSlurryWash.RightText = "m³";
            this.lblSlurryWash.Size = new System.Drawing.Size(200, 23);
            this.lblSlurryWash.TabIndex = 653;
            // lblSlurryRain
            this.lblSlurryRain.Location = new System.Drawing.Point(128, 32);
            this.lblSlurryRain.Name = "lblSlurryRain";
            this.lblSlurryRain.RightText = "m³";
            this.lblSlurryRain.Size = new System.Drawing.Size(200, 23);
            this.lblSlurryRain.TabIndex = 652;
            // lblSlurryProduced
            this.lblSlurryProduced.Location = new System.Drawing.Point(128, 8);
            this.lblSlurryProduced.Name = "lblSlurryProduced";
            this.lblSlurryProduced.RightText = "m³";
            this.lblSlurryProduced.Size = new System.Drawing.Size(200, 23);
            this.lblSlurryProduced.TabIndex = 651;
            // ultraLabel6
            this.ultraLabel6.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 643;
            this.ultraLabel6.Text = "Washwater:";
            // ultraLabel7
            this.ultraLabel7.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 587;
            this.ultraLabel7.Text = "Slurry:";
            // ultraLabel8
            this.ultraLabel8.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 587;
            this.ultraLabel8.Text = "Rainwater:";
            // dialogSectionHeader4
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 661;
            this.dialogSectionHeader4.Title = "Storage Requirement";
            // pnlRain
            // pnlRain.ClientArea
            this.pnlRain.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlRain.ClientArea.Controls.Add(this.pnlWashWaterPigs);
            this.pnlRain.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlRain.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlRain.ClientArea.Controls.Add(this.pnlRainWaterPigs);
            this.pnlRain.ClientArea.Controls.Add(this.pnlRainArea);
            this.pnlRain.ClientArea.Controls.Add(this.pnlRainfall);
            this.pnlRain.Location = new System.Drawing.Point(0, 48);
            this.pnlRain.Name = "pnlRain";
            this.pnlRain.Size = new System.Drawing.Size(368, 416);
            this.pnlRain.StyleSetName = "DialogPanel";
            this.pnlRain.TabIndex = 675;
            this.pnlRain.Tag = "1";
            this.pnlRain.Visible = false;
            // ultraFormattedLinkLabel1
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 256);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 16);
            this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            this.ultraFormattedLinkLabel1.TabIndex = 673;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-s" +
    "tyle:italic; font-size:8pt;\">Cubic metres per month</span></p>";
            // pnlWashWaterPigs
            // pnlWashWaterPigs.ClientArea
            this.pnlWashWaterPigs.ClientArea.Controls.Add(this.numWashPigs);
            this.pnlWashWaterPigs.ClientArea.Controls.Add(this.ultraLabel48);
            this.pnlWashWaterPigs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWashWaterPigs.Location = new System.Drawing.Point(0, 232);
            this.pnlWashWaterPigs.Name = "pnlWashWaterPigs";
            this.pnlWashWaterPigs.Size = new System.Drawing.Size(368, 24);
            this.pnlWashWaterPigs.TabIndex = 669;
            // numWashPigs
            this.numWashPigs.Location = new System.Drawing.Point(128, 0);
            this.numWashPigs.Name = "numWashPigs";
            this.numWashPigs.RightText = "m³";
            this.numWashPigs.Size = new System.Drawing.Size(200, 23);
            this.numWashPigs.TabIndex = 2;
            this.numWashPigs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // ultraLabel48
            this.ultraLabel48.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel48.StyleSetName = "OptionalLabel";
            this.ultraLabel48.TabIndex = 621;
            this.ultraLabel48.Text = "Pigs:";
            // ultraPanel4
            // ultraPanel4.ClientArea
            this.ultraPanel4.ClientArea.Controls.Add(this.picInfoWash);
            this.ultraPanel4.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel49);
            this.ultraPanel4.ClientArea.Controls.Add(this.numWashLivestock);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 176);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 56);
            this.ultraPanel4.TabIndex = 3;
            // picInfoWash
            this.picInfoWash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.Cursor = System.Windows.Forms.Cursors.Help;
            this.picInfoWash.Appearance = appearance20;
            this.picInfoWash.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfoWash.Location = new System.Drawing.Point(344, 1);
            this.picInfoWash.Name = "picInfoWash";
            this.picInfoWash.Size = new System.Drawing.Size(24, 22);
            this.picInfoWash.StyleSetName = "PanelHeader";
            this.picInfoWash.TabIndex = 667;
            ultraToolTipInfo4.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo4.ToolTipTextFormatted");
            InfoToolTipManager.SetUltraToolTip(this.picInfoWash, ultraToolTipInfo4);
            // dialogSectionHeader8
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader8.TabIndex = 666;
            this.dialogSectionHeader8.Title = "Wash water && liquids draining into your slurry stores";
            // ultraLabel49
            this.ultraLabel49.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel49.StyleSetName = "OptionalLabel";
            this.ultraLabel49.TabIndex = 619;
            this.ultraLabel49.Text = "Livestock:";
            // numWashLivestock
            this.numWashLivestock.Location = new System.Drawing.Point(128, 32);
            this.numWashLivestock.Name = "numWashLivestock";
            this.numWashLivestock.RightText = "m³";
            this.numWashLivestock.Size = new System.Drawing.Size(200, 23);
            this.numWashLivestock.TabIndex = 1;
            this.numWashLivestock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // ultraPanel2
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 168);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 8);
            this.ultraPanel2.TabIndex = 671;
            // pnlRainWaterPigs
            // pnlRainWaterPigs.ClientArea
            this.pnlRainWaterPigs.ClientArea.Controls.Add(this.numRainPigsArea);
            this.pnlRainWaterPigs.ClientArea.Controls.Add(this.ultraLabel47);
            this.pnlRainWaterPigs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRainWaterPigs.Location = new System.Drawing.Point(0, 144);
            this.pnlRainWaterPigs.Name = "pnlRainWaterPigs";
            this.pnlRainWaterPigs.Size = new System.Drawing.Size(368, 24);
            this.pnlRainWaterPigs.TabIndex = 670;
            // numRainPigsArea
            this.numRainPigsArea.Location = new System.Drawing.Point(128, 0);
            this.numRainPigsArea.Name = "numRainPigsArea";
            this.numRainPigsArea.RightText = "m²";
            this.numRainPigsArea.Size = new System.Drawing.Size(200, 23);
            this.numRainPigsArea.TabIndex = 2;
            this.numRainPigsArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // ultraLabel47
            this.ultraLabel47.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel47.StyleSetName = "OptionalLabel";
            this.ultraLabel47.TabIndex = 617;
            this.ultraLabel47.Text = "Pigs:";
            // pnlRainArea
            // pnlRainArea.ClientArea
            this.pnlRainArea.ClientArea.Controls.Add(this.picInfoRain);
            this.pnlRainArea.ClientArea.Controls.Add(this.dialogSectionHeader15);
            this.pnlRainArea.ClientArea.Controls.Add(this.ultraLabel29);
            this.pnlRainArea.ClientArea.Controls.Add(this.numRainLivestockArea);
            this.pnlRainArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRainArea.Location = new System.Drawing.Point(0, 88);
            this.pnlRainArea.Name = "pnlRainArea";
            this.pnlRainArea.Size = new System.Drawing.Size(368, 56);
            this.pnlRainArea.TabIndex = 2;
            // picInfoRain
            this.picInfoRain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.Cursor = System.Windows.Forms.Cursors.Help;
            this.picInfoRain.Appearance = appearance10;
            this.picInfoRain.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfoRain.Location = new System.Drawing.Point(344, 1);
            this.picInfoRain.Name = "picInfoRain";
            this.picInfoRain.Size = new System.Drawing.Size(24, 22);
            this.picInfoRain.StyleSetName = "PanelHeader";
            this.picInfoRain.TabIndex = 618;
            ultraToolTipInfo5.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo5.ToolTipTextFormatted");
            InfoToolTipManager.SetUltraToolTip(this.picInfoRain, ultraToolTipInfo5);
            // dialogSectionHeader15
            this.dialogSectionHeader15.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader15.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader15.Name = "dialogSectionHeader15";
            this.dialogSectionHeader15.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader15.TabIndex = 665;
            this.dialogSectionHeader15.Title = "Area of slurry stores plus concrete surface areas";
            // ultraLabel29
            this.ultraLabel29.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel29.StyleSetName = "OptionalLabel";
            this.ultraLabel29.TabIndex = 608;
            this.ultraLabel29.Text = "Livestock:";
            // numRainLivestockArea
            this.numRainLivestockArea.Location = new System.Drawing.Point(128, 32);
            this.numRainLivestockArea.Name = "numRainLivestockArea";
            this.numRainLivestockArea.RightText = "m²";
            this.numRainLivestockArea.Size = new System.Drawing.Size(200, 23);
            this.numRainLivestockArea.TabIndex = 1;
            this.numRainLivestockArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // pnlRainfall
            // pnlRainfall.ClientArea
            this.pnlRainfall.ClientArea.Controls.Add(this.btnFindRainfall);
            this.pnlRainfall.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallOct);
            this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallMar);
            this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallNov);
            this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallFeb);
            this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallDec);
            this.pnlRainfall.ClientArea.Controls.Add(this.numRainfallJan);
            this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel58);
            this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel59);
            this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel56);
            this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel57);
            this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel55);
            this.pnlRainfall.ClientArea.Controls.Add(this.ultraLabel54);
            this.pnlRainfall.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRainfall.Location = new System.Drawing.Point(0, 0);
            this.pnlRainfall.Name = "pnlRainfall";
            this.pnlRainfall.Size = new System.Drawing.Size(368, 88);
            this.pnlRainfall.TabIndex = 1;
            // btnFindRainfall
            this.btnFindRainfall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindRainfall.Location = new System.Drawing.Point(344, 0);
            this.btnFindRainfall.Name = "btnFindRainfall";
            this.btnFindRainfall.Size = new System.Drawing.Size(24, 24);
            this.btnFindRainfall.TabIndex = 606;
            ultraToolTipInfo1.ToolTipText = "Find Rainfall";
            ToolTipController.SetUltraToolTip(this.btnFindRainfall, ultraToolTipInfo1);
            this.btnFindRainfall.Click += new System.EventHandler(this.btnFindRainfall_Click);
            // dialogSectionHeader1
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 665;
            this.dialogSectionHeader1.Title = "Rainfall";
            // numRainfallOct
            appearance67.TextHAlignAsString = "Center";
            this.numRainfallOct.Appearance = appearance67;
            this.numRainfallOct.AutoSize = false;
            this.numRainfallOct.Location = new System.Drawing.Point(8, 56);
            this.numRainfallOct.Name = "numRainfallOct";
            this.numRainfallOct.Size = new System.Drawing.Size(57, 24);
            this.numRainfallOct.StyleSetName = "Custom";
            this.numRainfallOct.TabIndex = 1;
            this.numRainfallOct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // numRainfallMar
            appearance68.TextHAlignAsString = "Center";
            this.numRainfallMar.Appearance = appearance68;
            this.numRainfallMar.AutoSize = false;
            this.numRainfallMar.Location = new System.Drawing.Point(288, 56);
            this.numRainfallMar.Name = "numRainfallMar";
            this.numRainfallMar.Size = new System.Drawing.Size(57, 24);
            this.numRainfallMar.StyleSetName = "Custom";
            this.numRainfallMar.TabIndex = 6;
            this.numRainfallMar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // numRainfallNov
            appearance69.TextHAlignAsString = "Center";
            this.numRainfallNov.Appearance = appearance69;
            this.numRainfallNov.AutoSize = false;
            this.numRainfallNov.Location = new System.Drawing.Point(64, 56);
            this.numRainfallNov.Name = "numRainfallNov";
            this.numRainfallNov.Size = new System.Drawing.Size(57, 24);
            this.numRainfallNov.StyleSetName = "Custom";
            this.numRainfallNov.TabIndex = 2;
            this.numRainfallNov.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // numRainfallFeb
            appearance70.TextHAlignAsString = "Center";
            this.numRainfallFeb.Appearance = appearance70;
            this.numRainfallFeb.AutoSize = false;
            this.numRainfallFeb.Location = new System.Drawing.Point(232, 56);
            this.numRainfallFeb.Name = "numRainfallFeb";
            this.numRainfallFeb.Size = new System.Drawing.Size(57, 24);
            this.numRainfallFeb.StyleSetName = "Custom";
            this.numRainfallFeb.TabIndex = 5;
            this.numRainfallFeb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // numRainfallDec
            appearance71.TextHAlignAsString = "Center";
            this.numRainfallDec.Appearance = appearance71;
            this.numRainfallDec.AutoSize = false;
            this.numRainfallDec.Location = new System.Drawing.Point(120, 56);
            this.numRainfallDec.Name = "numRainfallDec";
            this.numRainfallDec.Size = new System.Drawing.Size(57, 24);
            this.numRainfallDec.StyleSetName = "Custom";
            this.numRainfallDec.TabIndex = 3;
            this.numRainfallDec.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // numRainfallJan
            appearance72.TextHAlignAsString = "Center";
            this.numRainfallJan.Appearance = appearance72;
            this.numRainfallJan.AutoSize = false;
            this.numRainfallJan.Location = new System.Drawing.Point(176, 56);
            this.numRainfallJan.Name = "numRainfallJan";
            this.numRainfallJan.Size = new System.Drawing.Size(57, 24);
            this.numRainfallJan.StyleSetName = "Custom";
            this.numRainfallJan.TabIndex = 4;
            this.numRainfallJan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // ultraLabel58
            appearance73.TextHAlignAsString = "Center";
            appearance73.TextVAlignAsString = "Middle";
            this.ultraLabel58.Appearance = appearance73;
            this.ultraLabel58.Location = new System.Drawing.Point(288, 32);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(57, 25);
            this.ultraLabel58.StyleSetName = "DarkestCustom";
            this.ultraLabel58.TabIndex = 670;
            this.ultraLabel58.Text = "Mar*";
            // ultraLabel59
            appearance74.TextHAlignAsString = "Center";
            appearance74.TextVAlignAsString = "Middle";
            this.ultraLabel59.Appearance = appearance74;
            this.ultraLabel59.Location = new System.Drawing.Point(232, 32);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(57, 25);
            this.ultraLabel59.StyleSetName = "DarkestCustom";
            this.ultraLabel59.TabIndex = 669;
            this.ultraLabel59.Text = "Feb";
            // ultraLabel56
            appearance75.TextHAlignAsString = "Center";
            appearance75.TextVAlignAsString = "Middle";
            this.ultraLabel56.Appearance = appearance75;
            this.ultraLabel56.Location = new System.Drawing.Point(176, 32);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new System.Drawing.Size(57, 25);
            this.ultraLabel56.StyleSetName = "DarkestCustom";
            this.ultraLabel56.TabIndex = 668;
            this.ultraLabel56.Text = "Jan";
            // ultraLabel57
            appearance76.TextHAlignAsString = "Center";
            appearance76.TextVAlignAsString = "Middle";
            this.ultraLabel57.Appearance = appearance76;
            this.ultraLabel57.Location = new System.Drawing.Point(120, 32);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(57, 25);
            this.ultraLabel57.StyleSetName = "DarkestCustom";
            this.ultraLabel57.TabIndex = 667;
            this.ultraLabel57.Text = "Dec";
            // ultraLabel55
            appearance77.TextHAlignAsString = "Center";
            appearance77.TextVAlignAsString = "Middle";
            this.ultraLabel55.Appearance = appearance77;
            this.ultraLabel55.Location = new System.Drawing.Point(64, 32);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(57, 25);
            this.ultraLabel55.StyleSetName = "DarkestCustom";
            this.ultraLabel55.TabIndex = 666;
            this.ultraLabel55.Text = "Nov";
            // ultraLabel54
            appearance78.TextHAlignAsString = "Center";
            appearance78.TextVAlignAsString = "Middle";
            this.ultraLabel54.Appearance = appearance78;
            this.ultraLabel54.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(57, 25);
            this.ultraLabel54.StyleSetName = "DarkestCustom";
            this.ultraLabel54.TabIndex = 628;
            this.ultraLabel54.Text = "Oct";
            // ultraLabel22
            this.ultraLabel22.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel22.Location = new System.Drawing.Point(1, 56);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(1, 360);
            this.ultraLabel22.StyleSetName = "CustomControlDivider";
            this.ultraLabel22.TabIndex = 654;
            // ultraLabel28
            this.ultraLabel28.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel28.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(1, 360);
            this.ultraLabel28.StyleSetName = "CustomControlDivider";
            this.ultraLabel28.TabIndex = 651;
            // pnlReductions
            // pnlReductions.ClientArea
            this.pnlReductions.ClientArea.Controls.Add(this.ultraLabel22);
            this.pnlReductions.ClientArea.Controls.Add(this.ultraLabel28);
            this.pnlReductions.ClientArea.Controls.Add(this.gridReductions);
            this.pnlReductions.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlReductions.ClientArea.Controls.Add(this.dialogSectionHeader10);
            this.pnlReductions.Location = new System.Drawing.Point(0, 48);
            this.pnlReductions.Name = "pnlReductions";
            this.pnlReductions.Size = new System.Drawing.Size(368, 416);
            this.pnlReductions.StyleSetName = "DialogPanel";
            this.pnlReductions.TabIndex = 676;
            this.pnlReductions.Tag = "1";
            this.pnlReductions.Visible = false;
            // gridReductions
            this.gridReductions.CalcManager = this.GridCalcManager;
            this.gridReductions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance82.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance82.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance82.BorderColor = System.Drawing.SystemColors.Window;
            this.gridReductions.DisplayLayout.GroupByBox.Appearance = appearance82;
            appearance79.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReductions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance79;
            this.gridReductions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance80.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance80.BackColor2 = System.Drawing.SystemColors.Control;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance80.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridReductions.DisplayLayout.GroupByBox.PromptAppearance = appearance80;
            this.gridReductions.DisplayLayout.MaxColScrollRegions = 1;
            this.gridReductions.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridReductions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridReductions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridReductions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridReductions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridReductions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridReductions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReductions.LayoutName = null;
            this.gridReductions.Location = new System.Drawing.Point(0, 56);
            this.gridReductions.Name = "gridReductions";
            this.gridReductions.CyvirenLayout = null;
            this.gridReductions.Size = new System.Drawing.Size(368, 360);
            this.gridReductions.TabIndex = 650;
            this.gridReductions.Text = "grid1";
            this.gridReductions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridReductions_InitializeLayout);
            this.gridReductions.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridReductions_ClickCell);
            // ultraPanel5
            // ultraPanel5.ClientArea
            this.ultraPanel5.ClientArea.Controls.Add(this.btnPopulateReduction);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnClearReduction);
            this.ultraPanel5.ClientArea.Controls.Add(this.btnAddReduction);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel5.TabIndex = 2;
            // btnPopulateReduction
            appearance81.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance81.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPopulateReduction.Appearance = appearance81;
            this.btnPopulateReduction.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPopulateReduction.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPopulateReduction.Location = new System.Drawing.Point(32, 0);
            this.btnPopulateReduction.Name = "btnPopulateReduction";
            this.btnPopulateReduction.RightLine = true;
            this.btnPopulateReduction.Size = new System.Drawing.Size(32, 32);
            this.btnPopulateReduction.StyleSetName = "Toolbar";
            this.btnPopulateReduction.TabIndex = 6;
            ultraToolTipInfo2.ToolTipText = "Populate From Previous Year";
            ToolTipController.SetUltraToolTip(this.btnPopulateReduction, ultraToolTipInfo2);
            this.btnPopulateReduction.Click += new System.EventHandler(this.btnPopulateReduction_Click);
            // btnClearReduction
            appearance83.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance83.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearReduction.Appearance = appearance83;
            this.btnClearReduction.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearReduction.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearReduction.LeftLine = true;
            this.btnClearReduction.Location = new System.Drawing.Point(336, 0);
            this.btnClearReduction.Name = "btnClearReduction";
            this.btnClearReduction.Size = new System.Drawing.Size(32, 32);
            this.btnClearReduction.StyleSetName = "Toolbar";
            this.btnClearReduction.TabIndex = 5;
            this.btnClearReduction.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Clear Revisions";
            ToolTipController.SetUltraToolTip(this.btnClearReduction, ultraToolTipInfo3);
            this.btnClearReduction.Click += new System.EventHandler(this.btnClearReduction_Click);
            // btnAddReduction
            appearance84.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance84.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddReduction.Appearance = appearance84;
            this.btnAddReduction.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddReduction.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddReduction.Location = new System.Drawing.Point(0, 0);
            this.btnAddReduction.Name = "btnAddReduction";
            this.btnAddReduction.RightLine = true;
            this.btnAddReduction.Size = new System.Drawing.Size(32, 32);
            this.btnAddReduction.StyleSetName = "Toolbar";
            this.btnAddReduction.TabIndex = 2;
            ultraToolTipInfo7.ToolTipText = "Add Revision";
            ToolTipController.SetUltraToolTip(this.btnAddReduction, ultraToolTipInfo7);
            this.btnAddReduction.Click += new System.EventHandler(this.btnAddReduction_Click);
            // dialogSectionHeader10
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader10.TabIndex = 647;
            this.dialogSectionHeader10.Title = "Enter reductions";
            // pnlVessels
            // pnlVessels.ClientArea
            this.pnlVessels.ClientArea.Controls.Add(this.ultraLabel13);
            this.pnlVessels.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlVessels.ClientArea.Controls.Add(this.gridVessels);
            this.pnlVessels.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlVessels.ClientArea.Controls.Add(this.dialogSectionHeader12);
            this.pnlVessels.Location = new System.Drawing.Point(0, 48);
            this.pnlVessels.Name = "pnlVessels";
            this.pnlVessels.Size = new System.Drawing.Size(368, 416);
            this.pnlVessels.StyleSetName = "DialogPanel";
            this.pnlVessels.TabIndex = 677;
            this.pnlVessels.Tag = "1";
            this.pnlVessels.Visible = false;
            // ultraLabel13
            this.ultraLabel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel13.Location = new System.Drawing.Point(1, 56);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(1, 360);
            this.ultraLabel13.StyleSetName = "CustomControlDivider";
            this.ultraLabel13.TabIndex = 654;
            // ultraLabel14
            this.ultraLabel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel14.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(1, 360);
            this.ultraLabel14.StyleSetName = "CustomControlDivider";
            this.ultraLabel14.TabIndex = 651;
            // gridVessels
            this.gridVessels.CalcManager = this.GridCalcManager;
            this.gridVessels.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance98.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance98.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance98.BorderColor = System.Drawing.SystemColors.Window;
            this.gridVessels.DisplayLayout.GroupByBox.Appearance = appearance98;
            appearance102.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridVessels.DisplayLayout.GroupByBox.BandLabelAppearance = appearance102;
            this.gridVessels.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance103.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance103.BackColor2 = System.Drawing.SystemColors.Control;
            appearance103.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance103.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridVessels.DisplayLayout.GroupByBox.PromptAppearance = appearance103;
            this.gridVessels.DisplayLayout.MaxColScrollRegions = 1;
            this.gridVessels.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridVessels.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridVessels.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridVessels.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridVessels.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridVessels.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridVessels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVessels.LayoutName = null;
            this.gridVessels.Location = new System.Drawing.Point(0, 56);
            this.gridVessels.Name = "gridVessels";
            this.gridVessels.CyvirenLayout = null;
            this.gridVessels.Size = new System.Drawing.Size(368, 360);
            this.gridVessels.TabIndex = 650;
            this.gridVessels.Text = "grid2";
            this.gridVessels.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridVessels_InitializeLayout);
            this.gridVessels.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridVessels_ClickCell);
            // ultraPanel7
            // ultraPanel7.ClientArea
            this.ultraPanel7.ClientArea.Controls.Add(this.btnPopulateVessel);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnClearVessel);
            this.ultraPanel7.ClientArea.Controls.Add(this.btnAddVessel);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel7.StyleSetName = "Toolbar";
            this.ultraPanel7.TabIndex = 2;
            // btnPopulateVessel
            appearance104.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance104.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPopulateVessel.Appearance = appearance104;
            this.btnPopulateVessel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPopulateVessel.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPopulateVessel.Location = new System.Drawing.Point(32, 0);
            this.btnPopulateVessel.Name = "btnPopulateVessel";
            this.btnPopulateVessel.RightLine = true;
            this.btnPopulateVessel.Size = new System.Drawing.Size(32, 32);
            this.btnPopulateVessel.StyleSetName = "Toolbar";
            this.btnPopulateVessel.TabIndex = 7;
            ultraToolTipInfo8.ToolTipText = "Populate From Previous Year";
            ToolTipController.SetUltraToolTip(this.btnPopulateVessel, ultraToolTipInfo8);
            this.btnPopulateVessel.Click += new System.EventHandler(this.btnPopulateVessel_Click);
            // btnClearVessel
            appearance105.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance105.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearVessel.Appearance = appearance105;
            this.btnClearVessel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearVessel.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearVessel.LeftLine = true;
            this.btnClearVessel.Location = new System.Drawing.Point(336, 0);
            this.btnClearVessel.Name = "btnClearVessel";
            this.btnClearVessel.Size = new System.Drawing.Size(32, 32);
            this.btnClearVessel.StyleSetName = "Toolbar";
            this.btnClearVessel.TabIndex = 5;
            this.btnClearVessel.TabStop = false;
            ultraToolTipInfo9.ToolTipText = "Clear Stores";
            ToolTipController.SetUltraToolTip(this.btnClearVessel, ultraToolTipInfo9);
            this.btnClearVessel.Click += new System.EventHandler(this.btnClearVessel_Click);
            // btnAddVessel
            appearance106.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance106.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddVessel.Appearance = appearance106;
            this.btnAddVessel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddVessel.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddVessel.Location = new System.Drawing.Point(0, 0);
            this.btnAddVessel.Name = "btnAddVessel";
            this.btnAddVessel.RightLine = true;
            this.btnAddVessel.Size = new System.Drawing.Size(32, 32);
            this.btnAddVessel.StyleSetName = "Toolbar";
            this.btnAddVessel.TabIndex = 1;
            ultraToolTipInfo11.ToolTipText = "Add Store";
            ToolTipController.SetUltraToolTip(this.btnAddVessel, ultraToolTipInfo11);
            this.btnAddVessel.Click += new System.EventHandler(this.btnAddVeseel_Click);
            // dialogSectionHeader12
            this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader12.Name = "dialogSectionHeader12";
            this.dialogSectionHeader12.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader12.TabIndex = 647;
            this.dialogSectionHeader12.Title = "Enter storage facilities";
            // pnlLivestock
            // pnlLivestock.ClientArea
            this.pnlLivestock.ClientArea.Controls.Add(this.gridLivestock);
            this.pnlLivestock.ClientArea.Controls.Add(this.ultraPanel9);
            this.pnlLivestock.ClientArea.Controls.Add(this.hdrLivestock);
            this.pnlLivestock.Location = new System.Drawing.Point(0, 48);
            this.pnlLivestock.Name = "pnlLivestock";
            this.pnlLivestock.Size = new System.Drawing.Size(368, 416);
            this.pnlLivestock.StyleSetName = "DialogPanel";
            this.pnlLivestock.TabIndex = 678;
            this.pnlLivestock.Tag = "1";
            this.pnlLivestock.Visible = false;
            // gridLivestock
            this.gridLivestock.CalcManager = this.GridCalcManager;
            this.gridLivestock.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance111.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance111.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance111.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance111.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLivestock.DisplayLayout.GroupByBox.Appearance = appearance111;
            appearance112.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLivestock.DisplayLayout.GroupByBox.BandLabelAppearance = appearance112;
            this.gridLivestock.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance113.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance113.BackColor2 = System.Drawing.SystemColors.Control;
            appearance113.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance113.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLivestock.DisplayLayout.GroupByBox.PromptAppearance = appearance113;
            this.gridLivestock.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLivestock.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridLivestock.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridLivestock.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridLivestock.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLivestock.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLivestock.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLivestock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLivestock.LayoutName = null;
            this.gridLivestock.Location = new System.Drawing.Point(0, 56);
            this.gridLivestock.Name = "gridLivestock";
            this.gridLivestock.CyvirenLayout = null;
            this.gridLivestock.Size = new System.Drawing.Size(368, 360);
            this.gridLivestock.TabIndex = 650;
            this.gridLivestock.Text = "grid1";
            this.gridLivestock.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLivestock_InitializeLayout);
            // ultraPanel9
            // ultraPanel9.ClientArea
            this.ultraPanel9.ClientArea.Controls.Add(this.btnClearLivestock);
            this.ultraPanel9.ClientArea.Controls.Add(this.btnPopulateLivestock);
            this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel52);
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel9.StyleSetName = "Toolbar";
            this.ultraPanel9.TabIndex = 656;
            // btnClearLivestock
            appearance114.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance114.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClearLivestock.Appearance = appearance114;
            this.btnClearLivestock.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearLivestock.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClearLivestock.LeftLine = true;
            this.btnClearLivestock.Location = new System.Drawing.Point(336, 0);
            this.btnClearLivestock.Name = "btnClearLivestock";
            this.btnClearLivestock.Size = new System.Drawing.Size(32, 31);
            this.btnClearLivestock.StyleSetName = "Toolbar";
            this.btnClearLivestock.TabIndex = 2;
            this.btnClearLivestock.TabStop = false;
            ultraToolTipInfo13.ToolTipText = "Clear Livestock";
            ToolTipController.SetUltraToolTip(this.btnClearLivestock, ultraToolTipInfo13);
            this.btnClearLivestock.Click += new System.EventHandler(this.btnClearLivestock_Click);
            // btnPopulateLivestock
            appearance115.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance115.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPopulateLivestock.Appearance = appearance115;
            this.btnPopulateLivestock.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPopulateLivestock.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPopulateLivestock.Location = new System.Drawing.Point(0, 0);
            this.btnPopulateLivestock.Name = "btnPopulateLivestock";
            this.btnPopulateLivestock.RightLine = true;
            this.btnPopulateLivestock.Size = new System.Drawing.Size(32, 31);
            this.btnPopulateLivestock.StyleSetName = "Toolbar";
            this.btnPopulateLivestock.TabIndex = 0;
            ultraToolTipInfo12.ToolTipText = "Populate From Previous Year";
            ToolTipController.SetUltraToolTip(this.btnPopulateLivestock, ultraToolTipInfo12);
            this.btnPopulateLivestock.Click += new System.EventHandler(this.btnPopulateLivestock_Click);
            // ultraLabel52
            this.ultraLabel52.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel52.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel52.StyleSetName = "CustomControlDivider";
            this.ultraLabel52.TabIndex = 651;
            // hdrLivestock
            this.hdrLivestock.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrLivestock.Location = new System.Drawing.Point(0, 0);
            this.hdrLivestock.Name = "hdrLivestock";
            this.hdrLivestock.Size = new System.Drawing.Size(368, 24);
            this.hdrLivestock.TabIndex = 647;
            this.hdrLivestock.Title = "Enter cattle details";
            // pnlNotes
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 1;
            this.pnlNotes.Visible = false;
            // frmAddStorage
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlNotes);
            this.Controls.Add(this.pnlReductions);
            this.Controls.Add(this.pnlRain);
            this.Controls.Add(this.pnlLivestock);
            this.Controls.Add(this.pnlVessels);
            this.Name = "frmAddStorage";
            this.Text = "Add Manure Storage Calculation";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlVessels, 0);
            this.Controls.SetChildIndex(this.pnlLivestock, 0);
            this.Controls.SetChildIndex(this.pnlRain, 0);
            this.Controls.SetChildIndex(this.pnlReductions, 0);
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlLivestockTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLivestockOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPigs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRedutions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddStorageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCalcManager)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlSummaryResult.ClientArea.ResumeLayout(false);
            this.pnlSummaryResult.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlResultReductions.ResumeLayout(false);
            this.pnlResultFarmyard.ResumeLayout(false);
            this.pnlResultPoultry.ResumeLayout(false);
            this.pnlResultSlurry.ClientArea.ResumeLayout(false);
            this.pnlResultSlurry.ResumeLayout(false);
            this.pnlRain.ClientArea.ResumeLayout(false);
            this.pnlRain.ResumeLayout(false);
            this.pnlWashWaterPigs.ClientArea.ResumeLayout(false);
            this.pnlWashWaterPigs.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.pnlRainWaterPigs.ClientArea.ResumeLayout(false);
            this.pnlRainWaterPigs.ResumeLayout(false);
            this.pnlRainArea.ClientArea.ResumeLayout(false);
            this.pnlRainArea.ResumeLayout(false);
            this.pnlRainfall.ClientArea.ResumeLayout(false);
            this.pnlRainfall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallOct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallMar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallNov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallFeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRainfallJan)).EndInit();
            this.pnlReductions.ClientArea.ResumeLayout(false);
            this.pnlReductions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReductions)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.pnlVessels.ClientArea.ResumeLayout(false);
            this.pnlVessels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVessels)).EndInit();
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.pnlLivestock.ClientArea.ResumeLayout(false);
            this.pnlLivestock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLivestock)).EndInit();
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
