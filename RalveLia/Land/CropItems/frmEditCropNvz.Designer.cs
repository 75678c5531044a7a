using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;

namespace RalveLia.Land.CropItems
{
    partial class frmEditCropNvz
    {
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find SNS and Nitrogen requirement", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find SNS and Nitrogen requirement", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton editorButton7 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton editorButton8 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label2 = new System.Windows.Forms.Label();
            this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ddSnsMethod = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.numNitrogenReq = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblSnsMethod = new Infragistics.Win.Misc.UltraLabel();
            this.lblNitrogenReq = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSnsGrass = new Infragistics.Win.Misc.UltraPanel();
            this.btnSns2 = new ValraLin.Controls.Buttons.FindButton();
            this.ddSnsGrass = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblSnsGrass = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSnsCrop = new Infragistics.Win.Misc.UltraPanel();
            this.btnSns = new ValraLin.Controls.Buttons.FindButton();
            this.numSns = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblSnsCrop = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblPreviousCrop = new Infragistics.Win.Misc.UltraLabel();
            this.ddPreviousCrop = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNvzAction = new Infragistics.Win.Misc.UltraPanel();
            this.lblNvzNoAction = new System.Windows.Forms.Label();
            this.pnlActualYieldAction = new Infragistics.Win.Misc.UltraPanel();
            this.numActualYield = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPaperSludgeAction = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.chkNoFertiliserAction = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPaperSludgeAction = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlExpectedYieldAction = new Infragistics.Win.Misc.UltraPanel();
            this.numYieldAction = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrassCutsAction = new Infragistics.Win.Misc.UltraPanel();
            this.numGrassCutsAction = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMillingWheatAction = new Infragistics.Win.Misc.UltraPanel();
            this.chkMillingWheatAction = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPlantingDateAction = new Infragistics.Win.Misc.UltraPanel();
            this.dtpPlantedAction = new ValraLin.Controls.Editors.DateEditor();
            this.lblPlantingAction = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.lblNvzSplitter = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNvzPlan = new Infragistics.Win.Misc.UltraPanel();
            this.pnlPaperSludgePlan = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.chkNoFertiliserPlan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPaperSludgePlan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlExpectedYieldPlan = new Infragistics.Win.Misc.UltraPanel();
            this.numYieldPlan = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGrassCutsPlan = new Infragistics.Win.Misc.UltraPanel();
            this.numGrassCutsPlan = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblGrassCuts = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMillingWheatPlan = new Infragistics.Win.Misc.UltraPanel();
            this.chkMillingWheatPlan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPlantingDatePlan = new Infragistics.Win.Misc.UltraPanel();
            this.dtpPlantedPlan = new ValraLin.Controls.Editors.DateEditor();
            this.lblPlantingPlan = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridFert = new ValraLin.Grid.PhsGrid();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFertArea9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserTotalCostHa = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserTotalCost = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserOperationCostHa = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserOperationCost = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserProductCostHa = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserProductCost = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader11 = new ValraLin.Controls.DialogSectionHeader();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSulfurUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSulfurKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMagnesiumUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMagnesiumKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel12 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalciumUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCalciumKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader14 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNpk = new System.Windows.Forms.Panel();
            this.btnFertNutrientSettings = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraPanel13 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPotashUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPotashKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader15 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel14 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPhosphorousUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPhosphorousKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader16 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel16 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertArea1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNitrogenUnits = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertUnits1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNitrogenKg = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader20 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlCropPlan = new Infragistics.Win.Misc.UltraPanel();
            this.numAreaPlan = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblAreaPlan = new Infragistics.Win.Misc.UltraLabel();
            this.ddCropVarietyPlan = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCropTypePlan = new Infragistics.Win.Misc.UltraLabel();
            this.ddCropTypePlan = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlGrassManagement = new Infragistics.Win.Misc.UltraPanel();
            this.ddGrassManagement = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblGrassManagement = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCroppingYear = new Infragistics.Win.Misc.UltraPanel();
            this.lblCroppingYear = new Infragistics.Win.Misc.UltraLabel();
            this.numCroppingYear = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetailsPlan = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.lblBasicSplitter = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetailsAction = new Infragistics.Win.Misc.UltraPanel();
            this.lblSowNote = new Infragistics.Win.Misc.UltraLabel();
            this.lblBasicNoAction = new System.Windows.Forms.Label();
            this.pnlCropAction = new Infragistics.Win.Misc.UltraPanel();
            this.numAreaAction = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblAreaAction = new Infragistics.Win.Misc.UltraLabel();
            this.ddCropVarietyAction = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCropTypeAction = new Infragistics.Win.Misc.UltraLabel();
            this.ddCropTypeAction = new RalveLia.Common.Land.CropTypeItems.CropTypeDropDown();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlGrassManagementDummy = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel15 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsMethod)).BeginInit();
            this.pnlSnsGrass.ClientArea.SuspendLayout();
            this.pnlSnsGrass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsGrass)).BeginInit();
            this.pnlSnsCrop.ClientArea.SuspendLayout();
            this.pnlSnsCrop.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.pnlNvzAction.ClientArea.SuspendLayout();
            this.pnlNvzAction.SuspendLayout();
            this.pnlActualYieldAction.ClientArea.SuspendLayout();
            this.pnlActualYieldAction.SuspendLayout();
            this.pnlPaperSludgeAction.ClientArea.SuspendLayout();
            this.pnlPaperSludgeAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoFertiliserAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaperSludgeAction)).BeginInit();
            this.pnlExpectedYieldAction.ClientArea.SuspendLayout();
            this.pnlExpectedYieldAction.SuspendLayout();
            this.pnlGrassCutsAction.ClientArea.SuspendLayout();
            this.pnlGrassCutsAction.SuspendLayout();
            this.pnlMillingWheatAction.ClientArea.SuspendLayout();
            this.pnlMillingWheatAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMillingWheatAction)).BeginInit();
            this.pnlPlantingDateAction.ClientArea.SuspendLayout();
            this.pnlPlantingDateAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPlantedAction)).BeginInit();
            this.pnlNvzPlan.ClientArea.SuspendLayout();
            this.pnlNvzPlan.SuspendLayout();
            this.pnlPaperSludgePlan.ClientArea.SuspendLayout();
            this.pnlPaperSludgePlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoFertiliserPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaperSludgePlan)).BeginInit();
            this.pnlExpectedYieldPlan.ClientArea.SuspendLayout();
            this.pnlExpectedYieldPlan.SuspendLayout();
            this.pnlGrassCutsPlan.ClientArea.SuspendLayout();
            this.pnlGrassCutsPlan.SuspendLayout();
            this.pnlMillingWheatPlan.ClientArea.SuspendLayout();
            this.pnlMillingWheatPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMillingWheatPlan)).BeginInit();
            this.pnlPlantingDatePlan.ClientArea.SuspendLayout();
            this.pnlPlantingDatePlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPlantedPlan)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFert)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel9.ClientArea.SuspendLayout();
            this.ultraPanel9.SuspendLayout();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.panel10.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            this.ultraPanel12.ClientArea.SuspendLayout();
            this.ultraPanel12.SuspendLayout();
            this.pnlNpk.SuspendLayout();
            this.ultraPanel13.ClientArea.SuspendLayout();
            this.ultraPanel13.SuspendLayout();
            this.ultraPanel14.ClientArea.SuspendLayout();
            this.ultraPanel14.SuspendLayout();
            this.ultraPanel16.ClientArea.SuspendLayout();
            this.ultraPanel16.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlCropPlan.ClientArea.SuspendLayout();
            this.pnlCropPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCropVarietyPlan)).BeginInit();
            this.pnlGrassManagement.ClientArea.SuspendLayout();
            this.pnlGrassManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddGrassManagement)).BeginInit();
            this.pnlCroppingYear.ClientArea.SuspendLayout();
            this.pnlCroppingYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCroppingYear)).BeginInit();
            this.pnlBasicDetailsPlan.ClientArea.SuspendLayout();
            this.pnlBasicDetailsPlan.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.pnlBasicDetailsAction.ClientArea.SuspendLayout();
            this.pnlBasicDetailsAction.SuspendLayout();
            this.pnlCropAction.ClientArea.SuspendLayout();
            this.pnlCropAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCropVarietyAction)).BeginInit();
            this.ultraPanel5.SuspendLayout();
            this.pnlGrassManagementDummy.SuspendLayout();
            this.ultraPanel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(734, 387);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetailsAction);
            this.ultraTabPageControl1.Controls.Add(this.lblBasicSplitter);
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetailsPlan);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(734, 387);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl4);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
            this.tbcTabs.Size = new System.Drawing.Size(738, 414);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab4.Key = "Sns";
            ultraTab4.TabPage = this.ultraTabPageControl5;
            ultraTab4.Text = "SNS";
            ultraTab5.Key = "Nvz";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "NVZ";
            ultraTab6.Key = "Fertiliser";
            ultraTab6.TabPage = this.ultraTabPageControl4;
            ultraTab6.Text = "Fertiliser";
            ultraTab7.Key = "Notes";
            ultraTab7.TabPage = this.ultraTabPageControl2;
            ultraTab7.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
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
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.label2);
            this.ultraTabPageControl5.Controls.Add(this.dialogSectionHeader7);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel28);
            this.ultraTabPageControl5.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(734, 387);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(371, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(363, 363);
            this.label2.TabIndex = 725;
            this.label2.Text = "N/A";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dialogSectionHeader7
            // 
            this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(371, 0);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(363, 24);
            this.dialogSectionHeader7.TabIndex = 670;
            this.dialogSectionHeader7.Title = "";
            this.dialogSectionHeader7.TopLine = false;
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel28.Location = new System.Drawing.Point(370, 0);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(1, 387);
            this.ultraLabel28.StyleSetName = "CustomControlDivider";
            this.ultraLabel28.TabIndex = 669;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlSnsGrass);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlSnsCrop);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(370, 387);
            this.ultraPanel1.TabIndex = 668;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ddSnsMethod);
            this.ultraPanel4.ClientArea.Controls.Add(this.numNitrogenReq);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblSnsMethod);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblNitrogenReq);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 104);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(370, 56);
            this.ultraPanel4.TabIndex = 4;
            // 
            // ddSnsMethod
            // 
            this.ddSnsMethod.AutoSize = false;
            this.ddSnsMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSnsMethod.Key = "RalveLia.Land.SnsMethod";
            this.ddSnsMethod.Location = new System.Drawing.Point(128, 24);
            this.ddSnsMethod.MaxLength = 50;
            this.ddSnsMethod.Name = "ddSnsMethod";
            this.ddSnsMethod.Size = new System.Drawing.Size(200, 23);
            this.ddSnsMethod.TabIndex = 2;
            this.ddSnsMethod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSnsMethod.Validating += new System.ComponentModel.CancelEventHandler(this.ddSnsMethod_Validating);
            // 
            // numNitrogenReq
            // 
            this.numNitrogenReq.Location = new System.Drawing.Point(128, 0);
            this.numNitrogenReq.Name = "numNitrogenReq";
            this.numNitrogenReq.RightText = "kg/ha";
            this.numNitrogenReq.Size = new System.Drawing.Size(200, 23);
            this.numNitrogenReq.TabIndex = 1;
            this.numNitrogenReq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSnsMethod
            // 
            this.lblSnsMethod.Location = new System.Drawing.Point(8, 24);
            this.lblSnsMethod.Name = "lblSnsMethod";
            this.lblSnsMethod.Size = new System.Drawing.Size(112, 23);
            this.lblSnsMethod.StyleSetName = "MandatoryLabel";
            this.lblSnsMethod.TabIndex = 693;
            this.lblSnsMethod.Text = "SNS Method:";
            // 
            // lblNitrogenReq
            // 
            this.lblNitrogenReq.Location = new System.Drawing.Point(8, 0);
            this.lblNitrogenReq.Name = "lblNitrogenReq";
            this.lblNitrogenReq.Size = new System.Drawing.Size(112, 23);
            this.lblNitrogenReq.StyleSetName = "MandatoryLabel";
            this.lblNitrogenReq.TabIndex = 686;
            this.lblNitrogenReq.Text = "N Requirement:";
            // 
            // pnlSnsGrass
            // 
            // 
            // pnlSnsGrass.ClientArea
            // 
            this.pnlSnsGrass.ClientArea.Controls.Add(this.btnSns2);
            this.pnlSnsGrass.ClientArea.Controls.Add(this.ddSnsGrass);
            this.pnlSnsGrass.ClientArea.Controls.Add(this.lblSnsGrass);
            this.pnlSnsGrass.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSnsGrass.Location = new System.Drawing.Point(0, 80);
            this.pnlSnsGrass.Name = "pnlSnsGrass";
            this.pnlSnsGrass.Size = new System.Drawing.Size(370, 24);
            this.pnlSnsGrass.TabIndex = 3;
            this.pnlSnsGrass.Visible = false;
            // 
            // btnSns2
            // 
            this.btnSns2.Location = new System.Drawing.Point(336, 0);
            this.btnSns2.Name = "btnSns2";
            this.btnSns2.Size = new System.Drawing.Size(23, 23);
            this.btnSns2.TabIndex = 690;
            ultraToolTipInfo13.ToolTipText = "Find SNS and Nitrogen requirement";
            this.ToolTipController.SetUltraToolTip(this.btnSns2, ultraToolTipInfo13);
            this.btnSns2.Click += new System.EventHandler(this.btnSns_Click);
            // 
            // ddSnsGrass
            // 
            this.ddSnsGrass.AutoSize = false;
            this.ddSnsGrass.DefaultValue = 0;
            this.ddSnsGrass.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSnsGrass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSnsGrass.Location = new System.Drawing.Point(128, 0);
            this.ddSnsGrass.Name = "ddSnsGrass";
            this.ddSnsGrass.Size = new System.Drawing.Size(200, 23);
            this.ddSnsGrass.TabIndex = 689;
            this.ddSnsGrass.Value = 0;
            this.ddSnsGrass.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSnsGrass.Validating += new System.ComponentModel.CancelEventHandler(this.ddSnsGrass_Validating);
            // 
            // lblSnsGrass
            // 
            this.lblSnsGrass.Location = new System.Drawing.Point(16, 0);
            this.lblSnsGrass.Name = "lblSnsGrass";
            this.lblSnsGrass.Size = new System.Drawing.Size(104, 23);
            this.lblSnsGrass.StyleSetName = "MandatoryLabel";
            this.lblSnsGrass.TabIndex = 588;
            this.lblSnsGrass.Text = "SNS:";
            // 
            // pnlSnsCrop
            // 
            // 
            // pnlSnsCrop.ClientArea
            // 
            this.pnlSnsCrop.ClientArea.Controls.Add(this.btnSns);
            this.pnlSnsCrop.ClientArea.Controls.Add(this.numSns);
            this.pnlSnsCrop.ClientArea.Controls.Add(this.lblSnsCrop);
            this.pnlSnsCrop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSnsCrop.Location = new System.Drawing.Point(0, 56);
            this.pnlSnsCrop.Name = "pnlSnsCrop";
            this.pnlSnsCrop.Size = new System.Drawing.Size(370, 24);
            this.pnlSnsCrop.TabIndex = 2;
            // 
            // btnSns
            // 
            this.btnSns.Location = new System.Drawing.Point(336, 0);
            this.btnSns.Name = "btnSns";
            this.btnSns.Size = new System.Drawing.Size(23, 23);
            this.btnSns.TabIndex = 683;
            ultraToolTipInfo6.ToolTipText = "Find SNS and Nitrogen requirement";
            this.ToolTipController.SetUltraToolTip(this.btnSns, ultraToolTipInfo6);
            this.btnSns.Click += new System.EventHandler(this.btnSns_Click);
            // 
            // numSns
            // 
            this.numSns.Location = new System.Drawing.Point(128, 0);
            this.numSns.Name = "numSns";
            this.numSns.RightText = "kg/ha";
            this.numSns.Size = new System.Drawing.Size(200, 23);
            this.numSns.TabIndex = 1;
            this.numSns.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSnsCrop
            // 
            this.lblSnsCrop.Location = new System.Drawing.Point(16, 0);
            this.lblSnsCrop.Name = "lblSnsCrop";
            this.lblSnsCrop.Size = new System.Drawing.Size(104, 23);
            this.lblSnsCrop.StyleSetName = "MandatoryLabel";
            this.lblSnsCrop.TabIndex = 587;
            this.lblSnsCrop.Text = "SNS:";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblPreviousCrop);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddPreviousCrop);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(370, 32);
            this.ultraPanel2.TabIndex = 1;
            // 
            // lblPreviousCrop
            // 
            this.lblPreviousCrop.Location = new System.Drawing.Point(0, 8);
            this.lblPreviousCrop.Name = "lblPreviousCrop";
            this.lblPreviousCrop.Size = new System.Drawing.Size(120, 23);
            this.lblPreviousCrop.StyleSetName = "MandatoryLabel";
            this.lblPreviousCrop.TabIndex = 587;
            this.lblPreviousCrop.Text = "Previous Use:";
            // 
            // ddPreviousCrop
            // 
            this.ddPreviousCrop.Location = new System.Drawing.Point(128, 8);
            this.ddPreviousCrop.Name = "ddPreviousCrop";
            this.ddPreviousCrop.Size = new System.Drawing.Size(232, 23);
            this.ddPreviousCrop.TabIndex = 2;
            this.ddPreviousCrop.ValueChanged += ddPreviousCrop_ValueChanged;
            this.ddPreviousCrop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddPreviousCrop.Validating += new System.ComponentModel.CancelEventHandler(this.ddPreviousCrop_Validating);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(370, 24);
            this.dialogSectionHeader2.TabIndex = 667;
            this.dialogSectionHeader2.Title = "SNS && Nitrogen Requirement";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNvzAction);
            this.ultraTabPageControl3.Controls.Add(this.lblNvzSplitter);
            this.ultraTabPageControl3.Controls.Add(this.pnlNvzPlan);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(734, 387);
            // 
            // pnlNvzAction
            // 
            // 
            // pnlNvzAction.ClientArea
            // 
            this.pnlNvzAction.ClientArea.Controls.Add(this.lblNvzNoAction);
            this.pnlNvzAction.ClientArea.Controls.Add(this.pnlActualYieldAction);
            this.pnlNvzAction.ClientArea.Controls.Add(this.pnlPaperSludgeAction);
            this.pnlNvzAction.ClientArea.Controls.Add(this.pnlExpectedYieldAction);
            this.pnlNvzAction.ClientArea.Controls.Add(this.pnlGrassCutsAction);
            this.pnlNvzAction.ClientArea.Controls.Add(this.pnlMillingWheatAction);
            this.pnlNvzAction.ClientArea.Controls.Add(this.pnlPlantingDateAction);
            this.pnlNvzAction.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlNvzAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNvzAction.Location = new System.Drawing.Point(371, 0);
            this.pnlNvzAction.Name = "pnlNvzAction";
            this.pnlNvzAction.Size = new System.Drawing.Size(363, 387);
            this.pnlNvzAction.TabIndex = 2;
            // 
            // lblNvzNoAction
            // 
            this.lblNvzNoAction.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblNvzNoAction.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblNvzNoAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNvzNoAction.ForeColor = System.Drawing.Color.DimGray;
            this.lblNvzNoAction.Location = new System.Drawing.Point(0, 208);
            this.lblNvzNoAction.Name = "lblNvzNoAction";
            this.lblNvzNoAction.Size = new System.Drawing.Size(363, 179);
            this.lblNvzNoAction.TabIndex = 726;
            this.lblNvzNoAction.Text = "Not Implemented";
            this.lblNvzNoAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // pnlActualYieldAction
            // 
            // 
            // pnlActualYieldAction.ClientArea
            // 
            this.pnlActualYieldAction.ClientArea.Controls.Add(this.numActualYield);
            this.pnlActualYieldAction.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlActualYieldAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlActualYieldAction.Location = new System.Drawing.Point(0, 176);
            this.pnlActualYieldAction.Name = "pnlActualYieldAction";
            this.pnlActualYieldAction.Size = new System.Drawing.Size(363, 32);
            this.pnlActualYieldAction.TabIndex = 6;
            // 
            // numActualYield
            // 
            this.numActualYield.Location = new System.Drawing.Point(128, 0);
            this.numActualYield.Name = "numActualYield";
            this.numActualYield.RightText = "tonne";
            this.numActualYield.Size = new System.Drawing.Size(200, 23);
            this.numActualYield.TabIndex = 3;
            this.numActualYield.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "MandatoryLabel";
            this.ultraLabel5.TabIndex = 686;
            this.ultraLabel5.Text = "Actual Yield:";
            // 
            // pnlPaperSludgeAction
            // 
            // 
            // pnlPaperSludgeAction.ClientArea
            // 
            this.pnlPaperSludgeAction.ClientArea.Controls.Add(this.ultraLabel10);
            this.pnlPaperSludgeAction.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlPaperSludgeAction.ClientArea.Controls.Add(this.chkNoFertiliserAction);
            this.pnlPaperSludgeAction.ClientArea.Controls.Add(this.ultraLabel15);
            this.pnlPaperSludgeAction.ClientArea.Controls.Add(this.ultraLabel16);
            this.pnlPaperSludgeAction.ClientArea.Controls.Add(this.chkPaperSludgeAction);
            this.pnlPaperSludgeAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPaperSludgeAction.Location = new System.Drawing.Point(0, 128);
            this.pnlPaperSludgeAction.Name = "pnlPaperSludgeAction";
            this.pnlPaperSludgeAction.Size = new System.Drawing.Size(363, 48);
            this.pnlPaperSludgeAction.TabIndex = 5;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(144, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel10.StyleSetName = "GrayNoteLabel";
            this.ultraLabel10.TabIndex = 694;
            this.ultraLabel10.Text = "(Paper sludge/straw applied)";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(144, 24);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel14.StyleSetName = "GrayNoteLabel";
            this.ultraLabel14.TabIndex = 693;
            this.ultraLabel14.Text = "(No fertiliser will be applied to this land)";
            // 
            // chkNoFertiliserAction
            // 
            this.chkNoFertiliserAction.Location = new System.Drawing.Point(128, 24);
            this.chkNoFertiliserAction.Name = "chkNoFertiliserAction";
            this.chkNoFertiliserAction.Size = new System.Drawing.Size(16, 23);
            this.chkNoFertiliserAction.TabIndex = 5;
            this.chkNoFertiliserAction.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 687;
            this.ultraLabel15.Text = "Paper sludge:";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 692;
            this.ultraLabel16.Text = "No Fertiliser:";
            // 
            // chkPaperSludgeAction
            // 
            this.chkPaperSludgeAction.Location = new System.Drawing.Point(128, 0);
            this.chkPaperSludgeAction.Name = "chkPaperSludgeAction";
            this.chkPaperSludgeAction.Size = new System.Drawing.Size(16, 23);
            this.chkPaperSludgeAction.TabIndex = 4;
            this.chkPaperSludgeAction.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlExpectedYieldAction
            // 
            // 
            // pnlExpectedYieldAction.ClientArea
            // 
            this.pnlExpectedYieldAction.ClientArea.Controls.Add(this.numYieldAction);
            this.pnlExpectedYieldAction.ClientArea.Controls.Add(this.ultraLabel17);
            this.pnlExpectedYieldAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExpectedYieldAction.Location = new System.Drawing.Point(0, 104);
            this.pnlExpectedYieldAction.Name = "pnlExpectedYieldAction";
            this.pnlExpectedYieldAction.Size = new System.Drawing.Size(363, 24);
            this.pnlExpectedYieldAction.TabIndex = 4;
            this.pnlExpectedYieldAction.Visible = false;
            // 
            // numYieldAction
            // 
            this.numYieldAction.Location = new System.Drawing.Point(128, 0);
            this.numYieldAction.Name = "numYieldAction";
            this.numYieldAction.RightText = "tonne";
            this.numYieldAction.Size = new System.Drawing.Size(200, 23);
            this.numYieldAction.TabIndex = 3;
            this.numYieldAction.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel17.StyleSetName = "MandatoryLabel";
            this.ultraLabel17.TabIndex = 686;
            this.ultraLabel17.Text = "Expected Yield:";
            // 
            // pnlGrassCutsAction
            // 
            // 
            // pnlGrassCutsAction.ClientArea
            // 
            this.pnlGrassCutsAction.ClientArea.Controls.Add(this.numGrassCutsAction);
            this.pnlGrassCutsAction.ClientArea.Controls.Add(this.ultraLabel18);
            this.pnlGrassCutsAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrassCutsAction.Location = new System.Drawing.Point(0, 80);
            this.pnlGrassCutsAction.Name = "pnlGrassCutsAction";
            this.pnlGrassCutsAction.Size = new System.Drawing.Size(363, 24);
            this.pnlGrassCutsAction.TabIndex = 3;
            this.pnlGrassCutsAction.Visible = false;
            // 
            // numGrassCutsAction
            // 
            this.numGrassCutsAction.Location = new System.Drawing.Point(128, 0);
            this.numGrassCutsAction.Name = "numGrassCutsAction";
            this.numGrassCutsAction.RightText = "cuts";
            this.numGrassCutsAction.Size = new System.Drawing.Size(200, 23);
            this.numGrassCutsAction.TabIndex = 2;
            this.numGrassCutsAction.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel18.StyleSetName = "MandatoryLabel";
            this.ultraLabel18.TabIndex = 1;
            this.ultraLabel18.Text = "Grass Cuts:";
            // 
            // pnlMillingWheatAction
            // 
            // 
            // pnlMillingWheatAction.ClientArea
            // 
            this.pnlMillingWheatAction.ClientArea.Controls.Add(this.chkMillingWheatAction);
            this.pnlMillingWheatAction.ClientArea.Controls.Add(this.ultraLabel19);
            this.pnlMillingWheatAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMillingWheatAction.Location = new System.Drawing.Point(0, 56);
            this.pnlMillingWheatAction.Name = "pnlMillingWheatAction";
            this.pnlMillingWheatAction.Size = new System.Drawing.Size(363, 24);
            this.pnlMillingWheatAction.TabIndex = 2;
            this.pnlMillingWheatAction.Visible = false;
            // 
            // chkMillingWheatAction
            // 
            this.chkMillingWheatAction.Location = new System.Drawing.Point(128, 0);
            this.chkMillingWheatAction.Name = "chkMillingWheatAction";
            this.chkMillingWheatAction.Size = new System.Drawing.Size(16, 23);
            this.chkMillingWheatAction.TabIndex = 5;
            this.chkMillingWheatAction.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel19.StyleSetName = "MandatoryLabel";
            this.ultraLabel19.TabIndex = 1;
            this.ultraLabel19.Text = "Milling Wheat:";
            // 
            // pnlPlantingDateAction
            // 
            // 
            // pnlPlantingDateAction.ClientArea
            // 
            this.pnlPlantingDateAction.ClientArea.Controls.Add(this.dtpPlantedAction);
            this.pnlPlantingDateAction.ClientArea.Controls.Add(this.lblPlantingAction);
            this.pnlPlantingDateAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPlantingDateAction.Location = new System.Drawing.Point(0, 24);
            this.pnlPlantingDateAction.Name = "pnlPlantingDateAction";
            this.pnlPlantingDateAction.Size = new System.Drawing.Size(363, 32);
            this.pnlPlantingDateAction.TabIndex = 1;
            // 
            // dtpPlantedAction
            // 
            this.dtpPlantedAction.AutoSize = false;
            this.dtpPlantedAction.DateButtons.Add(editorButton7);
            this.dtpPlantedAction.Location = new System.Drawing.Point(128, 8);
            this.dtpPlantedAction.Name = "dtpPlantedAction";
            this.dtpPlantedAction.NonAutoSizeHeight = 21;
            this.dtpPlantedAction.Size = new System.Drawing.Size(200, 23);
            this.dtpPlantedAction.TabIndex = 699;
            this.dtpPlantedAction.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpPlantedAction.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPlantedAction_Validating);
            // 
            // lblPlantingAction
            // 
            this.lblPlantingAction.Location = new System.Drawing.Point(8, 8);
            this.lblPlantingAction.Name = "lblPlantingAction";
            this.lblPlantingAction.Size = new System.Drawing.Size(112, 23);
            this.lblPlantingAction.StyleSetName = "MandatoryLabel";
            this.lblPlantingAction.TabIndex = 588;
            this.lblPlantingAction.Text = "Planting Date:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(363, 24);
            this.dialogSectionHeader4.TabIndex = 661;
            this.dialogSectionHeader4.Title = "Implementation";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // lblNvzSplitter
            // 
            this.lblNvzSplitter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNvzSplitter.Location = new System.Drawing.Point(370, 0);
            this.lblNvzSplitter.Name = "lblNvzSplitter";
            this.lblNvzSplitter.Size = new System.Drawing.Size(1, 387);
            this.lblNvzSplitter.StyleSetName = "CustomControlDivider";
            this.lblNvzSplitter.TabIndex = 666;
            // 
            // pnlNvzPlan
            // 
            // 
            // pnlNvzPlan.ClientArea
            // 
            this.pnlNvzPlan.ClientArea.Controls.Add(this.pnlPaperSludgePlan);
            this.pnlNvzPlan.ClientArea.Controls.Add(this.pnlExpectedYieldPlan);
            this.pnlNvzPlan.ClientArea.Controls.Add(this.pnlGrassCutsPlan);
            this.pnlNvzPlan.ClientArea.Controls.Add(this.pnlMillingWheatPlan);
            this.pnlNvzPlan.ClientArea.Controls.Add(this.pnlPlantingDatePlan);
            this.pnlNvzPlan.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlNvzPlan.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNvzPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlNvzPlan.Name = "pnlNvzPlan";
            this.pnlNvzPlan.Size = new System.Drawing.Size(370, 387);
            this.pnlNvzPlan.TabIndex = 1;
            // 
            // pnlPaperSludgePlan
            // 
            // 
            // pnlPaperSludgePlan.ClientArea
            // 
            this.pnlPaperSludgePlan.ClientArea.Controls.Add(this.ultraLabel13);
            this.pnlPaperSludgePlan.ClientArea.Controls.Add(this.ultraLabel12);
            this.pnlPaperSludgePlan.ClientArea.Controls.Add(this.chkNoFertiliserPlan);
            this.pnlPaperSludgePlan.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlPaperSludgePlan.ClientArea.Controls.Add(this.ultraLabel11);
            this.pnlPaperSludgePlan.ClientArea.Controls.Add(this.chkPaperSludgePlan);
            this.pnlPaperSludgePlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPaperSludgePlan.Location = new System.Drawing.Point(0, 128);
            this.pnlPaperSludgePlan.Name = "pnlPaperSludgePlan";
            this.pnlPaperSludgePlan.Size = new System.Drawing.Size(370, 56);
            this.pnlPaperSludgePlan.TabIndex = 5;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(144, 0);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel13.StyleSetName = "GrayNoteLabel";
            this.ultraLabel13.TabIndex = 694;
            this.ultraLabel13.Text = "(Paper sludge/straw applied)";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(144, 24);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel12.StyleSetName = "GrayNoteLabel";
            this.ultraLabel12.TabIndex = 693;
            this.ultraLabel12.Text = "(No fertiliser will be applied to this land)";
            // 
            // chkNoFertiliserPlan
            // 
            this.chkNoFertiliserPlan.Location = new System.Drawing.Point(128, 24);
            this.chkNoFertiliserPlan.Name = "chkNoFertiliserPlan";
            this.chkNoFertiliserPlan.Size = new System.Drawing.Size(16, 23);
            this.chkNoFertiliserPlan.TabIndex = 5;
            this.chkNoFertiliserPlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 687;
            this.ultraLabel2.Text = "Paper sludge:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 692;
            this.ultraLabel11.Text = "No Fertiliser:";
            // 
            // chkPaperSludgePlan
            // 
            this.chkPaperSludgePlan.Location = new System.Drawing.Point(128, 0);
            this.chkPaperSludgePlan.Name = "chkPaperSludgePlan";
            this.chkPaperSludgePlan.Size = new System.Drawing.Size(16, 23);
            this.chkPaperSludgePlan.TabIndex = 4;
            this.chkPaperSludgePlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlExpectedYieldPlan
            // 
            // 
            // pnlExpectedYieldPlan.ClientArea
            // 
            this.pnlExpectedYieldPlan.ClientArea.Controls.Add(this.numYieldPlan);
            this.pnlExpectedYieldPlan.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlExpectedYieldPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExpectedYieldPlan.Location = new System.Drawing.Point(0, 104);
            this.pnlExpectedYieldPlan.Name = "pnlExpectedYieldPlan";
            this.pnlExpectedYieldPlan.Size = new System.Drawing.Size(370, 24);
            this.pnlExpectedYieldPlan.TabIndex = 4;
            this.pnlExpectedYieldPlan.Visible = false;
            // 
            // numYieldPlan
            // 
            this.numYieldPlan.Location = new System.Drawing.Point(128, 0);
            this.numYieldPlan.Name = "numYieldPlan";
            this.numYieldPlan.RightText = "tonne";
            this.numYieldPlan.Size = new System.Drawing.Size(200, 23);
            this.numYieldPlan.TabIndex = 3;
            this.numYieldPlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 686;
            this.ultraLabel4.Text = "Expected Yield:";
            // 
            // pnlGrassCutsPlan
            // 
            // 
            // pnlGrassCutsPlan.ClientArea
            // 
            this.pnlGrassCutsPlan.ClientArea.Controls.Add(this.numGrassCutsPlan);
            this.pnlGrassCutsPlan.ClientArea.Controls.Add(this.lblGrassCuts);
            this.pnlGrassCutsPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrassCutsPlan.Location = new System.Drawing.Point(0, 80);
            this.pnlGrassCutsPlan.Name = "pnlGrassCutsPlan";
            this.pnlGrassCutsPlan.Size = new System.Drawing.Size(370, 24);
            this.pnlGrassCutsPlan.TabIndex = 3;
            this.pnlGrassCutsPlan.Visible = false;
            // 
            // numGrassCutsPlan
            // 
            this.numGrassCutsPlan.Location = new System.Drawing.Point(128, 0);
            this.numGrassCutsPlan.Name = "numGrassCutsPlan";
            this.numGrassCutsPlan.RightText = "cuts";
            this.numGrassCutsPlan.Size = new System.Drawing.Size(200, 23);
            this.numGrassCutsPlan.TabIndex = 2;
            this.numGrassCutsPlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblGrassCuts
            // 
            this.lblGrassCuts.Location = new System.Drawing.Point(8, 0);
            this.lblGrassCuts.Name = "lblGrassCuts";
            this.lblGrassCuts.Size = new System.Drawing.Size(112, 23);
            this.lblGrassCuts.StyleSetName = "MandatoryLabel";
            this.lblGrassCuts.TabIndex = 1;
            this.lblGrassCuts.Text = "Grass Cuts:";
            // 
            // pnlMillingWheatPlan
            // 
            // 
            // pnlMillingWheatPlan.ClientArea
            // 
            this.pnlMillingWheatPlan.ClientArea.Controls.Add(this.chkMillingWheatPlan);
            this.pnlMillingWheatPlan.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlMillingWheatPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMillingWheatPlan.Location = new System.Drawing.Point(0, 56);
            this.pnlMillingWheatPlan.Name = "pnlMillingWheatPlan";
            this.pnlMillingWheatPlan.Size = new System.Drawing.Size(370, 24);
            this.pnlMillingWheatPlan.TabIndex = 2;
            this.pnlMillingWheatPlan.Visible = false;
            // 
            // chkMillingWheatPlan
            // 
            this.chkMillingWheatPlan.Location = new System.Drawing.Point(128, 0);
            this.chkMillingWheatPlan.Name = "chkMillingWheatPlan";
            this.chkMillingWheatPlan.Size = new System.Drawing.Size(16, 23);
            this.chkMillingWheatPlan.TabIndex = 5;
            this.chkMillingWheatPlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Milling Wheat:";
            // 
            // pnlPlantingDatePlan
            // 
            // 
            // pnlPlantingDatePlan.ClientArea
            // 
            this.pnlPlantingDatePlan.ClientArea.Controls.Add(this.dtpPlantedPlan);
            this.pnlPlantingDatePlan.ClientArea.Controls.Add(this.lblPlantingPlan);
            this.pnlPlantingDatePlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPlantingDatePlan.Location = new System.Drawing.Point(0, 24);
            this.pnlPlantingDatePlan.Name = "pnlPlantingDatePlan";
            this.pnlPlantingDatePlan.Size = new System.Drawing.Size(370, 32);
            this.pnlPlantingDatePlan.TabIndex = 1;
            // 
            // dtpPlantedPlan
            // 
            this.dtpPlantedPlan.AutoSize = false;
            this.dtpPlantedPlan.DateButtons.Add(editorButton8);
            this.dtpPlantedPlan.Location = new System.Drawing.Point(128, 8);
            this.dtpPlantedPlan.Name = "dtpPlantedPlan";
            this.dtpPlantedPlan.NonAutoSizeHeight = 21;
            this.dtpPlantedPlan.Size = new System.Drawing.Size(200, 23);
            this.dtpPlantedPlan.TabIndex = 699;
            this.dtpPlantedPlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.dtpPlantedPlan.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPlantedPlan_Validating);
            // 
            // lblPlantingPlan
            // 
            this.lblPlantingPlan.Location = new System.Drawing.Point(8, 8);
            this.lblPlantingPlan.Name = "lblPlantingPlan";
            this.lblPlantingPlan.Size = new System.Drawing.Size(112, 23);
            this.lblPlantingPlan.StyleSetName = "MandatoryLabel";
            this.lblPlantingPlan.TabIndex = 588;
            this.lblPlantingPlan.Text = "Planting Date:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(370, 24);
            this.dialogSectionHeader1.TabIndex = 661;
            this.dialogSectionHeader1.Title = "Plan";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.gridFert);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl4.Controls.Add(this.dialogSectionHeader8);
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(734, 387);
            // 
            // gridFert
            // 
            this.gridFert.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance103.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance103.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance103.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance103.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFert.DisplayLayout.GroupByBox.Appearance = appearance103;
            appearance104.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFert.DisplayLayout.GroupByBox.BandLabelAppearance = appearance104;
            this.gridFert.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFert.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gridFert.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFert.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFert.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridFert.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFert.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFert.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFert.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;

            this.gridFert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFert.LayoutName = null;
            this.gridFert.Location = new System.Drawing.Point(0, 24);
            this.gridFert.Name = "gridFert";
            this.gridFert.CyvirenLayout = null;
            this.gridFert.Size = new System.Drawing.Size(734, 167);
            this.gridFert.TabIndex = 631;
            this.gridFert.Text = "grid1";
            this.gridFert.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFert_InitializeLayout);
            this.gridFert.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridFert_ClickCell);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 191);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(734, 1);
            this.ultraLabel7.StyleSetName = "CustomControlDivider";
            this.ultraLabel7.TabIndex = 633;
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(734, 24);
            this.dialogSectionHeader8.TabIndex = 632;
            this.dialogSectionHeader8.Title = "Fertiliser Applications";
            this.dialogSectionHeader8.TopLine = false;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.panel10);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlNpk);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 192);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(734, 195);
            this.ultraPanel3.TabIndex = 630;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraPanel7);
            this.panel1.Controls.Add(this.dialogSectionHeader9);
            this.panel1.Controls.Add(this.ultraPanel9);
            this.panel1.Controls.Add(this.dialogSectionHeader10);
            this.panel1.Controls.Add(this.ultraPanel10);
            this.panel1.Controls.Add(this.dialogSectionHeader11);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(490, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 195);
            this.panel1.TabIndex = 636;
            this.panel1.Tag = "1";
            // 
            // ultraPanel7
            // 
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.lblFertArea9);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel7.ClientArea.Controls.Add(this.lblFertiliserTotalCostHa);
            this.ultraPanel7.ClientArea.Controls.Add(this.lblFertiliserTotalCost);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel7.TabIndex = 644;
            this.ultraPanel7.TabStop = false;
            // 
            // lblFertArea9
            // 
            appearance24.FontData.SizeInPoints = 8.25F;
            appearance24.ForeColor = System.Drawing.Color.Gray;
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Bottom";
            this.lblFertArea9.Appearance = appearance24;
            this.lblFertArea9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertArea9.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea9.Name = "lblFertArea9";
            this.lblFertArea9.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea9.StyleSetName = "DialogPanelCustom";
            this.lblFertArea9.TabIndex = 7;
            this.lblFertArea9.Text = "ha";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(127, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel8.StyleSetName = "CustomControlDivider";
            this.ultraLabel8.TabIndex = 11;
            // 
            // lblFertiliserTotalCostHa
            // 
            appearance25.FontData.SizeInPoints = 14F;
            appearance25.ForeColor = System.Drawing.Color.DimGray;
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.lblFertiliserTotalCostHa.Appearance = appearance25;
            this.lblFertiliserTotalCostHa.Location = new System.Drawing.Point(135, 0);
            this.lblFertiliserTotalCostHa.Name = "lblFertiliserTotalCostHa";
            this.lblFertiliserTotalCostHa.Size = new System.Drawing.Size(104, 40);
            this.lblFertiliserTotalCostHa.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserTotalCostHa.TabIndex = 10;
            this.lblFertiliserTotalCostHa.Text = "0";
            // 
            // lblFertiliserTotalCost
            // 
            appearance26.FontData.SizeInPoints = 14F;
            appearance26.ForeColor = System.Drawing.Color.DimGray;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.lblFertiliserTotalCost.Appearance = appearance26;
            this.lblFertiliserTotalCost.Location = new System.Drawing.Point(6, 0);
            this.lblFertiliserTotalCost.Name = "lblFertiliserTotalCost";
            this.lblFertiliserTotalCost.Size = new System.Drawing.Size(113, 40);
            this.lblFertiliserTotalCost.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserTotalCost.TabIndex = 9;
            this.lblFertiliserTotalCost.Text = "0";
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader9.TabIndex = 643;
            this.dialogSectionHeader9.Title = "Total Costs";
            // 
            // ultraPanel9
            // 
            // 
            // ultraPanel9.ClientArea
            // 
            this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel32);
            this.ultraPanel9.ClientArea.Controls.Add(this.lblFertArea8);
            this.ultraPanel9.ClientArea.Controls.Add(this.lblFertiliserOperationCostHa);
            this.ultraPanel9.ClientArea.Controls.Add(this.lblFertiliserOperationCost);
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel9.TabIndex = 642;
            this.ultraPanel9.TabStop = false;
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel32.StyleSetName = "CustomControlDivider";
            this.ultraLabel32.TabIndex = 8;
            // 
            // lblFertArea8
            // 
            appearance27.FontData.SizeInPoints = 8.25F;
            appearance27.ForeColor = System.Drawing.Color.Gray;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Bottom";
            this.lblFertArea8.Appearance = appearance27;
            this.lblFertArea8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertArea8.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea8.Name = "lblFertArea8";
            this.lblFertArea8.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea8.StyleSetName = "DialogPanelCustom";
            this.lblFertArea8.TabIndex = 7;
            this.lblFertArea8.Text = "ha";
            // 
            // lblFertiliserOperationCostHa
            // 
            appearance28.FontData.SizeInPoints = 14F;
            appearance28.ForeColor = System.Drawing.Color.DimGray;
            appearance28.TextHAlignAsString = "Center";
            appearance28.TextVAlignAsString = "Middle";
            this.lblFertiliserOperationCostHa.Appearance = appearance28;
            this.lblFertiliserOperationCostHa.Location = new System.Drawing.Point(136, 0);
            this.lblFertiliserOperationCostHa.Name = "lblFertiliserOperationCostHa";
            this.lblFertiliserOperationCostHa.Size = new System.Drawing.Size(104, 40);
            this.lblFertiliserOperationCostHa.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserOperationCostHa.TabIndex = 6;
            this.lblFertiliserOperationCostHa.Text = "0";
            // 
            // lblFertiliserOperationCost
            // 
            appearance29.FontData.SizeInPoints = 14F;
            appearance29.ForeColor = System.Drawing.Color.DimGray;
            appearance29.TextHAlignAsString = "Center";
            appearance29.TextVAlignAsString = "Middle";
            this.lblFertiliserOperationCost.Appearance = appearance29;
            this.lblFertiliserOperationCost.Location = new System.Drawing.Point(7, 0);
            this.lblFertiliserOperationCost.Name = "lblFertiliserOperationCost";
            this.lblFertiliserOperationCost.Size = new System.Drawing.Size(113, 40);
            this.lblFertiliserOperationCost.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserOperationCost.TabIndex = 4;
            this.lblFertiliserOperationCost.Text = "0";
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader10.TabIndex = 641;
            this.dialogSectionHeader10.Title = "Operation Costs";
            // 
            // ultraPanel10
            // 
            // 
            // ultraPanel10.ClientArea
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel37);
            this.ultraPanel10.ClientArea.Controls.Add(this.lblFertArea7);
            this.ultraPanel10.ClientArea.Controls.Add(this.lblFertiliserProductCostHa);
            this.ultraPanel10.ClientArea.Controls.Add(this.lblFertiliserProductCost);
            this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel10.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel10.Name = "ultraPanel10";
            this.ultraPanel10.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel10.TabIndex = 640;
            this.ultraPanel10.TabStop = false;
            // 
            // ultraLabel37
            // 
            this.ultraLabel37.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel37.StyleSetName = "CustomControlDivider";
            this.ultraLabel37.TabIndex = 4;
            // 
            // lblFertArea7
            // 
            appearance30.FontData.SizeInPoints = 8.25F;
            appearance30.ForeColor = System.Drawing.Color.Gray;
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Bottom";
            this.lblFertArea7.Appearance = appearance30;
            this.lblFertArea7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertArea7.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea7.Name = "lblFertArea7";
            this.lblFertArea7.Size = new System.Drawing.Size(32, 12);
            this.lblFertArea7.StyleSetName = "DialogPanelCustom";
            this.lblFertArea7.TabIndex = 3;
            this.lblFertArea7.Text = "ha";
            // 
            // lblFertiliserProductCostHa
            // 
            appearance31.FontData.SizeInPoints = 14F;
            appearance31.ForeColor = System.Drawing.Color.DimGray;
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            this.lblFertiliserProductCostHa.Appearance = appearance31;
            this.lblFertiliserProductCostHa.Location = new System.Drawing.Point(136, 0);
            this.lblFertiliserProductCostHa.Name = "lblFertiliserProductCostHa";
            this.lblFertiliserProductCostHa.Size = new System.Drawing.Size(103, 40);
            this.lblFertiliserProductCostHa.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserProductCostHa.TabIndex = 2;
            this.lblFertiliserProductCostHa.Text = "0";
            // 
            // lblFertiliserProductCost
            // 
            appearance32.FontData.SizeInPoints = 14F;
            appearance32.ForeColor = System.Drawing.Color.DimGray;
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            this.lblFertiliserProductCost.Appearance = appearance32;
            this.lblFertiliserProductCost.Location = new System.Drawing.Point(8, 0);
            this.lblFertiliserProductCost.Name = "lblFertiliserProductCost";
            this.lblFertiliserProductCost.Size = new System.Drawing.Size(112, 40);
            this.lblFertiliserProductCost.StyleSetName = "DialogPanelCustom";
            this.lblFertiliserProductCost.TabIndex = 0;
            this.lblFertiliserProductCost.Text = "0";
            // 
            // dialogSectionHeader11
            // 
            this.dialogSectionHeader11.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader11.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader11.Name = "dialogSectionHeader11";
            this.dialogSectionHeader11.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader11.TabIndex = 639;
            this.dialogSectionHeader11.Title = "Product Costs";
            this.dialogSectionHeader11.TopLine = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ultraPanel6);
            this.panel10.Controls.Add(this.dialogSectionHeader12);
            this.panel10.Controls.Add(this.ultraPanel11);
            this.panel10.Controls.Add(this.dialogSectionHeader13);
            this.panel10.Controls.Add(this.ultraPanel12);
            this.panel10.Controls.Add(this.dialogSectionHeader14);
            this.panel10.Controls.Add(this.ultraLabel23);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(245, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(245, 195);
            this.panel10.TabIndex = 633;
            this.panel10.Tag = "1";
            // 
            // ultraPanel6
            // 
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblFertArea6);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblSulfurUnits);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblFertUnits6);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblSulfurKg);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel6.TabIndex = 644;
            this.ultraPanel6.TabStop = false;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel9.StyleSetName = "CustomControlDivider";
            this.ultraLabel9.TabIndex = 8;
            // 
            // lblFertArea6
            // 
            appearance40.FontData.SizeInPoints = 8.25F;
            appearance40.ForeColor = System.Drawing.Color.Gray;
            appearance40.TextHAlignAsString = "Right";
            appearance40.TextVAlignAsString = "Bottom";
            this.lblFertArea6.Appearance = appearance40;
            this.lblFertArea6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertArea6.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea6.Name = "lblFertArea6";
            this.lblFertArea6.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea6.StyleSetName = "DialogPanelCustom";
            this.lblFertArea6.TabIndex = 7;
            this.lblFertArea6.Text = "ha";
            // 
            // lblSulfurUnits
            // 
            appearance43.FontData.SizeInPoints = 14F;
            appearance43.ForeColor = System.Drawing.Color.DimGray;
            appearance43.TextHAlignAsString = "Center";
            appearance43.TextVAlignAsString = "Middle";
            this.lblSulfurUnits.Appearance = appearance43;
            this.lblSulfurUnits.Location = new System.Drawing.Point(136, 0);
            this.lblSulfurUnits.Name = "lblSulfurUnits";
            this.lblSulfurUnits.Size = new System.Drawing.Size(104, 40);
            this.lblSulfurUnits.StyleSetName = "DialogPanelCustom";
            this.lblSulfurUnits.TabIndex = 6;
            this.lblSulfurUnits.Text = "0";
            // 
            // lblFertUnits6
            // 
            appearance44.FontData.SizeInPoints = 8.25F;
            appearance44.ForeColor = System.Drawing.Color.Gray;
            appearance44.TextHAlignAsString = "Right";
            appearance44.TextVAlignAsString = "Bottom";
            this.lblFertUnits6.Appearance = appearance44;
            this.lblFertUnits6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertUnits6.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits6.Name = "lblFertUnits6";
            this.lblFertUnits6.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits6.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits6.TabIndex = 5;
            this.lblFertUnits6.Text = "kg";
            // 
            // lblSulfurKg
            // 
            appearance46.FontData.SizeInPoints = 14F;
            appearance46.ForeColor = System.Drawing.Color.DimGray;
            appearance46.TextHAlignAsString = "Center";
            appearance46.TextVAlignAsString = "Middle";
            this.lblSulfurKg.Appearance = appearance46;
            this.lblSulfurKg.Location = new System.Drawing.Point(7, 0);
            this.lblSulfurKg.Name = "lblSulfurKg";
            this.lblSulfurKg.Size = new System.Drawing.Size(113, 40);
            this.lblSulfurKg.StyleSetName = "DialogPanelCustom";
            this.lblSulfurKg.TabIndex = 4;
            this.lblSulfurKg.Text = "0";
            // 
            // dialogSectionHeader12
            // 
            this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader12.Name = "dialogSectionHeader12";
            this.dialogSectionHeader12.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader12.TabIndex = 643;
            this.dialogSectionHeader12.Title = "Sulfur";
            // 
            // ultraPanel11
            // 
            // 
            // ultraPanel11.ClientArea
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel20);
            this.ultraPanel11.ClientArea.Controls.Add(this.lblFertArea5);
            this.ultraPanel11.ClientArea.Controls.Add(this.lblMagnesiumUnits);
            this.ultraPanel11.ClientArea.Controls.Add(this.lblFertUnits5);
            this.ultraPanel11.ClientArea.Controls.Add(this.lblMagnesiumKg);
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel11.TabIndex = 642;
            this.ultraPanel11.TabStop = false;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel20.StyleSetName = "CustomControlDivider";
            this.ultraLabel20.TabIndex = 8;
            // 
            // lblFertArea5
            // 
            appearance52.FontData.SizeInPoints = 8.25F;
            appearance52.ForeColor = System.Drawing.Color.Gray;
            appearance52.TextHAlignAsString = "Right";
            appearance52.TextVAlignAsString = "Bottom";
            this.lblFertArea5.Appearance = appearance52;
            this.lblFertArea5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertArea5.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea5.Name = "lblFertArea5";
            this.lblFertArea5.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea5.StyleSetName = "DialogPanelCustom";
            this.lblFertArea5.TabIndex = 7;
            this.lblFertArea5.Text = "ha";
            // 
            // lblMagnesiumUnits
            // 
            appearance55.FontData.SizeInPoints = 14F;
            appearance55.ForeColor = System.Drawing.Color.DimGray;
            appearance55.TextHAlignAsString = "Center";
            appearance55.TextVAlignAsString = "Middle";
            this.lblMagnesiumUnits.Appearance = appearance55;
            this.lblMagnesiumUnits.Location = new System.Drawing.Point(136, 0);
            this.lblMagnesiumUnits.Name = "lblMagnesiumUnits";
            this.lblMagnesiumUnits.Size = new System.Drawing.Size(104, 40);
            this.lblMagnesiumUnits.StyleSetName = "DialogPanelCustom";
            this.lblMagnesiumUnits.TabIndex = 6;
            this.lblMagnesiumUnits.Text = "0";
            // 
            // lblFertUnits5
            // 
            appearance56.FontData.SizeInPoints = 8.25F;
            appearance56.ForeColor = System.Drawing.Color.Gray;
            appearance56.TextHAlignAsString = "Right";
            appearance56.TextVAlignAsString = "Bottom";
            this.lblFertUnits5.Appearance = appearance56;
            this.lblFertUnits5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertUnits5.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits5.Name = "lblFertUnits5";
            this.lblFertUnits5.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits5.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits5.TabIndex = 5;
            this.lblFertUnits5.Text = "kg";
            // 
            // lblMagnesiumKg
            // 
            appearance58.FontData.SizeInPoints = 14F;
            appearance58.ForeColor = System.Drawing.Color.DimGray;
            appearance58.TextHAlignAsString = "Center";
            appearance58.TextVAlignAsString = "Middle";
            this.lblMagnesiumKg.Appearance = appearance58;
            this.lblMagnesiumKg.Location = new System.Drawing.Point(7, 0);
            this.lblMagnesiumKg.Name = "lblMagnesiumKg";
            this.lblMagnesiumKg.Size = new System.Drawing.Size(113, 40);
            this.lblMagnesiumKg.StyleSetName = "DialogPanelCustom";
            this.lblMagnesiumKg.TabIndex = 4;
            this.lblMagnesiumKg.Text = "0";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader13.TabIndex = 641;
            this.dialogSectionHeader13.Title = "Magnesium";
            // 
            // ultraPanel12
            // 
            // 
            // ultraPanel12.ClientArea
            // 
            this.ultraPanel12.ClientArea.Controls.Add(this.ultraLabel21);
            this.ultraPanel12.ClientArea.Controls.Add(this.lblFertArea4);
            this.ultraPanel12.ClientArea.Controls.Add(this.lblCalciumUnits);
            this.ultraPanel12.ClientArea.Controls.Add(this.lblFertUnits4);
            this.ultraPanel12.ClientArea.Controls.Add(this.lblCalciumKg);
            this.ultraPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel12.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel12.Name = "ultraPanel12";
            this.ultraPanel12.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel12.TabIndex = 640;
            this.ultraPanel12.TabStop = false;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel21.StyleSetName = "CustomControlDivider";
            this.ultraLabel21.TabIndex = 4;
            // 
            // lblFertArea4
            // 
            appearance64.FontData.SizeInPoints = 8.25F;
            appearance64.ForeColor = System.Drawing.Color.Gray;
            appearance64.TextHAlignAsString = "Right";
            appearance64.TextVAlignAsString = "Bottom";
            this.lblFertArea4.Appearance = appearance64;
            this.lblFertArea4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertArea4.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea4.Name = "lblFertArea4";
            this.lblFertArea4.Size = new System.Drawing.Size(32, 12);
            this.lblFertArea4.StyleSetName = "DialogPanelCustom";
            this.lblFertArea4.TabIndex = 3;
            this.lblFertArea4.Text = "ha";
            // 
            // lblCalciumUnits
            // 
            appearance67.FontData.SizeInPoints = 14F;
            appearance67.ForeColor = System.Drawing.Color.DimGray;
            appearance67.TextHAlignAsString = "Center";
            appearance67.TextVAlignAsString = "Middle";
            this.lblCalciumUnits.Appearance = appearance67;
            this.lblCalciumUnits.Location = new System.Drawing.Point(136, 0);
            this.lblCalciumUnits.Name = "lblCalciumUnits";
            this.lblCalciumUnits.Size = new System.Drawing.Size(103, 40);
            this.lblCalciumUnits.StyleSetName = "DialogPanelCustom";
            this.lblCalciumUnits.TabIndex = 2;
            this.lblCalciumUnits.Text = "0";
            // 
            // lblFertUnits4
            // 
            appearance68.FontData.SizeInPoints = 8.25F;
            appearance68.ForeColor = System.Drawing.Color.Gray;
            appearance68.TextHAlignAsString = "Right";
            appearance68.TextVAlignAsString = "Bottom";
            this.lblFertUnits4.Appearance = appearance68;
            this.lblFertUnits4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertUnits4.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits4.Name = "lblFertUnits4";
            this.lblFertUnits4.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits4.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits4.TabIndex = 1;
            this.lblFertUnits4.Text = "kg";
            // 
            // lblCalciumKg
            // 
            appearance69.FontData.SizeInPoints = 14F;
            appearance69.ForeColor = System.Drawing.Color.DimGray;
            appearance69.TextHAlignAsString = "Center";
            appearance69.TextVAlignAsString = "Middle";
            this.lblCalciumKg.Appearance = appearance69;
            this.lblCalciumKg.Location = new System.Drawing.Point(8, 0);
            this.lblCalciumKg.Name = "lblCalciumKg";
            this.lblCalciumKg.Size = new System.Drawing.Size(112, 40);
            this.lblCalciumKg.StyleSetName = "DialogPanelCustom";
            this.lblCalciumKg.TabIndex = 0;
            this.lblCalciumKg.Text = "0";
            // 
            // dialogSectionHeader14
            // 
            this.dialogSectionHeader14.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader14.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader14.Name = "dialogSectionHeader14";
            this.dialogSectionHeader14.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader14.TabIndex = 639;
            this.dialogSectionHeader14.Title = "Calcium";
            this.dialogSectionHeader14.TopLine = false;
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel23.Location = new System.Drawing.Point(244, 0);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(1, 195);
            this.ultraLabel23.StyleSetName = "CustomControlDivider";
            this.ultraLabel23.TabIndex = 645;
            // 
            // pnlNpk
            // 
            this.pnlNpk.Controls.Add(this.btnFertNutrientSettings);
            this.pnlNpk.Controls.Add(this.ultraPanel13);
            this.pnlNpk.Controls.Add(this.dialogSectionHeader15);
            this.pnlNpk.Controls.Add(this.ultraPanel14);
            this.pnlNpk.Controls.Add(this.dialogSectionHeader16);
            this.pnlNpk.Controls.Add(this.ultraPanel16);
            this.pnlNpk.Controls.Add(this.dialogSectionHeader20);
            this.pnlNpk.Controls.Add(this.ultraLabel27);
            this.pnlNpk.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNpk.Location = new System.Drawing.Point(0, 0);
            this.pnlNpk.Name = "pnlNpk";
            this.pnlNpk.Size = new System.Drawing.Size(245, 195);
            this.pnlNpk.TabIndex = 635;
            this.pnlNpk.Tag = "1";
            // 
            // btnFertNutrientSettings
            // 
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFertNutrientSettings.Appearance = appearance15;
            this.btnFertNutrientSettings.ImageSize = new System.Drawing.Size(20, 20);
            this.btnFertNutrientSettings.Location = new System.Drawing.Point(1, 1);
            this.btnFertNutrientSettings.Name = "btnFertNutrientSettings";
            this.btnFertNutrientSettings.Size = new System.Drawing.Size(22, 22);
            this.btnFertNutrientSettings.StyleSetName = "PanelHeader";
            this.btnFertNutrientSettings.TabIndex = 640;
            this.btnFertNutrientSettings.TabStop = false;
            this.btnFertNutrientSettings.Click += new System.EventHandler(this.btnFertNutrientSettings_Click);
            // 
            // ultraPanel13
            // 
            // 
            // ultraPanel13.ClientArea
            // 
            this.ultraPanel13.ClientArea.Controls.Add(this.ultraLabel24);
            this.ultraPanel13.ClientArea.Controls.Add(this.lblFertArea3);
            this.ultraPanel13.ClientArea.Controls.Add(this.lblPotashUnits);
            this.ultraPanel13.ClientArea.Controls.Add(this.lblFertUnits3);
            this.ultraPanel13.ClientArea.Controls.Add(this.lblPotashKg);
            this.ultraPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel13.Location = new System.Drawing.Point(0, 152);
            this.ultraPanel13.Name = "ultraPanel13";
            this.ultraPanel13.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel13.TabIndex = 638;
            this.ultraPanel13.TabStop = false;
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel24.StyleSetName = "CustomControlDivider";
            this.ultraLabel24.TabIndex = 8;
            // 
            // lblFertArea3
            // 
            appearance37.FontData.SizeInPoints = 8.25F;
            appearance37.ForeColor = System.Drawing.Color.Gray;
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Bottom";
            this.lblFertArea3.Appearance = appearance37;
            this.lblFertArea3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertArea3.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea3.Name = "lblFertArea3";
            this.lblFertArea3.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea3.StyleSetName = "DialogPanelCustom";
            this.lblFertArea3.TabIndex = 7;
            this.lblFertArea3.Text = "ha";
            // 
            // lblPotashUnits
            // 
            appearance38.FontData.SizeInPoints = 14F;
            appearance38.ForeColor = System.Drawing.Color.DimGray;
            appearance38.TextHAlignAsString = "Center";
            appearance38.TextVAlignAsString = "Middle";
            this.lblPotashUnits.Appearance = appearance38;
            this.lblPotashUnits.Location = new System.Drawing.Point(136, 0);
            this.lblPotashUnits.Name = "lblPotashUnits";
            this.lblPotashUnits.Size = new System.Drawing.Size(104, 40);
            this.lblPotashUnits.StyleSetName = "DialogPanelCustom";
            this.lblPotashUnits.TabIndex = 6;
            this.lblPotashUnits.Text = "0";
            // 
            // lblFertUnits3
            // 
            appearance39.FontData.SizeInPoints = 8.25F;
            appearance39.ForeColor = System.Drawing.Color.Gray;
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Bottom";
            this.lblFertUnits3.Appearance = appearance39;
            this.lblFertUnits3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertUnits3.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits3.Name = "lblFertUnits3";
            this.lblFertUnits3.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits3.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits3.TabIndex = 5;
            this.lblFertUnits3.Text = "kg";
            // 
            // lblPotashKg
            // 
            appearance42.FontData.SizeInPoints = 14F;
            appearance42.ForeColor = System.Drawing.Color.DimGray;
            appearance42.TextHAlignAsString = "Center";
            appearance42.TextVAlignAsString = "Middle";
            this.lblPotashKg.Appearance = appearance42;
            this.lblPotashKg.Location = new System.Drawing.Point(7, 0);
            this.lblPotashKg.Name = "lblPotashKg";
            this.lblPotashKg.Size = new System.Drawing.Size(113, 40);
            this.lblPotashKg.StyleSetName = "DialogPanelCustom";
            this.lblPotashKg.TabIndex = 4;
            this.lblPotashKg.Text = "0";
            // 
            // dialogSectionHeader15
            // 
            this.dialogSectionHeader15.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader15.Location = new System.Drawing.Point(0, 128);
            this.dialogSectionHeader15.Name = "dialogSectionHeader15";
            this.dialogSectionHeader15.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader15.TabIndex = 637;
            this.dialogSectionHeader15.Title = "Potash";
            // 
            // ultraPanel14
            // 
            // 
            // ultraPanel14.ClientArea
            // 
            this.ultraPanel14.ClientArea.Controls.Add(this.ultraLabel25);
            this.ultraPanel14.ClientArea.Controls.Add(this.lblFertArea2);
            this.ultraPanel14.ClientArea.Controls.Add(this.lblPhosphorousUnits);
            this.ultraPanel14.ClientArea.Controls.Add(this.lblFertUnits2);
            this.ultraPanel14.ClientArea.Controls.Add(this.lblPhosphorousKg);
            this.ultraPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel14.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel14.Name = "ultraPanel14";
            this.ultraPanel14.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel14.TabIndex = 636;
            this.ultraPanel14.TabStop = false;
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel25.StyleSetName = "CustomControlDivider";
            this.ultraLabel25.TabIndex = 8;
            // 
            // lblFertArea2
            // 
            appearance49.FontData.SizeInPoints = 8.25F;
            appearance49.ForeColor = System.Drawing.Color.Gray;
            appearance49.TextHAlignAsString = "Right";
            appearance49.TextVAlignAsString = "Bottom";
            this.lblFertArea2.Appearance = appearance49;
            this.lblFertArea2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertArea2.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea2.Name = "lblFertArea2";
            this.lblFertArea2.Size = new System.Drawing.Size(32, 13);
            this.lblFertArea2.StyleSetName = "DialogPanelCustom";
            this.lblFertArea2.TabIndex = 7;
            this.lblFertArea2.Text = "ha";
            // 
            // lblPhosphorousUnits
            // 
            appearance50.FontData.SizeInPoints = 14F;
            appearance50.ForeColor = System.Drawing.Color.DimGray;
            appearance50.TextHAlignAsString = "Center";
            appearance50.TextVAlignAsString = "Middle";
            this.lblPhosphorousUnits.Appearance = appearance50;
            this.lblPhosphorousUnits.Location = new System.Drawing.Point(136, 0);
            this.lblPhosphorousUnits.Name = "lblPhosphorousUnits";
            this.lblPhosphorousUnits.Size = new System.Drawing.Size(104, 40);
            this.lblPhosphorousUnits.StyleSetName = "DialogPanelCustom";
            this.lblPhosphorousUnits.TabIndex = 6;
            this.lblPhosphorousUnits.Text = "0";
            // 
            // lblFertUnits2
            // 
            appearance51.FontData.SizeInPoints = 8.25F;
            appearance51.ForeColor = System.Drawing.Color.Gray;
            appearance51.TextHAlignAsString = "Right";
            appearance51.TextVAlignAsString = "Bottom";
            this.lblFertUnits2.Appearance = appearance51;
            this.lblFertUnits2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertUnits2.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits2.Name = "lblFertUnits2";
            this.lblFertUnits2.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits2.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits2.TabIndex = 5;
            this.lblFertUnits2.Text = "kg";
            // 
            // lblPhosphorousKg
            // 
            appearance53.FontData.SizeInPoints = 14F;
            appearance53.ForeColor = System.Drawing.Color.DimGray;
            appearance53.TextHAlignAsString = "Center";
            appearance53.TextVAlignAsString = "Middle";
            this.lblPhosphorousKg.Appearance = appearance53;
            this.lblPhosphorousKg.Location = new System.Drawing.Point(7, 0);
            this.lblPhosphorousKg.Name = "lblPhosphorousKg";
            this.lblPhosphorousKg.Size = new System.Drawing.Size(113, 40);
            this.lblPhosphorousKg.StyleSetName = "DialogPanelCustom";
            this.lblPhosphorousKg.TabIndex = 4;
            this.lblPhosphorousKg.Text = "0";
            // 
            // dialogSectionHeader16
            // 
            this.dialogSectionHeader16.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader16.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader16.Name = "dialogSectionHeader16";
            this.dialogSectionHeader16.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader16.TabIndex = 635;
            this.dialogSectionHeader16.Title = "Phosphorous";
            // 
            // ultraPanel16
            // 
            // 
            // ultraPanel16.ClientArea
            // 
            this.ultraPanel16.ClientArea.Controls.Add(this.ultraLabel26);
            this.ultraPanel16.ClientArea.Controls.Add(this.lblFertArea1);
            this.ultraPanel16.ClientArea.Controls.Add(this.lblNitrogenUnits);
            this.ultraPanel16.ClientArea.Controls.Add(this.lblFertUnits1);
            this.ultraPanel16.ClientArea.Controls.Add(this.lblNitrogenKg);
            this.ultraPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel16.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel16.Name = "ultraPanel16";
            this.ultraPanel16.Size = new System.Drawing.Size(244, 40);
            this.ultraPanel16.TabIndex = 634;
            this.ultraPanel16.TabStop = false;
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Location = new System.Drawing.Point(128, 0);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel26.StyleSetName = "CustomControlDivider";
            this.ultraLabel26.TabIndex = 4;
            // 
            // lblFertArea1
            // 
            appearance61.FontData.SizeInPoints = 8.25F;
            appearance61.ForeColor = System.Drawing.Color.Gray;
            appearance61.TextHAlignAsString = "Right";
            appearance61.TextVAlignAsString = "Bottom";
            this.lblFertArea1.Appearance = appearance61;
            this.lblFertArea1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertArea1.Location = new System.Drawing.Point(210, 29);
            this.lblFertArea1.Name = "lblFertArea1";
            this.lblFertArea1.Size = new System.Drawing.Size(32, 12);
            this.lblFertArea1.StyleSetName = "DialogPanelCustom";
            this.lblFertArea1.TabIndex = 3;
            this.lblFertArea1.Text = "ha";
            // 
            // lblNitrogenUnits
            // 
            appearance62.FontData.SizeInPoints = 14F;
            appearance62.ForeColor = System.Drawing.Color.DimGray;
            appearance62.TextHAlignAsString = "Center";
            appearance62.TextVAlignAsString = "Middle";
            this.lblNitrogenUnits.Appearance = appearance62;
            this.lblNitrogenUnits.Location = new System.Drawing.Point(136, 0);
            this.lblNitrogenUnits.Name = "lblNitrogenUnits";
            this.lblNitrogenUnits.Size = new System.Drawing.Size(103, 40);
            this.lblNitrogenUnits.StyleSetName = "DialogPanelCustom";
            this.lblNitrogenUnits.TabIndex = 2;
            this.lblNitrogenUnits.Text = "0";
            // 
            // lblFertUnits1
            // 
            appearance63.FontData.SizeInPoints = 8.25F;
            appearance63.ForeColor = System.Drawing.Color.Gray;
            appearance63.TextHAlignAsString = "Right";
            appearance63.TextVAlignAsString = "Bottom";
            this.lblFertUnits1.Appearance = appearance63;
            this.lblFertUnits1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFertUnits1.Location = new System.Drawing.Point(88, 24);
            this.lblFertUnits1.Name = "lblFertUnits1";
            this.lblFertUnits1.Size = new System.Drawing.Size(32, 16);
            this.lblFertUnits1.StyleSetName = "DialogPanelCustom";
            this.lblFertUnits1.TabIndex = 1;
            this.lblFertUnits1.Text = "kg";
            // 
            // lblNitrogenKg
            // 
            appearance65.FontData.SizeInPoints = 14F;
            appearance65.ForeColor = System.Drawing.Color.DimGray;
            appearance65.TextHAlignAsString = "Center";
            appearance65.TextVAlignAsString = "Middle";
            this.lblNitrogenKg.Appearance = appearance65;
            this.lblNitrogenKg.Location = new System.Drawing.Point(8, 0);
            this.lblNitrogenKg.Name = "lblNitrogenKg";
            this.lblNitrogenKg.Size = new System.Drawing.Size(112, 40);
            this.lblNitrogenKg.StyleSetName = "DialogPanelCustom";
            this.lblNitrogenKg.TabIndex = 0;
            this.lblNitrogenKg.Text = "0";
            // 
            // dialogSectionHeader20
            // 
            this.dialogSectionHeader20.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader20.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader20.Name = "dialogSectionHeader20";
            this.dialogSectionHeader20.Size = new System.Drawing.Size(244, 24);
            this.dialogSectionHeader20.TabIndex = 633;
            this.dialogSectionHeader20.Title = "Nitrogen";
            this.dialogSectionHeader20.TopLine = false;
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel27.Location = new System.Drawing.Point(244, 0);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(1, 195);
            this.ultraLabel27.StyleSetName = "CustomControlDivider";
            this.ultraLabel27.TabIndex = 639;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(734, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(734, 387);
            this.pnlNotes.TabIndex = 661;
            this.pnlNotes.TopVisible = false;
            // 
            // pnlCropPlan
            // 
            // 
            // pnlCropPlan.ClientArea
            // 
            this.pnlCropPlan.ClientArea.Controls.Add(this.numAreaPlan);
            this.pnlCropPlan.ClientArea.Controls.Add(this.lblAreaPlan);
            this.pnlCropPlan.ClientArea.Controls.Add(this.ddCropVarietyPlan);
            this.pnlCropPlan.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlCropPlan.ClientArea.Controls.Add(this.lblCropTypePlan);
            this.pnlCropPlan.ClientArea.Controls.Add(this.ddCropTypePlan);
            this.pnlCropPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropPlan.Location = new System.Drawing.Point(0, 112);
            this.pnlCropPlan.Name = "pnlCropPlan";
            this.pnlCropPlan.Size = new System.Drawing.Size(370, 88);
            this.pnlCropPlan.TabIndex = 648;
            // 
            // numAreaPlan
            // 
            this.numAreaPlan.Location = new System.Drawing.Point(128, 56);
            this.numAreaPlan.Name = "numAreaPlan";
            this.numAreaPlan.RightText = "ha";
            this.numAreaPlan.Size = new System.Drawing.Size(200, 23);
            this.numAreaPlan.TabIndex = 652;
            this.numAreaPlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numAreaPlan.Validating += new System.ComponentModel.CancelEventHandler(this.numAreaPlan_Validating);
            // 
            // lblAreaPlan
            // 
            this.lblAreaPlan.Location = new System.Drawing.Point(8, 56);
            this.lblAreaPlan.Name = "lblAreaPlan";
            this.lblAreaPlan.Size = new System.Drawing.Size(112, 23);
            this.lblAreaPlan.StyleSetName = "OptionalLabel";
            this.lblAreaPlan.TabIndex = 653;
            this.lblAreaPlan.Text = "¹Area:";
            // 
            // ddCropVarietyPlan
            // 
            this.ddCropVarietyPlan.AutoSize = false;
            this.ddCropVarietyPlan.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCropVarietyPlan.Key = "RalveLia.Land.CropVariety";
            this.ddCropVarietyPlan.Location = new System.Drawing.Point(128, 32);
            this.ddCropVarietyPlan.MaxLength = 50;
            this.ddCropVarietyPlan.Name = "ddCropVarietyPlan";
            this.ddCropVarietyPlan.Size = new System.Drawing.Size(200, 23);
            this.ddCropVarietyPlan.TabIndex = 589;
            this.ddCropVarietyPlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 

            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 588;
            this.ultraLabel3.Text = "¹Variety:";
            // 
            // lblCropTypePlan
            // 
            this.lblCropTypePlan.Location = new System.Drawing.Point(0, 8);
            this.lblCropTypePlan.Name = "lblCropTypePlan";
            this.lblCropTypePlan.Size = new System.Drawing.Size(120, 23);
            this.lblCropTypePlan.StyleSetName = "MandatoryLabel";
            this.lblCropTypePlan.TabIndex = 587;
            this.lblCropTypePlan.Text = "¹Crop:";
            // 
            // ddCropTypePlan
            // 
            this.ddCropTypePlan.Location = new System.Drawing.Point(128, 8);
            this.ddCropTypePlan.Name = "ddCropTypePlan";
            this.ddCropTypePlan.Size = new System.Drawing.Size(232, 23);
            this.ddCropTypePlan.TabIndex = 1;
            this.ddCropTypePlan.ValueChanged += ddCropTypePlan_ValueChanged;
            this.ddCropTypePlan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCropTypePlan.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropTypePlan_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 88);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(370, 24);
            this.hdrPedigree.TabIndex = 649;
            this.hdrPedigree.Title = "Plan";
            // 
            // pnlGrassManagement
            // 
            // 
            // pnlGrassManagement.ClientArea
            // 
            this.pnlGrassManagement.ClientArea.Controls.Add(this.ddGrassManagement);
            this.pnlGrassManagement.ClientArea.Controls.Add(this.lblGrassManagement);
            this.pnlGrassManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrassManagement.Location = new System.Drawing.Point(0, 56);
            this.pnlGrassManagement.Name = "pnlGrassManagement";
            this.pnlGrassManagement.Size = new System.Drawing.Size(370, 24);
            this.pnlGrassManagement.TabIndex = 656;
            this.pnlGrassManagement.Visible = false;
            // 
            // ddGrassManagement
            // 
            this.ddGrassManagement.AutoSize = false;
            this.ddGrassManagement.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddGrassManagement.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddGrassManagement.Location = new System.Drawing.Point(128, 0);
            this.ddGrassManagement.Name = "ddGrassManagement";
            this.ddGrassManagement.Size = new System.Drawing.Size(200, 23);
            this.ddGrassManagement.TabIndex = 687;
            this.ddGrassManagement.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddGrassManagement.Validating += new System.ComponentModel.CancelEventHandler(this.ddGrassManagement_Validating);
            // 
            // lblGrassManagement
            // 
            this.lblGrassManagement.Location = new System.Drawing.Point(8, 0);
            this.lblGrassManagement.Name = "lblGrassManagement";
            this.lblGrassManagement.Size = new System.Drawing.Size(112, 23);
            this.lblGrassManagement.StyleSetName = "MandatoryLabel";
            this.lblGrassManagement.TabIndex = 686;
            this.lblGrassManagement.Text = "Management:";
            // 
            // pnlCroppingYear
            // 
            // 
            // pnlCroppingYear.ClientArea
            // 
            this.pnlCroppingYear.ClientArea.Controls.Add(this.lblCroppingYear);
            this.pnlCroppingYear.ClientArea.Controls.Add(this.numCroppingYear);
            this.pnlCroppingYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCroppingYear.Location = new System.Drawing.Point(0, 24);
            this.pnlCroppingYear.Name = "pnlCroppingYear";
            this.pnlCroppingYear.Size = new System.Drawing.Size(370, 32);
            this.pnlCroppingYear.TabIndex = 655;
            // 
            // lblCroppingYear
            // 
            this.lblCroppingYear.Location = new System.Drawing.Point(8, 8);
            this.lblCroppingYear.Name = "lblCroppingYear";
            this.lblCroppingYear.Size = new System.Drawing.Size(112, 23);
            this.lblCroppingYear.StyleSetName = "MandatoryLabel";
            this.lblCroppingYear.TabIndex = 686;
            this.lblCroppingYear.Text = "Cropping Year:";
            // 
            // numCroppingYear
            // 
            appearance20.TextHAlignAsString = "Right";
            this.numCroppingYear.Appearance = appearance20;
            this.numCroppingYear.AsDecimal = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.numCroppingYear.Location = new System.Drawing.Point(128, 8);
            this.numCroppingYear.Maximum = new decimal(new int[] {
            3500,
            0,
            0,
            0});
            this.numCroppingYear.MaxLength = 4;
            this.numCroppingYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numCroppingYear.Name = "numCroppingYear";
            this.numCroppingYear.Size = new System.Drawing.Size(200, 24);
            this.numCroppingYear.TabIndex = 2;
            this.numCroppingYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 368);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(352, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 657;
            this.ultraLabel6.Text = "¹ Note: Changes will not affect the sowing records";
            // 
            // pnlBasicDetailsPlan
            // 
            // 
            // pnlBasicDetailsPlan.ClientArea
            // 
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.pnlCropPlan);
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.ultraPanel8);
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.pnlGrassManagement);
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.pnlCroppingYear);
            this.pnlBasicDetailsPlan.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlBasicDetailsPlan.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetailsPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetailsPlan.Name = "pnlBasicDetailsPlan";
            this.pnlBasicDetailsPlan.Size = new System.Drawing.Size(370, 387);
            this.pnlBasicDetailsPlan.TabIndex = 659;
            // 
            // ultraPanel8
            // 
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 80);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(370, 8);
            this.ultraPanel8.TabIndex = 726;
            // 

            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(370, 24);
            this.dialogSectionHeader5.TabIndex = 725;
            this.dialogSectionHeader5.Title = "Crop details";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // lblBasicSplitter
            // 
            this.lblBasicSplitter.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBasicSplitter.Location = new System.Drawing.Point(370, 0);
            this.lblBasicSplitter.Name = "lblBasicSplitter";
            this.lblBasicSplitter.Size = new System.Drawing.Size(1, 387);
            this.lblBasicSplitter.StyleSetName = "CustomControlDivider";
            this.lblBasicSplitter.TabIndex = 587;
            // 
            // pnlBasicDetailsAction
            // 
            // 
            // pnlBasicDetailsAction.ClientArea
            // 
            this.pnlBasicDetailsAction.ClientArea.Controls.Add(this.lblSowNote);
            this.pnlBasicDetailsAction.ClientArea.Controls.Add(this.lblBasicNoAction);
            this.pnlBasicDetailsAction.ClientArea.Controls.Add(this.pnlCropAction);
            this.pnlBasicDetailsAction.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetailsAction.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlBasicDetailsAction.ClientArea.Controls.Add(this.pnlGrassManagementDummy);
            this.pnlBasicDetailsAction.ClientArea.Controls.Add(this.ultraPanel15);
            this.pnlBasicDetailsAction.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlBasicDetailsAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicDetailsAction.Location = new System.Drawing.Point(371, 0);
            this.pnlBasicDetailsAction.Name = "pnlBasicDetailsAction";
            this.pnlBasicDetailsAction.Size = new System.Drawing.Size(363, 387);
            this.pnlBasicDetailsAction.TabIndex = 660;
            // 
            // lblSowNote
            // 
            this.lblSowNote.Location = new System.Drawing.Point(0, 368);
            this.lblSowNote.Name = "lblSowNote";
            this.lblSowNote.Size = new System.Drawing.Size(352, 23);
            this.lblSowNote.StyleSetName = "GrayNoteLabel";
            this.lblSowNote.TabIndex = 661;
            this.lblSowNote.Text = "² Note: Changes will not affect the sowing records";
            // 
            // lblBasicNoAction
            // 
            this.lblBasicNoAction.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBasicNoAction.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBasicNoAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBasicNoAction.ForeColor = System.Drawing.Color.DimGray;
            this.lblBasicNoAction.Location = new System.Drawing.Point(0, 200);
            this.lblBasicNoAction.Name = "lblBasicNoAction";
            this.lblBasicNoAction.Size = new System.Drawing.Size(363, 187);
            this.lblBasicNoAction.TabIndex = 725;
            this.lblBasicNoAction.Text = "Not Implemented";
            this.lblBasicNoAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCropAction
            // 
            // 
            // pnlCropAction.ClientArea
            // 
            this.pnlCropAction.ClientArea.Controls.Add(this.numAreaAction);
            this.pnlCropAction.ClientArea.Controls.Add(this.lblAreaAction);
            this.pnlCropAction.ClientArea.Controls.Add(this.ddCropVarietyAction);
            this.pnlCropAction.ClientArea.Controls.Add(this.ultraLabel22);
            this.pnlCropAction.ClientArea.Controls.Add(this.lblCropTypeAction);
            this.pnlCropAction.ClientArea.Controls.Add(this.ddCropTypeAction);
            this.pnlCropAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropAction.Location = new System.Drawing.Point(0, 112);
            this.pnlCropAction.Name = "pnlCropAction";
            this.pnlCropAction.Size = new System.Drawing.Size(363, 88);
            this.pnlCropAction.TabIndex = 648;
            this.pnlCropAction.Visible = false;
            // 
            // numAreaAction
            // 
            this.numAreaAction.Location = new System.Drawing.Point(128, 56);
            this.numAreaAction.Name = "numAreaAction";
            this.numAreaAction.RightText = "ha";
            this.numAreaAction.Size = new System.Drawing.Size(200, 23);
            this.numAreaAction.TabIndex = 652;
            this.numAreaAction.Validating += new System.ComponentModel.CancelEventHandler(this.numAreaAction_Validating);
            // 
            // lblAreaAction
            // 
            this.lblAreaAction.Location = new System.Drawing.Point(8, 56);
            this.lblAreaAction.Name = "lblAreaAction";
            this.lblAreaAction.Size = new System.Drawing.Size(112, 23);
            this.lblAreaAction.StyleSetName = "OptionalLabel";
            this.lblAreaAction.TabIndex = 653;
            this.lblAreaAction.Text = "²Area:";
            // 
            // ddCropVarietyAction
            // 
            this.ddCropVarietyAction.AutoSize = false;
            this.ddCropVarietyAction.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCropVarietyAction.Key = "RalveLia.Land.CropVariety";
            this.ddCropVarietyAction.Location = new System.Drawing.Point(128, 32);
            this.ddCropVarietyAction.MaxLength = 50;
            this.ddCropVarietyAction.Name = "ddCropVarietyAction";
            this.ddCropVarietyAction.Size = new System.Drawing.Size(200, 23);
            this.ddCropVarietyAction.TabIndex = 589;

            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 588;
            this.ultraLabel22.Text = "²Variety:";
            // 
            // lblCropTypeAction
            // 
            this.lblCropTypeAction.Location = new System.Drawing.Point(0, 8);
            this.lblCropTypeAction.Name = "lblCropTypeAction";
            this.lblCropTypeAction.Size = new System.Drawing.Size(120, 23);
            this.lblCropTypeAction.StyleSetName = "MandatoryLabel";
            this.lblCropTypeAction.TabIndex = 587;
            this.lblCropTypeAction.Text = "²Crop:";
            // 
            // ddCropTypeAction
            // 
            this.ddCropTypeAction.Location = new System.Drawing.Point(128, 8);
            this.ddCropTypeAction.Name = "ddCropTypeAction";
            this.ddCropTypeAction.Size = new System.Drawing.Size(232, 23);
            this.ddCropTypeAction.TabIndex = 1;
            this.ddCropTypeAction.ValueChanged += ddCropTypeAction_ValueChanged;
            this.ddCropTypeAction.Validating += new System.ComponentModel.CancelEventHandler(this.ddCropTypeAction_Validating);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(363, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Implementation";
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 80);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(363, 8);
            this.ultraPanel5.TabIndex = 729;
            // 
            // pnlGrassManagementDummy
            // 
            this.pnlGrassManagementDummy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrassManagementDummy.Location = new System.Drawing.Point(0, 56);
            this.pnlGrassManagementDummy.Name = "pnlGrassManagementDummy";
            this.pnlGrassManagementDummy.Size = new System.Drawing.Size(363, 24);
            this.pnlGrassManagementDummy.TabIndex = 728;
            this.pnlGrassManagementDummy.Visible = false;
            // 
            // ultraPanel15
            // 
            this.ultraPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel15.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel15.Name = "ultraPanel15";
            this.ultraPanel15.Size = new System.Drawing.Size(363, 32);
            this.ultraPanel15.TabIndex = 727;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(363, 24);
            this.dialogSectionHeader6.TabIndex = 726;
            this.dialogSectionHeader6.Title = "";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // frmEditCropNvz
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(738, 510);
            this.Name = "frmEditCropNvz";
            this.Text = "View/Edit Crop";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsMethod)).EndInit();
            this.pnlSnsGrass.ClientArea.ResumeLayout(false);
            this.pnlSnsGrass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSnsGrass)).EndInit();
            this.pnlSnsCrop.ClientArea.ResumeLayout(false);
            this.pnlSnsCrop.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlNvzAction.ClientArea.ResumeLayout(false);
            this.pnlNvzAction.ResumeLayout(false);
            this.pnlActualYieldAction.ClientArea.ResumeLayout(false);
            this.pnlActualYieldAction.ResumeLayout(false);
            this.pnlPaperSludgeAction.ClientArea.ResumeLayout(false);
            this.pnlPaperSludgeAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNoFertiliserAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaperSludgeAction)).EndInit();
            this.pnlExpectedYieldAction.ClientArea.ResumeLayout(false);
            this.pnlExpectedYieldAction.ResumeLayout(false);
            this.pnlGrassCutsAction.ClientArea.ResumeLayout(false);
            this.pnlGrassCutsAction.ResumeLayout(false);
            this.pnlMillingWheatAction.ClientArea.ResumeLayout(false);
            this.pnlMillingWheatAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMillingWheatAction)).EndInit();
            this.pnlPlantingDateAction.ClientArea.ResumeLayout(false);
            this.pnlPlantingDateAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpPlantedAction)).EndInit();
            this.pnlNvzPlan.ClientArea.ResumeLayout(false);
            this.pnlNvzPlan.ResumeLayout(false);
            this.pnlPaperSludgePlan.ClientArea.ResumeLayout(false);
            this.pnlPaperSludgePlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNoFertiliserPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaperSludgePlan)).EndInit();
            this.pnlExpectedYieldPlan.ClientArea.ResumeLayout(false);
            this.pnlExpectedYieldPlan.ResumeLayout(false);
            this.pnlGrassCutsPlan.ClientArea.ResumeLayout(false);
            this.pnlGrassCutsPlan.ResumeLayout(false);
            this.pnlMillingWheatPlan.ClientArea.ResumeLayout(false);
            this.pnlMillingWheatPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMillingWheatPlan)).EndInit();
            this.pnlPlantingDatePlan.ClientArea.ResumeLayout(false);
            this.pnlPlantingDatePlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpPlantedPlan)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFert)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ResumeLayout(false);
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            this.ultraPanel12.ClientArea.ResumeLayout(false);
            this.ultraPanel12.ResumeLayout(false);
            this.pnlNpk.ResumeLayout(false);
            this.ultraPanel13.ClientArea.ResumeLayout(false);
            this.ultraPanel13.ResumeLayout(false);
            this.ultraPanel14.ClientArea.ResumeLayout(false);
            this.ultraPanel14.ResumeLayout(false);
            this.ultraPanel16.ClientArea.ResumeLayout(false);
            this.ultraPanel16.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlCropPlan.ClientArea.ResumeLayout(false);
            this.pnlCropPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCropVarietyPlan)).EndInit();
            this.pnlGrassManagement.ClientArea.ResumeLayout(false);
            this.pnlGrassManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddGrassManagement)).EndInit();
            this.pnlCroppingYear.ClientArea.ResumeLayout(false);
            this.pnlCroppingYear.ClientArea.PerformLayout();
            this.pnlCroppingYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCroppingYear)).EndInit();
            this.pnlBasicDetailsPlan.ClientArea.ResumeLayout(false);
            this.pnlBasicDetailsPlan.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.pnlBasicDetailsAction.ClientArea.ResumeLayout(false);
            this.pnlBasicDetailsAction.ResumeLayout(false);
            this.pnlCropAction.ClientArea.ResumeLayout(false);
            this.pnlCropAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCropVarietyAction)).EndInit();
            this.ultraPanel5.ResumeLayout(false);
            this.pnlGrassManagementDummy.ResumeLayout(false);
            this.ultraPanel15.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
