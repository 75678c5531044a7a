using System;
using RalveLia.Stock.FertiliserItems;

namespace RalveLia.Land.FertItems
{
    partial class frmEditFert
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find breed", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find breed", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNitrogenAction = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.numSulfurContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numCalciumContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.numMagnesiumContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.numPotashContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.numPhosphateContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel14 = new Infragistics.Win.Misc.UltraPanel();
            this.lblCropAvailableNote2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCropAvailableAction = new Infragistics.Win.Misc.UltraPanel();
            this.numCropAvailable = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.numNitrogenContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindNitrogenContentAction = new ValraLin.Controls.Buttons.FindButton();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.lblNitrogenSplit = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNitrogenPlan = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.numPlanSulfurContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numPlanCalciumContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.numPlanMagnesiumContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.numPlanPotashContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.numPlanPhosphateContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel13 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCropAvailablePlan = new Infragistics.Win.Misc.UltraPanel();
            this.numPlanCropAvailable = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCropAvailableNote = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.numPlanNitrogenContent = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindNitrogenContentPlan = new ValraLin.Controls.Buttons.FindButton();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlWeatherAction = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.trkRainfall = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader15 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.trkTemperature = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader16 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.trkWindSpeed = new ValraLin.Controls.Sliders.MACTrackBar();
            this.dialogSectionHeader17 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.ddWindDirection = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblWindDirection = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader18 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeatherSplit = new Infragistics.Win.Misc.UltraLabel();
            this.pnlWeatherPlan = new Infragistics.Win.Misc.UltraPanel();
            this.lblWeatherPlan = new System.Windows.Forms.Label();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlBasicAction = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel12 = new Infragistics.Win.Misc.UltraPanel();
            this.numFixedCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
            this.pnlIncorporationDelayAction = new Infragistics.Win.Misc.UltraPanel();
            this.lblIncorporationDelay = new Infragistics.Win.Misc.UltraLabel();
            this.ddIncorporationDelayAction = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblIncorporation = new Infragistics.Win.Misc.UltraLabel();
            this.ddIncorporationAction = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddApplicationMethodAction = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblApplicationMethod = new Infragistics.Win.Misc.UltraLabel();
            this.pnlQtyLazy = new Infragistics.Win.Misc.UltraPanel();
            this.numAreaAction = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlQtyStock = new Infragistics.Win.Misc.UltraPanel();
            this.lblRate = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblArea = new Infragistics.Win.Misc.UltraLabel();
            this.lblAreaData = new ValraLin.Controls.Labels.QtyLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new ValraLin.Controls.Labels.QtyLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpApplicationAction = new ValraLin.Controls.Editors.DateEditor();
            this.lblApplicationDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader14 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlFertiliserStock = new Infragistics.Win.Misc.UltraPanel();
            this.ddFertiliserTypeAction = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblFertiliserTypeData = new Infragistics.Win.Misc.UltraLabel();
            this.ddFertiliserNameAction = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblFertiliserNameData = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertiliserName = new Infragistics.Win.Misc.UltraLabel();
            this.lblFertilisierType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicPlan = new Infragistics.Win.Misc.UltraPanel();
            this.pnlIncorporationDelayPlan = new Infragistics.Win.Misc.UltraPanel();
            this.lblPlanIncorporationDelay = new Infragistics.Win.Misc.UltraLabel();
            this.ddIncorporationDelayPlan = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.lblPlanIncorporation = new Infragistics.Win.Misc.UltraLabel();
            this.ddIncorporationPlan = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddApplicationMethodPlan = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblPlanApplicationMethod = new Infragistics.Win.Misc.UltraLabel();
            this.pnlQtyPlan = new Infragistics.Win.Misc.UltraPanel();
            this.numAreaPlan = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblPlanArea = new Infragistics.Win.Misc.UltraLabel();
            this.pnlAppDatePlan = new Infragistics.Win.Misc.UltraPanel();
            this.dtpApplicationPlan = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel16 = new Infragistics.Win.Misc.UltraPanel();
            this.ddFertiliserTypePlan = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddFertiliserNamePlan = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblPlanFertiliserName = new Infragistics.Win.Misc.UltraLabel();
            this.lblPlanFertiliserType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.lblBasicSplit = new Infragistics.Win.Misc.UltraLabel();
            this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.rteQtyAction = new RalveLia.Common.Controls.RateEditor();
            this.rteQtyPlan = new RalveLia.Common.Controls.RateEditor();
            this.ddWeather = new RalveLia.Common.Controls.WeatherDropDown();

            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ultraTabPageControl3.SuspendLayout();
            this.pnlNitrogenAction.ClientArea.SuspendLayout();
            this.pnlNitrogenAction.SuspendLayout();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.ultraPanel14.SuspendLayout();
            this.pnlCropAvailableAction.ClientArea.SuspendLayout();
            this.pnlCropAvailableAction.SuspendLayout();
            this.ultraPanel9.ClientArea.SuspendLayout();
            this.ultraPanel9.SuspendLayout();
            this.pnlNitrogenPlan.ClientArea.SuspendLayout();
            this.pnlNitrogenPlan.SuspendLayout();
            this.ultraPanel8.ClientArea.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            this.ultraPanel13.SuspendLayout();
            this.pnlCropAvailablePlan.ClientArea.SuspendLayout();
            this.pnlCropAvailablePlan.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlWeatherAction.ClientArea.SuspendLayout();
            this.pnlWeatherAction.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).BeginInit();
            this.pnlWeatherPlan.ClientArea.SuspendLayout();
            this.pnlWeatherPlan.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.pnlBasicAction.ClientArea.SuspendLayout();
            this.pnlBasicAction.SuspendLayout();
            this.ultraPanel12.ClientArea.SuspendLayout();
            this.ultraPanel12.SuspendLayout();
            this.pnlIncorporationDelayAction.ClientArea.SuspendLayout();
            this.pnlIncorporationDelayAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationDelayAction)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethodAction)).BeginInit();
            this.pnlQtyLazy.ClientArea.SuspendLayout();
            this.pnlQtyLazy.SuspendLayout();
            this.pnlQtyStock.ClientArea.SuspendLayout();
            this.pnlQtyStock.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpApplicationAction)).BeginInit();
            this.pnlFertiliserStock.ClientArea.SuspendLayout();
            this.pnlFertiliserStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserTypeAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserNameAction)).BeginInit();
            this.pnlBasicPlan.ClientArea.SuspendLayout();
            this.pnlBasicPlan.SuspendLayout();
            this.pnlIncorporationDelayPlan.ClientArea.SuspendLayout();
            this.pnlIncorporationDelayPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationDelayPlan)).BeginInit();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethodPlan)).BeginInit();
            this.pnlQtyPlan.ClientArea.SuspendLayout();
            this.pnlQtyPlan.SuspendLayout();
            this.pnlAppDatePlan.ClientArea.SuspendLayout();
            this.pnlAppDatePlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpApplicationPlan)).BeginInit();
            this.ultraPanel16.ClientArea.SuspendLayout();
            this.ultraPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserTypePlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserNamePlan)).BeginInit();

            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(734, 387);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicAction);
            this.ultraTabPageControl1.Controls.Add(this.lblBasicSplit);
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicPlan);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(734, 387);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl5);
            this.tbcTabs.Controls.Add(ultraTabPageControl3);
            this.tbcTabs.Size = new System.Drawing.Size(738, 414);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Nutrients";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Nutrients";
            ultraTab2.Key = "Weather";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Weather";
            ultraTab3.Key = "Notes";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Controls.Add(this.pnlNitrogenAction);
            ultraTabPageControl3.Controls.Add(this.lblNitrogenSplit);
            ultraTabPageControl3.Controls.Add(this.pnlNitrogenPlan);
            ultraTabPageControl3.Location = new System.Drawing.Point(1, 24);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new System.Drawing.Size(734, 387);
            // 
            // pnlNavButtons.ClientArea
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
            // pnlNitrogenAction.ClientArea
            // 
            // 
            // pnlNitrogenAction
            // 
            this.pnlNitrogenAction.ClientArea.Controls.Add(this.ultraPanel10);
            this.pnlNitrogenAction.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.pnlNitrogenAction.ClientArea.Controls.Add(this.ultraPanel14);
            this.pnlNitrogenAction.ClientArea.Controls.Add(this.lblCropAvailableNote2);
            this.pnlNitrogenAction.ClientArea.Controls.Add(this.pnlCropAvailableAction);
            this.pnlNitrogenAction.ClientArea.Controls.Add(this.ultraPanel9);
            this.pnlNitrogenAction.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlNitrogenAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNitrogenAction.Location = new System.Drawing.Point(373, 0);
            this.pnlNitrogenAction.Name = "pnlNitrogenAction";
            this.pnlNitrogenAction.Size = new System.Drawing.Size(361, 387);
            this.pnlNitrogenAction.TabIndex = 2;
            // 
            // ultraPanel10.ClientArea
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel17);
            this.ultraPanel10.ClientArea.Controls.Add(this.numSulfurContent);
            this.ultraPanel10.ClientArea.Controls.Add(this.numCalciumContent);
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel18);
            this.ultraPanel10.ClientArea.Controls.Add(this.numMagnesiumContent);
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel10.ClientArea.Controls.Add(this.numPotashContent);
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel10.ClientArea.Controls.Add(this.numPhosphateContent);
            this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel10.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel10.Name = "ultraPanel10";
            this.ultraPanel10.Size = new System.Drawing.Size(361, 136);
            this.ultraPanel10.TabIndex = 728;
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 622;
            this.ultraLabel16.Text = "Sulfur:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 620;
            this.ultraLabel17.Text = "Calcium:";
            // 
            // numSulfurContent
            // 
            this.numSulfurContent.Location = new System.Drawing.Point(128, 104);
            this.numSulfurContent.Name = "numSulfurContent";
            this.numSulfurContent.RightText = "%";
            this.numSulfurContent.Size = new System.Drawing.Size(200, 23);
            this.numSulfurContent.TabIndex = 5;
            this.numSulfurContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numCalciumContent
            // 
            this.numCalciumContent.Location = new System.Drawing.Point(128, 56);
            this.numCalciumContent.Name = "numCalciumContent";
            this.numCalciumContent.RightText = "%";
            this.numCalciumContent.Size = new System.Drawing.Size(200, 23);
            this.numCalciumContent.TabIndex = 3;
            this.numCalciumContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 621;
            this.ultraLabel18.Text = "Magnesium:";
            // 
            // numMagnesiumContent
            // 
            this.numMagnesiumContent.Location = new System.Drawing.Point(128, 80);
            this.numMagnesiumContent.Name = "numMagnesiumContent";
            this.numMagnesiumContent.RightText = "%";
            this.numMagnesiumContent.Size = new System.Drawing.Size(200, 23);
            this.numMagnesiumContent.TabIndex = 4;
            this.numMagnesiumContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 614;
            this.ultraLabel14.Text = "Potash:";
            // 
            // numPotashContent
            // 
            this.numPotashContent.Location = new System.Drawing.Point(128, 32);
            this.numPotashContent.Name = "numPotashContent";
            this.numPotashContent.RightText = "%";
            this.numPotashContent.Size = new System.Drawing.Size(200, 23);
            this.numPotashContent.TabIndex = 2;
            this.numPotashContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 613;
            this.ultraLabel15.Text = "Phosphate:";
            // 
            // numPhosphateContent
            // 
            this.numPhosphateContent.Location = new System.Drawing.Point(128, 8);
            this.numPhosphateContent.Name = "numPhosphateContent";
            this.numPhosphateContent.RightText = "%";
            this.numPhosphateContent.Size = new System.Drawing.Size(200, 23);
            this.numPhosphateContent.TabIndex = 1;
            this.numPhosphateContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(361, 24);
            this.dialogSectionHeader8.TabIndex = 727;
            this.dialogSectionHeader8.Title = "Macro Nutrients";
            // 
            // ultraPanel14
            // 
            this.ultraPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel14.Location = new System.Drawing.Point(0, 80);
            this.ultraPanel14.Name = "ultraPanel14";
            this.ultraPanel14.Size = new System.Drawing.Size(361, 8);
            this.ultraPanel14.TabIndex = 729;
            // 
            // lblCropAvailableNote2
            // 
            this.lblCropAvailableNote2.Location = new System.Drawing.Point(0, 368);
            this.lblCropAvailableNote2.Name = "lblCropAvailableNote2";
            this.lblCropAvailableNote2.Size = new System.Drawing.Size(417, 23);
            this.lblCropAvailableNote2.StyleSetName = "GrayNoteLabel";
            this.lblCropAvailableNote2.TabIndex = 725;
            this.lblCropAvailableNote2.Text = "¹ Note: Crop available nitrogen will not be automatically re-calculated";
            // 
            // pnlCropAvailableAction.ClientArea
            // 
            this.pnlCropAvailableAction.ClientArea.Controls.Add(this.numCropAvailable);
            this.pnlCropAvailableAction.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlCropAvailableAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropAvailableAction.Location = new System.Drawing.Point(0, 56);
            this.pnlCropAvailableAction.Name = "pnlCropAvailableAction";
            this.pnlCropAvailableAction.Size = new System.Drawing.Size(361, 24);
            this.pnlCropAvailableAction.TabIndex = 724;
            // 
            // numCropAvailable
            // 
            this.numCropAvailable.Location = new System.Drawing.Point(128, 0);
            this.numCropAvailable.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCropAvailable.Name = "numCropAvailable";
            this.numCropAvailable.RightText = "%";
            this.numCropAvailable.Size = new System.Drawing.Size(200, 23);
            this.numCropAvailable.TabIndex = 2;
            this.numCropAvailable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel7.StyleSetName = "MandatoryLabel";
            this.ultraLabel7.TabIndex = 719;
            this.ultraLabel7.Text = "¹Crop Available:";
            // 
            // ultraPanel9.ClientArea
            // 
            this.ultraPanel9.ClientArea.Controls.Add(this.numNitrogenContent);
            this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel9.ClientArea.Controls.Add(this.btnFindNitrogenContentAction);
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(361, 32);
            this.ultraPanel9.TabIndex = 723;
            // 
            // numNitrogenContent
            // 
            this.numNitrogenContent.Location = new System.Drawing.Point(128, 8);
            this.numNitrogenContent.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numNitrogenContent.Name = "numNitrogenContent";
            this.numNitrogenContent.RightText = "%";
            this.numNitrogenContent.Size = new System.Drawing.Size(200, 23);
            this.numNitrogenContent.TabIndex = 1;
            this.numNitrogenContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(-8, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel8.StyleSetName = "MandatoryLabel";
            this.ultraLabel8.TabIndex = 717;
            this.ultraLabel8.Text = "Nitrogen Content:";
            // 
            // btnFindNitrogenContentAction
            // 
            this.btnFindNitrogenContentAction.Location = new System.Drawing.Point(331, 8);
            this.btnFindNitrogenContentAction.Name = "btnFindNitrogenContentAction";
            this.btnFindNitrogenContentAction.Size = new System.Drawing.Size(23, 23);
            this.btnFindNitrogenContentAction.TabIndex = 718;
            ultraToolTipInfo1.ToolTipText = "Find breed";
            this.ToolTipController.SetUltraToolTip(this.btnFindNitrogenContentAction, ultraToolTipInfo1);
            this.btnFindNitrogenContentAction.Click += new System.EventHandler(this.btnFindNitrogenContentAction_Click);
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(361, 24);
            this.dialogSectionHeader5.TabIndex = 721;
            this.dialogSectionHeader5.Title = "Nitrogen (Implementation)";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // lblNitrogenSplit
            // 
            this.lblNitrogenSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNitrogenSplit.Location = new System.Drawing.Point(372, 0);
            this.lblNitrogenSplit.Name = "lblNitrogenSplit";
            this.lblNitrogenSplit.Size = new System.Drawing.Size(1, 387);
            this.lblNitrogenSplit.StyleSetName = "CustomControlDivider";
            this.lblNitrogenSplit.TabIndex = 718;
            // 
            // pnlNitrogenPlan.ClientArea
            // 
            this.pnlNitrogenPlan.ClientArea.Controls.Add(this.ultraPanel8);
            this.pnlNitrogenPlan.ClientArea.Controls.Add(this.dialogSectionHeader7);
            this.pnlNitrogenPlan.ClientArea.Controls.Add(this.ultraPanel13);
            this.pnlNitrogenPlan.ClientArea.Controls.Add(this.pnlCropAvailablePlan);
            this.pnlNitrogenPlan.ClientArea.Controls.Add(this.lblCropAvailableNote);
            this.pnlNitrogenPlan.ClientArea.Controls.Add(this.ultraPanel6);
            this.pnlNitrogenPlan.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlNitrogenPlan.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNitrogenPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlNitrogenPlan.Name = "pnlNitrogenPlan";
            this.pnlNitrogenPlan.Size = new System.Drawing.Size(372, 387);
            this.pnlNitrogenPlan.TabIndex = 1;
            // 
            // ultraPanel8.ClientArea
            // 
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel8.ClientArea.Controls.Add(this.numPlanSulfurContent);
            this.ultraPanel8.ClientArea.Controls.Add(this.numPlanCalciumContent);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel8.ClientArea.Controls.Add(this.numPlanMagnesiumContent);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel8.ClientArea.Controls.Add(this.numPlanPotashContent);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel8.ClientArea.Controls.Add(this.numPlanPhosphateContent);
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(372, 136);
            this.ultraPanel8.TabIndex = 726;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 727;
            this.ultraLabel5.Text = "Sulfur:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 725;
            this.ultraLabel12.Text = "Calcium:";
            // 
            // numPlanSulfurContent
            // 
            this.numPlanSulfurContent.Location = new System.Drawing.Point(128, 104);
            this.numPlanSulfurContent.Name = "numPlanSulfurContent";
            this.numPlanSulfurContent.RightText = "%";
            this.numPlanSulfurContent.Size = new System.Drawing.Size(200, 23);
            this.numPlanSulfurContent.TabIndex = 5;
            this.numPlanSulfurContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPlanCalciumContent
            // 
            this.numPlanCalciumContent.Location = new System.Drawing.Point(128, 56);
            this.numPlanCalciumContent.Name = "numPlanCalciumContent";
            this.numPlanCalciumContent.RightText = "%";
            this.numPlanCalciumContent.Size = new System.Drawing.Size(200, 23);
            this.numPlanCalciumContent.TabIndex = 3;
            this.numPlanCalciumContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 726;
            this.ultraLabel13.Text = "Magnesium:";
            // 
            // numPlanMagnesiumContent
            // 
            this.numPlanMagnesiumContent.Location = new System.Drawing.Point(128, 80);
            this.numPlanMagnesiumContent.Name = "numPlanMagnesiumContent";
            this.numPlanMagnesiumContent.RightText = "%";
            this.numPlanMagnesiumContent.Size = new System.Drawing.Size(200, 23);
            this.numPlanMagnesiumContent.TabIndex = 4;
            this.numPlanMagnesiumContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 721;
            this.ultraLabel10.Text = "Potash:";
            // 
            // numPlanPotashContent
            // 
            this.numPlanPotashContent.Location = new System.Drawing.Point(128, 32);
            this.numPlanPotashContent.Name = "numPlanPotashContent";
            this.numPlanPotashContent.RightText = "%";
            this.numPlanPotashContent.Size = new System.Drawing.Size(200, 23);
            this.numPlanPotashContent.TabIndex = 2;
            this.numPlanPotashContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 720;
            this.ultraLabel11.Text = "Phosphate:";
            // 
            // numPlanPhosphateContent
            // 
            this.numPlanPhosphateContent.Location = new System.Drawing.Point(128, 8);
            this.numPlanPhosphateContent.Name = "numPlanPhosphateContent";
            this.numPlanPhosphateContent.RightText = "%";
            this.numPlanPhosphateContent.Size = new System.Drawing.Size(200, 23);
            this.numPlanPhosphateContent.TabIndex = 1;
            this.numPlanPhosphateContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader7
            // 
            this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader7.TabIndex = 725;
            this.dialogSectionHeader7.Title = "Macro Nutrients";
            // 
            // ultraPanel13
            // 
            this.ultraPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel13.Location = new System.Drawing.Point(0, 80);
            this.ultraPanel13.Name = "ultraPanel13";
            this.ultraPanel13.Size = new System.Drawing.Size(372, 8);
            this.ultraPanel13.TabIndex = 727;
            // 
            // pnlCropAvailablePlan.ClientArea
            // 
            this.pnlCropAvailablePlan.ClientArea.Controls.Add(this.numPlanCropAvailable);
            this.pnlCropAvailablePlan.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlCropAvailablePlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCropAvailablePlan.Location = new System.Drawing.Point(0, 56);
            this.pnlCropAvailablePlan.Name = "pnlCropAvailablePlan";
            this.pnlCropAvailablePlan.Size = new System.Drawing.Size(372, 24);
            this.pnlCropAvailablePlan.TabIndex = 723;
            // 
            // numPlanCropAvailable
            // 
            this.numPlanCropAvailable.Location = new System.Drawing.Point(128, 0);
            this.numPlanCropAvailable.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPlanCropAvailable.Name = "numPlanCropAvailable";
            this.numPlanCropAvailable.RightText = "%";
            this.numPlanCropAvailable.Size = new System.Drawing.Size(200, 23);
            this.numPlanCropAvailable.TabIndex = 2;
            this.numPlanCropAvailable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 719;
            this.ultraLabel1.Text = "¹Crop Available:";
            // 
            // lblCropAvailableNote
            // 
            this.lblCropAvailableNote.Location = new System.Drawing.Point(-1, 368);
            this.lblCropAvailableNote.Name = "lblCropAvailableNote";
            this.lblCropAvailableNote.Size = new System.Drawing.Size(417, 23);
            this.lblCropAvailableNote.StyleSetName = "GrayNoteLabel";
            this.lblCropAvailableNote.TabIndex = 724;
            this.lblCropAvailableNote.Text = "¹ Note: Crop available nitrogen will not be automatically re-calculated";
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.numPlanNitrogenContent);
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel6.ClientArea.Controls.Add(this.btnFindNitrogenContentPlan);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(372, 32);
            this.ultraPanel6.TabIndex = 722;
            // 
            // numPlanNitrogenContent
            // 
            this.numPlanNitrogenContent.Location = new System.Drawing.Point(128, 8);
            this.numPlanNitrogenContent.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPlanNitrogenContent.Name = "numPlanNitrogenContent";
            this.numPlanNitrogenContent.RightText = "%";
            this.numPlanNitrogenContent.Size = new System.Drawing.Size(200, 23);
            this.numPlanNitrogenContent.TabIndex = 1;
            this.numPlanNitrogenContent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(-8, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 717;
            this.ultraLabel3.Text = "Nitrogen Content:";
            // 
            // btnFindNitrogenContentPlan
            // 
            this.btnFindNitrogenContentPlan.Location = new System.Drawing.Point(336, 8);
            this.btnFindNitrogenContentPlan.Name = "btnFindNitrogenContentPlan";
            this.btnFindNitrogenContentPlan.Size = new System.Drawing.Size(23, 23);
            this.btnFindNitrogenContentPlan.TabIndex = 718;
            ultraToolTipInfo2.ToolTipText = "Find breed";
            this.ToolTipController.SetUltraToolTip(this.btnFindNitrogenContentPlan, ultraToolTipInfo2);
            this.btnFindNitrogenContentPlan.Click += new System.EventHandler(this.btnFindNitrogenContentPlan_Click);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader2.TabIndex = 720;
            this.dialogSectionHeader2.Title = "Nitrogen (Plan)";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlWeatherAction);
            this.ultraTabPageControl2.Controls.Add(this.lblWeatherSplit);
            this.ultraTabPageControl2.Controls.Add(this.pnlWeatherPlan);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(734, 387);
            // 
            // pnlWeatherAction
            // 
            this.pnlWeatherAction.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // pnlWeatherAction.ClientArea
            // 
            this.pnlWeatherAction.ClientArea.Controls.Add(this.ultraPanel5);
            this.pnlWeatherAction.ClientArea.Controls.Add(this.dialogSectionHeader15);
            this.pnlWeatherAction.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlWeatherAction.ClientArea.Controls.Add(this.dialogSectionHeader16);
            this.pnlWeatherAction.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlWeatherAction.ClientArea.Controls.Add(this.dialogSectionHeader17);
            this.pnlWeatherAction.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlWeatherAction.ClientArea.Controls.Add(this.dialogSectionHeader18);
            this.pnlWeatherAction.ClientArea.Controls.Add(this.ultraLabel19);
            this.pnlWeatherAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWeatherAction.Location = new System.Drawing.Point(373, 0);
            this.pnlWeatherAction.Name = "pnlWeatherAction";
            this.pnlWeatherAction.Size = new System.Drawing.Size(361, 387);
            this.pnlWeatherAction.TabIndex = 664;
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.trkRainfall);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 296);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(360, 56);
            this.ultraPanel5.TabIndex = 4;
            // 
            // trkRainfall
            // 
            this.trkRainfall.BackColor = System.Drawing.Color.Transparent;
            this.trkRainfall.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkRainfall.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkRainfall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkRainfall.IndentHeight = 6;
            this.trkRainfall.Location = new System.Drawing.Point(8, 5);
            this.trkRainfall.Maximum = 30;
            this.trkRainfall.Minimum = 0;
            this.trkRainfall.Name = "trkRainfall";
            this.trkRainfall.Size = new System.Drawing.Size(352, 46);
            this.trkRainfall.TabIndex = 672;
            this.trkRainfall.TabStop = false;
            this.trkRainfall.Text = "macTrackBar2";
            this.trkRainfall.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkRainfall.TickFrequency = 2;
            this.trkRainfall.TickHeight = 4;
            this.trkRainfall.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.trkRainfall.TrackerSize = new System.Drawing.Size(16, 16);
            this.trkRainfall.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.trkRainfall.TrackLineHeight = 16;
            this.trkRainfall.Value = 0;
            this.trkRainfall.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader15
            // 
            this.dialogSectionHeader15.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader15.Location = new System.Drawing.Point(0, 272);
            this.dialogSectionHeader15.Name = "dialogSectionHeader15";
            this.dialogSectionHeader15.Size = new System.Drawing.Size(360, 24);
            this.dialogSectionHeader15.TabIndex = 729;
            this.dialogSectionHeader15.Title = "Rainfall (mm)";
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.trkTemperature);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 216);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(360, 56);
            this.ultraPanel4.TabIndex = 3;
            // 
            // trkTemperature
            // 
            this.trkTemperature.BackColor = System.Drawing.Color.Transparent;
            this.trkTemperature.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkTemperature.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkTemperature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkTemperature.IndentHeight = 6;
            this.trkTemperature.Location = new System.Drawing.Point(8, 5);
            this.trkTemperature.Maximum = 30;
            this.trkTemperature.Minimum = 0;
            this.trkTemperature.Name = "trkTemperature";
            this.trkTemperature.Size = new System.Drawing.Size(352, 46);
            this.trkTemperature.TabIndex = 672;
            this.trkTemperature.TabStop = false;
            this.trkTemperature.Text = "macTrackBar1";
            this.trkTemperature.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkTemperature.TickFrequency = 2;
            this.trkTemperature.TickHeight = 4;
            this.trkTemperature.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.trkTemperature.TrackerSize = new System.Drawing.Size(16, 16);
            this.trkTemperature.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.trkTemperature.TrackLineHeight = 16;
            this.trkTemperature.Value = 0;
            this.trkTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader16
            // 
            this.dialogSectionHeader16.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader16.Location = new System.Drawing.Point(0, 192);
            this.dialogSectionHeader16.Name = "dialogSectionHeader16";
            this.dialogSectionHeader16.Size = new System.Drawing.Size(360, 24);
            this.dialogSectionHeader16.TabIndex = 727;
            this.dialogSectionHeader16.Title = "Temperature (°C)";
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.trkWindSpeed);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 144);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(360, 48);
            this.ultraPanel3.TabIndex = 2;
            // 
            // trkWindSpeed
            // 
            this.trkWindSpeed.BackColor = System.Drawing.Color.Transparent;
            this.trkWindSpeed.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.trkWindSpeed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trkWindSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.trkWindSpeed.IndentHeight = 6;
            this.trkWindSpeed.Location = new System.Drawing.Point(8, 0);
            this.trkWindSpeed.Maximum = 30;
            this.trkWindSpeed.Minimum = 0;
            this.trkWindSpeed.Name = "trkWindSpeed";
            this.trkWindSpeed.Size = new System.Drawing.Size(352, 46);
            this.trkWindSpeed.TabIndex = 671;
            this.trkWindSpeed.TabStop = false;
            this.trkWindSpeed.Text = "macTrackBar1";
            this.trkWindSpeed.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.trkWindSpeed.TickFrequency = 2;
            this.trkWindSpeed.TickHeight = 4;
            this.trkWindSpeed.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(66)))), ((int)(((byte)(128)))));
            this.trkWindSpeed.TrackerSize = new System.Drawing.Size(16, 16);
            this.trkWindSpeed.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.trkWindSpeed.TrackLineHeight = 16;
            this.trkWindSpeed.Value = 0;
            this.trkWindSpeed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader17
            // 
            this.dialogSectionHeader17.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader17.Location = new System.Drawing.Point(0, 120);
            this.dialogSectionHeader17.Name = "dialogSectionHeader17";
            this.dialogSectionHeader17.Size = new System.Drawing.Size(360, 24);
            this.dialogSectionHeader17.TabIndex = 725;
            this.dialogSectionHeader17.Title = "Wind Speed (mph)";
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.ddWindDirection);
            this.ultraPanel7.ClientArea.Controls.Add(this.lblWindDirection);
            this.ultraPanel7.ClientArea.Controls.Add(this.ddWeather);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(360, 96);
            this.ultraPanel7.TabIndex = 1;
            // 
            // ddWindDirection
            // 
            this.ddWindDirection.AutoSize = false;
            this.ddWindDirection.DefaultValue = 0;
            this.ddWindDirection.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddWindDirection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddWindDirection.Location = new System.Drawing.Point(128, 64);
            this.ddWindDirection.Name = "ddWindDirection";
            this.ddWindDirection.Size = new System.Drawing.Size(200, 23);
            this.ddWindDirection.TabIndex = 2;
            this.ddWindDirection.Value = 0;
            this.ddWindDirection.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblWindDirection
            // 
            this.lblWindDirection.Location = new System.Drawing.Point(8, 64);
            this.lblWindDirection.Name = "lblWindDirection";
            this.lblWindDirection.Size = new System.Drawing.Size(112, 23);
            this.lblWindDirection.StyleSetName = "OptionalLabel";
            this.lblWindDirection.TabIndex = 587;
            this.lblWindDirection.Text = "Wind Direction:";
            // 
            // dialogSectionHeader18
            // 
            this.dialogSectionHeader18.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader18.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader18.Name = "dialogSectionHeader18";
            this.dialogSectionHeader18.Size = new System.Drawing.Size(360, 24);
            this.dialogSectionHeader18.TabIndex = 723;
            this.dialogSectionHeader18.Title = "Weather conditions (Implementation)";
            this.dialogSectionHeader18.TopLine = false;
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel19.Location = new System.Drawing.Point(360, 0);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(1, 387);
            this.ultraLabel19.StyleSetName = "CustomControlDivider";
            this.ultraLabel19.TabIndex = 721;
            this.ultraLabel19.Text = "Area:";
            // 
            // lblWeatherSplit
            // 
            this.lblWeatherSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblWeatherSplit.Location = new System.Drawing.Point(372, 0);
            this.lblWeatherSplit.Name = "lblWeatherSplit";
            this.lblWeatherSplit.Size = new System.Drawing.Size(1, 387);
            this.lblWeatherSplit.StyleSetName = "CustomControlDivider";
            this.lblWeatherSplit.TabIndex = 719;
            // 
            // pnlWeatherPlan.ClientArea
            // 
            this.pnlWeatherPlan.ClientArea.Controls.Add(this.lblWeatherPlan);
            this.pnlWeatherPlan.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlWeatherPlan.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWeatherPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlWeatherPlan.Name = "pnlWeatherPlan";
            this.pnlWeatherPlan.Size = new System.Drawing.Size(372, 387);
            this.pnlWeatherPlan.TabIndex = 665;
            // 
            // lblWeatherPlan
            // 
            this.lblWeatherPlan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblWeatherPlan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWeatherPlan.ForeColor = System.Drawing.Color.DimGray;
            this.lblWeatherPlan.Location = new System.Drawing.Point(0, 24);
            this.lblWeatherPlan.Name = "lblWeatherPlan";
            this.lblWeatherPlan.Size = new System.Drawing.Size(371, 362);
            this.lblWeatherPlan.TabIndex = 722;
            this.lblWeatherPlan.Text = "N/A";
            this.lblWeatherPlan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader6.TabIndex = 720;
            this.dialogSectionHeader6.Title = "Weather Conditions (Plan)";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(734, 387);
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
            // pnlBasicAction.ClientArea
            // 
            this.pnlBasicAction.ClientArea.Controls.Add(this.ultraPanel12);
            this.pnlBasicAction.ClientArea.Controls.Add(this.pnlIncorporationDelayAction);
            this.pnlBasicAction.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicAction.ClientArea.Controls.Add(this.pnlQtyLazy);
            this.pnlBasicAction.ClientArea.Controls.Add(this.pnlQtyStock);
            this.pnlBasicAction.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicAction.ClientArea.Controls.Add(this.dialogSectionHeader14);
            this.pnlBasicAction.ClientArea.Controls.Add(this.pnlFertiliserStock);
            this.pnlBasicAction.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicAction.Location = new System.Drawing.Point(373, 0);
            this.pnlBasicAction.Name = "pnlBasicAction";
            this.pnlBasicAction.Size = new System.Drawing.Size(361, 387);
            this.pnlBasicAction.TabIndex = 658;
            // 
            // ultraPanel12.ClientArea
            // 
            this.ultraPanel12.ClientArea.Controls.Add(this.ddPerformedBy);
            this.ultraPanel12.ClientArea.Controls.Add(this.numFixedCost);
            this.ultraPanel12.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel12.ClientArea.Controls.Add(this.lblPerformedBy);
            this.ultraPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel12.Location = new System.Drawing.Point(0, 352);
            this.ultraPanel12.Name = "ultraPanel12";
            this.ultraPanel12.Size = new System.Drawing.Size(361, 56);
            this.ultraPanel12.TabIndex = 666;
            // 
            // numFixedCost
            // 
            this.numFixedCost.Location = new System.Drawing.Point(128, 24);
            this.numFixedCost.Name = "numFixedCost";
            this.numFixedCost.Size = new System.Drawing.Size(200, 23);
            this.numFixedCost.TabIndex = 704;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 703;
            this.ultraLabel2.Text = "Fixed Cost:";
            // 
            // lblPerformedBy
            // 
            this.lblPerformedBy.Location = new System.Drawing.Point(16, 0);
            this.lblPerformedBy.Name = "lblPerformedBy";
            this.lblPerformedBy.Size = new System.Drawing.Size(104, 23);
            this.lblPerformedBy.StyleSetName = "MandatoryLabel";
            this.lblPerformedBy.TabIndex = 710;
            this.lblPerformedBy.Text = "Performed By:";
            // 
            // pnlIncorporationDelayAction.ClientArea
            // 
            this.pnlIncorporationDelayAction.ClientArea.Controls.Add(this.lblIncorporationDelay);
            this.pnlIncorporationDelayAction.ClientArea.Controls.Add(this.ddIncorporationDelayAction);
            this.pnlIncorporationDelayAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIncorporationDelayAction.Location = new System.Drawing.Point(0, 328);
            this.pnlIncorporationDelayAction.Name = "pnlIncorporationDelayAction";
            this.pnlIncorporationDelayAction.Size = new System.Drawing.Size(361, 24);
            this.pnlIncorporationDelayAction.TabIndex = 665;
            this.pnlIncorporationDelayAction.Visible = false;
            // 
            // lblIncorporationDelay
            // 
            this.lblIncorporationDelay.Location = new System.Drawing.Point(0, 0);
            this.lblIncorporationDelay.Name = "lblIncorporationDelay";
            this.lblIncorporationDelay.Size = new System.Drawing.Size(120, 23);
            this.lblIncorporationDelay.StyleSetName = "MandatoryLabel";
            this.lblIncorporationDelay.TabIndex = 708;
            this.lblIncorporationDelay.Text = "Incorp. Delay:";
            // 
            // ddIncorporationDelayAction
            // 
            this.ddIncorporationDelayAction.AutoSize = false;
            this.ddIncorporationDelayAction.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddIncorporationDelayAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIncorporationDelayAction.Location = new System.Drawing.Point(128, 0);
            this.ddIncorporationDelayAction.Name = "ddIncorporationDelayAction";
            this.ddIncorporationDelayAction.Size = new System.Drawing.Size(200, 23);
            this.ddIncorporationDelayAction.TabIndex = 1;
            this.ddIncorporationDelayAction.Validating += new System.ComponentModel.CancelEventHandler(this.ddIncorporationDelay_Validating);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblIncorporation);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddIncorporationAction);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddApplicationMethodAction);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblApplicationMethod);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 280);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(361, 48);
            this.ultraPanel1.TabIndex = 664;
            // 
            // lblIncorporation
            // 
            this.lblIncorporation.Location = new System.Drawing.Point(0, 24);
            this.lblIncorporation.Name = "lblIncorporation";
            this.lblIncorporation.Size = new System.Drawing.Size(120, 23);
            this.lblIncorporation.StyleSetName = "MandatoryLabel";
            this.lblIncorporation.TabIndex = 706;
            this.lblIncorporation.Text = "Incorporation:";
            // 
            // ddIncorporationAction
            // 
            this.ddIncorporationAction.AutoSize = false;
            this.ddIncorporationAction.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddIncorporationAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIncorporationAction.Location = new System.Drawing.Point(128, 24);
            this.ddIncorporationAction.Name = "ddIncorporationAction";
            this.ddIncorporationAction.Size = new System.Drawing.Size(200, 23);
            this.ddIncorporationAction.TabIndex = 3;
            this.ddIncorporationAction.ValueChanged += new System.EventHandler(this.ddIncorporation_ValueChanged);
            this.ddIncorporationAction.Validating += new System.ComponentModel.CancelEventHandler(this.ddIncorporation_Validating);
            // 
            // ddApplicationMethodAction
            // 
            this.ddApplicationMethodAction.AutoSize = false;
            this.ddApplicationMethodAction.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddApplicationMethodAction.Key = "RalveLia.Land.FertiliserAppMethod";
            this.ddApplicationMethodAction.Location = new System.Drawing.Point(128, 0);
            this.ddApplicationMethodAction.MaxLength = 20;
            this.ddApplicationMethodAction.Name = "ddApplicationMethodAction";
            this.ddApplicationMethodAction.Size = new System.Drawing.Size(200, 23);
            this.ddApplicationMethodAction.TabIndex = 2;
            this.ddApplicationMethodAction.Validating += new System.ComponentModel.CancelEventHandler(this.ddApplicationMethod_Validating);
            // 
            // lblApplicationMethod
            // 
            this.lblApplicationMethod.Location = new System.Drawing.Point(16, 0);
            this.lblApplicationMethod.Name = "lblApplicationMethod";
            this.lblApplicationMethod.Size = new System.Drawing.Size(104, 23);
            this.lblApplicationMethod.StyleSetName = "MandatoryLabel";
            this.lblApplicationMethod.TabIndex = 708;
            this.lblApplicationMethod.Text = "App Method:";
            // 
            // pnlQtyLazy.ClientArea
            // 
            this.pnlQtyLazy.ClientArea.Controls.Add(this.numAreaAction);
            this.pnlQtyLazy.ClientArea.Controls.Add(this.rteQtyAction);
            this.pnlQtyLazy.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlQtyLazy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQtyLazy.Location = new System.Drawing.Point(0, 216);
            this.pnlQtyLazy.Name = "pnlQtyLazy";
            this.pnlQtyLazy.Size = new System.Drawing.Size(361, 64);
            this.pnlQtyLazy.TabIndex = 663;
            // 
            // numAreaAction
            // 
            this.numAreaAction.Location = new System.Drawing.Point(128, 0);
            this.numAreaAction.Name = "numAreaAction";
            this.numAreaAction.RightText = "ha";
            this.numAreaAction.Size = new System.Drawing.Size(200, 23);
            this.numAreaAction.TabIndex = 1;
            this.numAreaAction.ValueChanged += new System.EventHandler(this.numArea_ValueChanged);
            this.numAreaAction.Validating += new System.ComponentModel.CancelEventHandler(this.numArea_Validating);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(16, 0);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 716;
            this.ultraLabel9.Text = "Area:";
            // 
            // pnlQtyStock.ClientArea
            // 
            this.pnlQtyStock.ClientArea.Controls.Add(this.lblRate);
            this.pnlQtyStock.ClientArea.Controls.Add(this.lblArea);
            this.pnlQtyStock.ClientArea.Controls.Add(this.lblAreaData);
            this.pnlQtyStock.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlQtyStock.ClientArea.Controls.Add(this.lblQty);
            this.pnlQtyStock.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlQtyStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQtyStock.Location = new System.Drawing.Point(0, 144);
            this.pnlQtyStock.Name = "pnlQtyStock";
            this.pnlQtyStock.Size = new System.Drawing.Size(361, 72);
            this.pnlQtyStock.TabIndex = 662;
            // 
            // lblRate
            // 
            this.lblRate.Location = new System.Drawing.Point(128, 48);
            this.lblRate.Name = "lblRate";
            this.lblRate.RightText = "/ha";
            this.lblRate.Size = new System.Drawing.Size(200, 23);
            this.lblRate.TabIndex = 718;
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(8, 0);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(112, 23);
            this.lblArea.StyleSetName = "OptionalLabel";
            this.lblArea.TabIndex = 716;
            this.lblArea.Text = "Area:";
            // 
            // lblAreaData
            // 
            this.lblAreaData.BackColor = System.Drawing.Color.White;
            this.lblAreaData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaData.Location = new System.Drawing.Point(128, 0);
            this.lblAreaData.Name = "lblAreaData";
            this.lblAreaData.Size = new System.Drawing.Size(200, 23);
            this.lblAreaData.TabIndex = 717;
            this.lblAreaData.Unit = 301;
            this.lblAreaData.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 24);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 713;
            this.ultraLabel6.Text = "Qty:";
            // 
            // lblQty
            // 
            this.lblQty.BackColor = System.Drawing.Color.White;
            this.lblQty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(128, 24);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(200, 23);
            this.lblQty.TabIndex = 714;
            this.lblQty.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 715;
            this.ultraLabel4.Text = "Rate:";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpApplicationAction);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblApplicationDate);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(361, 32);
            this.ultraPanel2.TabIndex = 659;
            // 
            // dtpApplicationAction
            // 
            this.dtpApplicationAction.AllowNull = false;
            this.dtpApplicationAction.AutoSize = false;
            this.dtpApplicationAction.DateButtons.Add(dateButton1);
            this.dtpApplicationAction.Location = new System.Drawing.Point(128, 8);
            this.dtpApplicationAction.Name = "dtpApplicationAction";
            this.dtpApplicationAction.NonAutoSizeHeight = 21;
            this.dtpApplicationAction.Size = new System.Drawing.Size(200, 23);
            this.dtpApplicationAction.TabIndex = 1;
            // 
            // lblApplicationDate
            // 
            this.lblApplicationDate.Location = new System.Drawing.Point(0, 8);
            this.lblApplicationDate.Name = "lblApplicationDate";
            this.lblApplicationDate.Size = new System.Drawing.Size(120, 23);
            this.lblApplicationDate.StyleSetName = "MandatoryLabel";
            this.lblApplicationDate.TabIndex = 712;
            this.lblApplicationDate.Text = "Application Date:";
            // 
            // dialogSectionHeader14
            // 
            this.dialogSectionHeader14.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader14.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader14.Name = "dialogSectionHeader14";
            this.dialogSectionHeader14.Size = new System.Drawing.Size(361, 24);
            this.dialogSectionHeader14.TabIndex = 660;
            this.dialogSectionHeader14.Title = "Application details (Implementation)";
            // 
            // pnlFertiliserStock.ClientArea
            // 
            this.pnlFertiliserStock.ClientArea.Controls.Add(this.ddFertiliserTypeAction);
            this.pnlFertiliserStock.ClientArea.Controls.Add(this.lblFertiliserTypeData);
            this.pnlFertiliserStock.ClientArea.Controls.Add(this.ddFertiliserNameAction);
            this.pnlFertiliserStock.ClientArea.Controls.Add(this.lblFertiliserNameData);
            this.pnlFertiliserStock.ClientArea.Controls.Add(this.lblFertiliserName);
            this.pnlFertiliserStock.ClientArea.Controls.Add(this.lblFertilisierType);
            this.pnlFertiliserStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFertiliserStock.Location = new System.Drawing.Point(0, 24);
            this.pnlFertiliserStock.Name = "pnlFertiliserStock";
            this.pnlFertiliserStock.Size = new System.Drawing.Size(361, 64);
            this.pnlFertiliserStock.TabIndex = 657;
            // 
            // ddFertiliserTypeAction
            // 
            this.ddFertiliserTypeAction.AutoSize = false;
            this.ddFertiliserTypeAction.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFertiliserTypeAction.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFertiliserTypeAction.Location = new System.Drawing.Point(128, 32);
            this.ddFertiliserTypeAction.Name = "ddFertiliserTypeAction";
            this.ddFertiliserTypeAction.Size = new System.Drawing.Size(200, 23);
            this.ddFertiliserTypeAction.TabIndex = 2;
            this.ddFertiliserTypeAction.ValueChanged += new System.EventHandler(this.ddFertiliserTypeAction_ValueChanged);
            this.ddFertiliserTypeAction.Validating += new System.ComponentModel.CancelEventHandler(this.ddFertilisierType_Validating);
            // 
            // lblFertiliserTypeData
            // 
            this.lblFertiliserTypeData.Location = new System.Drawing.Point(128, 32);
            this.lblFertiliserTypeData.Name = "lblFertiliserTypeData";
            this.lblFertiliserTypeData.Padding = new System.Drawing.Size(4, 0);
            this.lblFertiliserTypeData.Size = new System.Drawing.Size(200, 23);
            this.lblFertiliserTypeData.StyleSetName = "DataDisplayLabel";
            this.lblFertiliserTypeData.TabIndex = 715;
            // 
            // ddFertiliserNameAction
            // 
            this.ddFertiliserNameAction.AutoSize = false;
            this.ddFertiliserNameAction.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFertiliserNameAction.Key = "RalveLia.Stock.FertiliserName";
            this.ddFertiliserNameAction.Location = new System.Drawing.Point(128, 8);
            this.ddFertiliserNameAction.MaxLength = 20;
            this.ddFertiliserNameAction.Name = "ddFertiliserNameAction";
            this.ddFertiliserNameAction.Size = new System.Drawing.Size(200, 23);
            this.ddFertiliserNameAction.TabIndex = 1;
            this.ddFertiliserNameAction.Validating += new System.ComponentModel.CancelEventHandler(this.ddFertiliserName_Validating);
            // 
            // lblFertiliserNameData
            // 
            this.lblFertiliserNameData.Location = new System.Drawing.Point(128, 8);
            this.lblFertiliserNameData.Name = "lblFertiliserNameData";
            this.lblFertiliserNameData.Padding = new System.Drawing.Size(4, 0);
            this.lblFertiliserNameData.Size = new System.Drawing.Size(200, 23);
            this.lblFertiliserNameData.StyleSetName = "DataDisplayLabel";
            this.lblFertiliserNameData.TabIndex = 714;
            // 
            // lblFertiliserName
            // 
            this.lblFertiliserName.Location = new System.Drawing.Point(0, 8);
            this.lblFertiliserName.Name = "lblFertiliserName";
            this.lblFertiliserName.Size = new System.Drawing.Size(120, 23);
            this.lblFertiliserName.StyleSetName = "OptionalLabel";
            this.lblFertiliserName.TabIndex = 712;
            this.lblFertiliserName.Text = "Fertiliser Name:";
            // 
            // lblFertilisierType
            // 
            this.lblFertilisierType.Location = new System.Drawing.Point(0, 32);
            this.lblFertilisierType.Name = "lblFertilisierType";
            this.lblFertilisierType.Size = new System.Drawing.Size(120, 23);
            this.lblFertilisierType.StyleSetName = "OptionalLabel";
            this.lblFertilisierType.TabIndex = 713;
            this.lblFertilisierType.Text = "Fertiliser Type:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(361, 24);
            this.dialogSectionHeader1.TabIndex = 661;
            this.dialogSectionHeader1.Title = "Fertiliser details (Implementation)";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // pnlBasicPlan.ClientArea
            // 
            this.pnlBasicPlan.ClientArea.Controls.Add(this.pnlIncorporationDelayPlan);
            this.pnlBasicPlan.ClientArea.Controls.Add(this.ultraPanel11);
            this.pnlBasicPlan.ClientArea.Controls.Add(this.pnlQtyPlan);
            this.pnlBasicPlan.ClientArea.Controls.Add(this.pnlAppDatePlan);
            this.pnlBasicPlan.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicPlan.ClientArea.Controls.Add(this.ultraPanel16);
            this.pnlBasicPlan.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlBasicPlan.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicPlan.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicPlan.Name = "pnlBasicPlan";
            this.pnlBasicPlan.Size = new System.Drawing.Size(372, 387);
            this.pnlBasicPlan.TabIndex = 659;
            // 
            // pnlIncorporationDelayPlan.ClientArea
            // 
            this.pnlIncorporationDelayPlan.ClientArea.Controls.Add(this.lblPlanIncorporationDelay);
            this.pnlIncorporationDelayPlan.ClientArea.Controls.Add(this.ddIncorporationDelayPlan);
            this.pnlIncorporationDelayPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIncorporationDelayPlan.Location = new System.Drawing.Point(0, 256);
            this.pnlIncorporationDelayPlan.Name = "pnlIncorporationDelayPlan";
            this.pnlIncorporationDelayPlan.Size = new System.Drawing.Size(372, 24);
            this.pnlIncorporationDelayPlan.TabIndex = 7;
            this.pnlIncorporationDelayPlan.Visible = false;
            // 
            // lblPlanIncorporationDelay
            // 
            this.lblPlanIncorporationDelay.Location = new System.Drawing.Point(0, 0);
            this.lblPlanIncorporationDelay.Name = "lblPlanIncorporationDelay";
            this.lblPlanIncorporationDelay.Size = new System.Drawing.Size(120, 23);
            this.lblPlanIncorporationDelay.StyleSetName = "MandatoryLabel";
            this.lblPlanIncorporationDelay.TabIndex = 708;
            this.lblPlanIncorporationDelay.Text = "Incorp. Delay:";
            // 
            // ddIncorporationDelayPlan
            // 
            this.ddIncorporationDelayPlan.AutoSize = false;
            this.ddIncorporationDelayPlan.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddIncorporationDelayPlan.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIncorporationDelayPlan.Location = new System.Drawing.Point(128, 0);
            this.ddIncorporationDelayPlan.Name = "ddIncorporationDelayPlan";
            this.ddIncorporationDelayPlan.Size = new System.Drawing.Size(200, 23);
            this.ddIncorporationDelayPlan.TabIndex = 1;
            this.ddIncorporationDelayPlan.Validating += new System.ComponentModel.CancelEventHandler(this.ddPlanIncorporationDelay_Validating);
            // 
            // ultraPanel11.ClientArea
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.lblPlanIncorporation);
            this.ultraPanel11.ClientArea.Controls.Add(this.ddIncorporationPlan);
            this.ultraPanel11.ClientArea.Controls.Add(this.ddApplicationMethodPlan);
            this.ultraPanel11.ClientArea.Controls.Add(this.lblPlanApplicationMethod);
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 208);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(372, 48);
            this.ultraPanel11.TabIndex = 6;
            // 
            // lblPlanIncorporation
            // 
            this.lblPlanIncorporation.Location = new System.Drawing.Point(0, 24);
            this.lblPlanIncorporation.Name = "lblPlanIncorporation";
            this.lblPlanIncorporation.Size = new System.Drawing.Size(120, 23);
            this.lblPlanIncorporation.StyleSetName = "MandatoryLabel";
            this.lblPlanIncorporation.TabIndex = 706;
            this.lblPlanIncorporation.Text = "Incorporation:";
            // 
            // ddIncorporationPlan
            // 
            this.ddIncorporationPlan.AutoSize = false;
            this.ddIncorporationPlan.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddIncorporationPlan.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIncorporationPlan.Location = new System.Drawing.Point(128, 24);
            this.ddIncorporationPlan.Name = "ddIncorporationPlan";
            this.ddIncorporationPlan.Size = new System.Drawing.Size(200, 23);
            this.ddIncorporationPlan.TabIndex = 3;
            this.ddIncorporationPlan.ValueChanged += new System.EventHandler(this.ddPlanIncorporation_ValueChanged);
            this.ddIncorporationPlan.Validating += new System.ComponentModel.CancelEventHandler(this.ddPlanIncorporation_Validating);
            // 
            // ddApplicationMethodPlan
            // 
            this.ddApplicationMethodPlan.AutoSize = false;
            this.ddApplicationMethodPlan.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddApplicationMethodPlan.Key = "RalveLia.Land.FertiliserAppMethod";
            this.ddApplicationMethodPlan.Location = new System.Drawing.Point(128, 0);
            this.ddApplicationMethodPlan.MaxLength = 20;
            this.ddApplicationMethodPlan.Name = "ddApplicationMethodPlan";
            this.ddApplicationMethodPlan.Size = new System.Drawing.Size(200, 23);
            this.ddApplicationMethodPlan.TabIndex = 2;
            this.ddApplicationMethodPlan.Validating += new System.ComponentModel.CancelEventHandler(this.ddPlanApplicationMethod_Validating);
            // 
            // lblPlanApplicationMethod
            // 
            this.lblPlanApplicationMethod.Location = new System.Drawing.Point(16, 0);
            this.lblPlanApplicationMethod.Name = "lblPlanApplicationMethod";
            this.lblPlanApplicationMethod.Size = new System.Drawing.Size(104, 23);
            this.lblPlanApplicationMethod.StyleSetName = "MandatoryLabel";
            this.lblPlanApplicationMethod.TabIndex = 708;
            this.lblPlanApplicationMethod.Text = "App Method:";
            // 
            // pnlQtyPlan.ClientArea
            // 
            this.pnlQtyPlan.ClientArea.Controls.Add(this.numAreaPlan);
            this.pnlQtyPlan.ClientArea.Controls.Add(this.rteQtyPlan);
            this.pnlQtyPlan.ClientArea.Controls.Add(this.lblPlanArea);
            this.pnlQtyPlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQtyPlan.Location = new System.Drawing.Point(0, 144);
            this.pnlQtyPlan.Name = "pnlQtyPlan";
            this.pnlQtyPlan.Size = new System.Drawing.Size(372, 64);
            this.pnlQtyPlan.TabIndex = 5;
            // 
            // numAreaPlan
            // 
            this.numAreaPlan.Location = new System.Drawing.Point(128, 0);
            this.numAreaPlan.Name = "numAreaPlan";
            this.numAreaPlan.RightText = "ha";
            this.numAreaPlan.Size = new System.Drawing.Size(200, 23);
            this.numAreaPlan.TabIndex = 1;
            this.numAreaPlan.ValueChanged += new System.EventHandler(this.numPlanArea_ValueChanged);
            this.numAreaPlan.Validating += new System.ComponentModel.CancelEventHandler(this.numPlanArea_Validating);
            // 
            // lblPlanArea
            // 
            this.lblPlanArea.Location = new System.Drawing.Point(8, 0);
            this.lblPlanArea.Name = "lblPlanArea";
            this.lblPlanArea.Size = new System.Drawing.Size(112, 23);
            this.lblPlanArea.StyleSetName = "OptionalLabel";
            this.lblPlanArea.TabIndex = 716;
            this.lblPlanArea.Text = "Area:";
            // 
            // pnlAppDatePlan.ClientArea
            // 
            this.pnlAppDatePlan.ClientArea.Controls.Add(this.dtpApplicationPlan);
            this.pnlAppDatePlan.ClientArea.Controls.Add(this.ultraLabel21);
            this.pnlAppDatePlan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAppDatePlan.Location = new System.Drawing.Point(0, 112);
            this.pnlAppDatePlan.Name = "pnlAppDatePlan";
            this.pnlAppDatePlan.Size = new System.Drawing.Size(372, 32);
            this.pnlAppDatePlan.TabIndex = 3;
            // 
            // dtpApplicationPlan
            // 
            this.dtpApplicationPlan.AllowNull = false;
            this.dtpApplicationPlan.AutoSize = false;
            this.dtpApplicationPlan.DateButtons.Add(dateButton2);
            this.dtpApplicationPlan.Location = new System.Drawing.Point(128, 8);
            this.dtpApplicationPlan.Name = "dtpApplicationPlan";
            this.dtpApplicationPlan.NonAutoSizeHeight = 21;
            this.dtpApplicationPlan.Size = new System.Drawing.Size(200, 23);
            this.dtpApplicationPlan.TabIndex = 1;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel21.StyleSetName = "MandatoryLabel";
            this.ultraLabel21.TabIndex = 712;
            this.ultraLabel21.Text = "Application Date:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader3.TabIndex = 654;
            this.dialogSectionHeader3.Title = "Application details (Plan)";
            // 
            // ultraPanel16.ClientArea
            // 
            this.ultraPanel16.ClientArea.Controls.Add(this.ddFertiliserTypePlan);
            this.ultraPanel16.ClientArea.Controls.Add(this.ddFertiliserNamePlan);
            this.ultraPanel16.ClientArea.Controls.Add(this.lblPlanFertiliserName);
            this.ultraPanel16.ClientArea.Controls.Add(this.lblPlanFertiliserType);
            this.ultraPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel16.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel16.Name = "ultraPanel16";
            this.ultraPanel16.Size = new System.Drawing.Size(372, 64);
            this.ultraPanel16.TabIndex = 2;
            // 
            // ddFertiliserTypePlan
            // 
            this.ddFertiliserTypePlan.AutoSize = false;
            this.ddFertiliserTypePlan.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFertiliserTypePlan.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFertiliserTypePlan.Location = new System.Drawing.Point(128, 32);
            this.ddFertiliserTypePlan.Name = "ddFertiliserTypePlan";
            this.ddFertiliserTypePlan.Size = new System.Drawing.Size(200, 23);
            this.ddFertiliserTypePlan.TabIndex = 2;
            this.ddFertiliserTypePlan.ValueChanged += new System.EventHandler(this.ddFertiliserTypePlan_ValueChanged);
            this.ddFertiliserTypePlan.Validating += new System.ComponentModel.CancelEventHandler(this.ddPlanFertilisierType_Validating);
            // 
            // ddFertiliserNamePlan
            // 
            this.ddFertiliserNamePlan.AutoSize = false;
            this.ddFertiliserNamePlan.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFertiliserNamePlan.Key = "RalveLia.Stock.FertiliserName";
            this.ddFertiliserNamePlan.Location = new System.Drawing.Point(128, 8);
            this.ddFertiliserNamePlan.MaxLength = 20;
            this.ddFertiliserNamePlan.Name = "ddFertiliserNamePlan";
            this.ddFertiliserNamePlan.Size = new System.Drawing.Size(200, 23);
            this.ddFertiliserNamePlan.TabIndex = 1;
            this.ddFertiliserNamePlan.Validating += new System.ComponentModel.CancelEventHandler(this.ddPlanFertiliserName_Validating);
            // 
            // lblPlanFertiliserName
            // 
            this.lblPlanFertiliserName.Location = new System.Drawing.Point(0, 8);
            this.lblPlanFertiliserName.Name = "lblPlanFertiliserName";
            this.lblPlanFertiliserName.Size = new System.Drawing.Size(120, 23);
            this.lblPlanFertiliserName.StyleSetName = "OptionalLabel";
            this.lblPlanFertiliserName.TabIndex = 712;
            this.lblPlanFertiliserName.Text = "Fertiliser Name:";
            // 
            // lblPlanFertiliserType
            // 
            this.lblPlanFertiliserType.Location = new System.Drawing.Point(0, 32);
            this.lblPlanFertiliserType.Name = "lblPlanFertiliserType";
            this.lblPlanFertiliserType.Size = new System.Drawing.Size(120, 23);
            this.lblPlanFertiliserType.StyleSetName = "OptionalLabel";
            this.lblPlanFertiliserType.TabIndex = 713;
            this.lblPlanFertiliserType.Text = "Fertiliser Type:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(372, 24);
            this.dialogSectionHeader4.TabIndex = 656;
            this.dialogSectionHeader4.Title = "Fertiliser details (Plan)";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // lblBasicSplit
            // 
            this.lblBasicSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBasicSplit.Location = new System.Drawing.Point(372, 0);
            this.lblBasicSplit.Name = "lblBasicSplit";
            this.lblBasicSplit.Size = new System.Drawing.Size(1, 387);
            this.lblBasicSplit.StyleSetName = "CustomControlDivider";
            this.lblBasicSplit.TabIndex = 718;
            // 
            // ddPerformedBy
            // 
            this.ddPerformedBy.Location = new System.Drawing.Point(128, 0);
            this.ddPerformedBy.Name = "ddPerformedBy";
            this.ddPerformedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff;
            this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
            this.ddPerformedBy.TabIndex = 1;
            this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
            // 
            // rteQtyAction
            // 
            this.rteQtyAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.rteQtyAction.Font = new System.Drawing.Font("Arial", 10F);
            this.rteQtyAction.Location = new System.Drawing.Point(48, 24);
            this.rteQtyAction.Name = "rteQtyAction";
            this.rteQtyAction.Size = new System.Drawing.Size(280, 39);
            this.rteQtyAction.TabIndex = 2;
            this.rteQtyAction.Unit = 0;
            this.rteQtyAction.Validating += new System.ComponentModel.CancelEventHandler(this.rteQty_Validating);
            // 
            // rteQtyPlan
            // 
            this.rteQtyPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.rteQtyPlan.Font = new System.Drawing.Font("Arial", 10F);
            this.rteQtyPlan.Location = new System.Drawing.Point(48, 24);
            this.rteQtyPlan.Name = "rteQtyPlan";
            this.rteQtyPlan.Size = new System.Drawing.Size(280, 39);
            this.rteQtyPlan.TabIndex = 2;
            this.rteQtyPlan.Unit = 0;
            this.rteQtyPlan.Validating += new System.ComponentModel.CancelEventHandler(this.rtePlanQty_Validating);
            // 
            // ddWeather
            // 
            this.ddWeather.BackColor = System.Drawing.Color.White;
            this.ddWeather.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddWeather.Location = new System.Drawing.Point(40, 8);
            this.ddWeather.Name = "ddWeather";
            this.ddWeather.Size = new System.Drawing.Size(294, 56);
            this.ddWeather.TabIndex = 682;
            // 
            // frmEditFert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(738, 510);
            this.Name = "frmEditFert";
            this.Text = "View/Edit Fertiliser Application";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ultraTabPageControl3.ResumeLayout(false);
            this.pnlNitrogenAction.ClientArea.ResumeLayout(false);
            this.pnlNitrogenAction.ResumeLayout(false);
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            this.ultraPanel14.ResumeLayout(false);
            this.pnlCropAvailableAction.ClientArea.ResumeLayout(false);
            this.pnlCropAvailableAction.ResumeLayout(false);
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ResumeLayout(false);
            this.pnlNitrogenPlan.ClientArea.ResumeLayout(false);
            this.pnlNitrogenPlan.ResumeLayout(false);
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.ultraPanel13.ResumeLayout(false);
            this.pnlCropAvailablePlan.ClientArea.ResumeLayout(false);
            this.pnlCropAvailablePlan.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlWeatherAction.ClientArea.ResumeLayout(false);
            this.pnlWeatherAction.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ClientArea.PerformLayout();
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ClientArea.PerformLayout();
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddWindDirection)).EndInit();
            this.pnlWeatherPlan.ClientArea.ResumeLayout(false);
            this.pnlWeatherPlan.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.pnlBasicAction.ClientArea.ResumeLayout(false);
            this.pnlBasicAction.ResumeLayout(false);
            this.ultraPanel12.ClientArea.ResumeLayout(false);
            this.ultraPanel12.ResumeLayout(false);
            this.pnlIncorporationDelayAction.ClientArea.ResumeLayout(false);
            this.pnlIncorporationDelayAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationDelayAction)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethodAction)).EndInit();
            this.pnlQtyLazy.ClientArea.ResumeLayout(false);
            this.pnlQtyLazy.ResumeLayout(false);
            this.pnlQtyStock.ClientArea.ResumeLayout(false);
            this.pnlQtyStock.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpApplicationAction)).EndInit();
            this.pnlFertiliserStock.ClientArea.ResumeLayout(false);
            this.pnlFertiliserStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserTypeAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserNameAction)).EndInit();
            this.pnlBasicPlan.ClientArea.ResumeLayout(false);
            this.pnlBasicPlan.ResumeLayout(false);
            this.pnlIncorporationDelayPlan.ClientArea.ResumeLayout(false);
            this.pnlIncorporationDelayPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationDelayPlan)).EndInit();
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddIncorporationPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddApplicationMethodPlan)).EndInit();
            this.pnlQtyPlan.ClientArea.ResumeLayout(false);
            this.pnlQtyPlan.ResumeLayout(false);
            this.pnlAppDatePlan.ClientArea.ResumeLayout(false);
            this.pnlAppDatePlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpApplicationPlan)).EndInit();
            this.ultraPanel16.ClientArea.ResumeLayout(false);
            this.ultraPanel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserTypePlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFertiliserNamePlan)).EndInit();

            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel pnlNitrogenAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.Buttons.FindButton btnFindNitrogenContentAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.NumberEditors.PaddedEditor numNitrogenContent;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCropAvailable;
        private Infragistics.Win.Misc.UltraPanel pnlBasicAction;
        private Infragistics.Win.Misc.UltraPanel pnlBasicPlan;
        private Infragistics.Win.Misc.UltraPanel pnlIncorporationDelayPlan;
        private Infragistics.Win.Misc.UltraLabel lblPlanIncorporationDelay;
        private ValraLin.Controls.DropDowns.IntDropDown ddIncorporationDelayPlan;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private Infragistics.Win.Misc.UltraLabel lblPlanIncorporation;
        private ValraLin.Controls.DropDowns.IntDropDown ddIncorporationPlan;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddApplicationMethodPlan;
        private Infragistics.Win.Misc.UltraLabel lblPlanApplicationMethod;
        private Infragistics.Win.Misc.UltraPanel pnlQtyPlan;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAreaPlan;
        protected RalveLia.Common.Controls.RateEditor rteQtyPlan;
        private Infragistics.Win.Misc.UltraLabel lblPlanArea;
        private Infragistics.Win.Misc.UltraPanel pnlAppDatePlan;
        private ValraLin.Controls.Editors.DateEditor dtpApplicationPlan;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel16;
        private ValraLin.Controls.DropDowns.IntDropDown ddFertiliserTypePlan;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddFertiliserNamePlan;
        private Infragistics.Win.Misc.UltraLabel lblPlanFertiliserName;
        private Infragistics.Win.Misc.UltraLabel lblPlanFertiliserType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel12;
        private ValraLin.Controls.NumberEditors.PaddedEditor numFixedCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlIncorporationDelayAction;
        private Infragistics.Win.Misc.UltraLabel lblIncorporationDelay;
        private ValraLin.Controls.DropDowns.IntDropDown ddIncorporationDelayAction;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
        private Infragistics.Win.Misc.UltraLabel lblIncorporation;
        private ValraLin.Controls.DropDowns.IntDropDown ddIncorporationAction;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddApplicationMethodAction;
        private Infragistics.Win.Misc.UltraLabel lblApplicationMethod;
        private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
        private Infragistics.Win.Misc.UltraPanel pnlQtyLazy;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAreaAction;
        protected RalveLia.Common.Controls.RateEditor rteQtyAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraPanel pnlQtyStock;
        private ValraLin.Controls.Labels.PaddedDataLabel lblRate;
        private Infragistics.Win.Misc.UltraLabel lblArea;
        private ValraLin.Controls.Labels.QtyLabel lblAreaData;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.Labels.QtyLabel lblQty;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Editors.DateEditor dtpApplicationAction;
        private Infragistics.Win.Misc.UltraLabel lblApplicationDate;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader14;
        private ValraLin.Controls.DropDowns.IntDropDown ddFertiliserTypeAction;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddFertiliserNameAction;
        private Infragistics.Win.Misc.UltraPanel pnlFertiliserStock;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserTypeData;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserNameData;
        private Infragistics.Win.Misc.UltraLabel lblFertiliserName;
        private Infragistics.Win.Misc.UltraLabel lblFertilisierType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlNitrogenPlan;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Buttons.FindButton btnFindNitrogenContentPlan;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPlanNitrogenContent;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPlanCropAvailable;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel pnlWeatherAction;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraPanel pnlWeatherPlan;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.Sliders.MACTrackBar trkRainfall;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader15;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.Sliders.MACTrackBar trkTemperature;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader16;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Sliders.MACTrackBar trkWindSpeed;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader17;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private ValraLin.Controls.DropDowns.IntDropDown ddWindDirection;
        private Infragistics.Win.Misc.UltraLabel lblWindDirection;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader18;
        private System.Windows.Forms.Label lblWeatherPlan;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraPanel pnlCropAvailablePlan;
        private Infragistics.Win.Misc.UltraPanel pnlCropAvailableAction;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private Infragistics.Win.Misc.UltraLabel lblNitrogenSplit;
        private Infragistics.Win.Misc.UltraLabel lblBasicSplit;
        private Infragistics.Win.Misc.UltraLabel lblCropAvailableNote;
        private Infragistics.Win.Misc.UltraLabel lblCropAvailableNote2;
        private Infragistics.Win.Misc.UltraLabel lblWeatherSplit;
        private RalveLia.Common.Controls.WeatherDropDown ddWeather;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPlanPotashContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPlanPhosphateContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPlanSulfurContent;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPlanCalciumContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPlanMagnesiumContent;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPotashContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPhosphateContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private ValraLin.Controls.NumberEditors.PaddedEditor numSulfurContent;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCalciumContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMagnesiumContent;
        private Infragistics.Win.Misc.UltraPanel ultraPanel13;
        private Infragistics.Win.Misc.UltraPanel ultraPanel14;
    }
}
