namespace RalveLia.Land.FieldItems
{
    partial class frmEditField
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open in Crop Listing", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open in Fertiliser Application Listing", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Open in Treatment Listing", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Organic Fertiliser Spreadable Area", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditField));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Fertiliser Spreadable Area", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Nitrate Vulnerable Zone Action Programme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Nitrate Vulnerable Zone Action Programme", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.tpAdditional = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numPrecisionCroppableArea = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.numPrecisionTotalArea = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.tpCrop = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnCropLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
            this.btnCropListing = new ValraLin.Controls.Buttons.ImageButton();
            this.gridCrops = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.tpFertiliser = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnFertiliserLegend = new ValraLin.Controls.Buttons.LegendButton(this.components);
            this.btnFertiliserListing = new ValraLin.Controls.Buttons.ImageButton();
            this.gridFerts = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.tpTreatment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnTreatmentListing = new ValraLin.Controls.Buttons.ImageButton();
            this.gridTreatments = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.tpHistory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridHistory = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblSpreadableOrganicData = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblSpreadableOrganic = new Infragistics.Win.Misc.UltraLabel();
            this.lblSoilCategoryData = new Infragistics.Win.Misc.UltraLabel();
            this.lblSoilTypeData = new Infragistics.Win.Misc.UltraLabel();
            this.lblSprayableAreaData = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblNvzData = new Infragistics.Win.Misc.UltraLabel();
            this.lblWatercourseData = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpreadableAreaData = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblCroppableAreaData = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblTotalAreaData = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.lblNgFieldNumData = new Infragistics.Win.Misc.UltraLabel();
            this.lblOsMapRefData = new Infragistics.Win.Misc.UltraLabel();
            this.lblSprayableArea = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpreadableArea = new Infragistics.Win.Misc.UltraLabel();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.lblNvz = new Infragistics.Win.Misc.UltraLabel();
            this.lblWatercourse = new Infragistics.Win.Misc.UltraLabel();
            this.lblCroppableArea = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotalArea = new Infragistics.Win.Misc.UltraLabel();
            this.lblSoilCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblSoilType = new Infragistics.Win.Misc.UltraLabel();
            this.txtOsMapRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.txtFieldName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFieldName = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeparture = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkEditField = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.tpAdditional.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.tpCrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrops)).BeginInit();
            this.tpFertiliser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFerts)).BeginInit();
            this.tpTreatment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTreatments)).BeginInit();
            this.tpHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsMapRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(734, 387);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetails);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(734, 387);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.tpCrop);
            this.tbcTabs.Controls.Add(this.tpFertiliser);
            this.tbcTabs.Controls.Add(this.tpTreatment);
            this.tbcTabs.Controls.Add(this.tpHistory);
            this.tbcTabs.Controls.Add(this.tpAdditional);
            this.tbcTabs.Size = new System.Drawing.Size(738, 414);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Additional";
            ultraTab1.TabPage = this.tpAdditional;
            ultraTab1.Text = "Additional";
            ultraTab2.Key = "Crops";
            ultraTab2.TabPage = this.tpCrop;
            ultraTab2.Text = "Crops";
            ultraTab3.Key = "Ferts";
            ultraTab3.TabPage = this.tpFertiliser;
            ultraTab3.Text = "Fertiliser";
            ultraTab4.Key = "Treatments";
            ultraTab4.TabPage = this.tpTreatment;
            ultraTab4.Text = "Treatments";
            ultraTab5.Key = "History";
            ultraTab5.TabPage = this.tpHistory;
            ultraTab5.Text = "Changes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.tbcTabs.Controls.SetChildIndex(this.tpAdditional, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpHistory, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpTreatment, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpFertiliser, 0);
            this.tbcTabs.Controls.SetChildIndex(this.tpCrop, 0);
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
            // tpAdditional
            // 
            this.tpAdditional.Controls.Add(this.ultraPanel3);
            this.tpAdditional.Controls.Add(this.ultraLabel21);
            this.tpAdditional.Controls.Add(this.ultraPanel1);
            this.tpAdditional.Location = new System.Drawing.Point(-10000, -10000);
            this.tpAdditional.Name = "tpAdditional";
            this.tpAdditional.Size = new System.Drawing.Size(734, 387);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(369, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(365, 387);
            this.ultraPanel3.TabIndex = 682;
            this.ultraPanel3.Tag = "1";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 24);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(365, 1);
            this.ultraLabel5.StyleSetName = "CustomControlDivider";
            this.ultraLabel5.TabIndex = 705;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(365, 24);
            this.dialogSectionHeader6.TabIndex = 647;
            this.dialogSectionHeader6.Title = "";
            this.dialogSectionHeader6.TopLine = false;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel21.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(1, 387);
            this.ultraLabel21.StyleSetName = "CustomControlDivider";
            this.ultraLabel21.TabIndex = 680;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 387);
            this.ultraPanel1.TabIndex = 681;
            this.ultraPanel1.Tag = "1";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel6.Location = new System.Drawing.Point(0, 364);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(368, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 658;
            this.ultraLabel6.Text = "¹ Note: These values will not be used elsewhere in the software";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.numPrecisionCroppableArea);
            this.ultraPanel2.ClientArea.Controls.Add(this.numPrecisionTotalArea);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel29);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel30);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 63);
            this.ultraPanel2.TabIndex = 2;
            // 
            // numPrecisionCroppableArea
            // 
            this.numPrecisionCroppableArea.DecimalLength = 4;
            this.numPrecisionCroppableArea.Location = new System.Drawing.Point(128, 32);
            this.numPrecisionCroppableArea.Name = "numPrecisionCroppableArea";
            this.numPrecisionCroppableArea.RightText = "ha";
            this.numPrecisionCroppableArea.Size = new System.Drawing.Size(200, 23);
            this.numPrecisionCroppableArea.TabIndex = 2;
            this.numPrecisionCroppableArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPrecisionTotalArea
            // 
            this.numPrecisionTotalArea.DecimalLength = 4;
            this.numPrecisionTotalArea.Location = new System.Drawing.Point(128, 8);
            this.numPrecisionTotalArea.Name = "numPrecisionTotalArea";
            this.numPrecisionTotalArea.RightText = "ha";
            this.numPrecisionTotalArea.Size = new System.Drawing.Size(200, 23);
            this.numPrecisionTotalArea.TabIndex = 1;
            this.numPrecisionTotalArea.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel29
            // 
            this.ultraLabel29.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel29.StyleSetName = "OptionalLabel";
            this.ultraLabel29.TabIndex = 587;
            this.ultraLabel29.Text = "¹Total Area:";
            // 
            // ultraLabel30
            // 
            this.ultraLabel30.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel30.StyleSetName = "OptionalLabel";
            this.ultraLabel30.TabIndex = 587;
            this.ultraLabel30.Text = "¹Croppable Area:";
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 647;
            this.dialogSectionHeader5.Title = "Precision details";
            this.dialogSectionHeader5.TopLine = false;
            // 
            // tpCrop
            // 
            this.tpCrop.Controls.Add(this.btnCropLegend);
            this.tpCrop.Controls.Add(this.btnCropListing);
            this.tpCrop.Controls.Add(this.gridCrops);
            this.tpCrop.Controls.Add(this.dialogSectionHeader2);
            this.tpCrop.Location = new System.Drawing.Point(1, 24);
            this.tpCrop.Name = "tpCrop";
            this.tpCrop.Size = new System.Drawing.Size(734, 387);
            // 
            // btnCropLegend
            // 
            this.btnCropLegend.ImageSize = new System.Drawing.Size(20, 20);
            this.btnCropLegend.Location = new System.Drawing.Point(712, 1);
            this.btnCropLegend.Name = "btnCropLegend";
            this.btnCropLegend.Size = new System.Drawing.Size(22, 22);
            this.btnCropLegend.TabIndex = 706;
            // 
            // btnCropListing
            // 
            this.btnCropListing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCropListing.Appearance = appearance1;
            this.btnCropListing.ImageSize = new System.Drawing.Size(20, 20);
            this.btnCropListing.Location = new System.Drawing.Point(688, 1);
            this.btnCropListing.Name = "btnCropListing";
            this.btnCropListing.Size = new System.Drawing.Size(22, 22);
            this.btnCropListing.StyleSetName = "PanelHeader";
            this.btnCropListing.TabIndex = 705;
            this.btnCropListing.TabStop = false;
            ultraToolTipInfo9.ToolTipText = "Open in Crop Listing";
            this.InfoToolTipManager.SetUltraToolTip(this.btnCropListing, ultraToolTipInfo9);
            this.btnCropListing.Click += new System.EventHandler(this.btnCropListing_Click);
            // 
            // gridCrops
            // 
            this.gridCrops.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCrops.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCrops.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridCrops.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCrops.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridCrops.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCrops.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridCrops.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCrops.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCrops.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCrops.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCrops.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCrops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCrops.LayoutName = null;
            this.gridCrops.Location = new System.Drawing.Point(0, 24);
            this.gridCrops.Name = "gridCrops";
            this.gridCrops.CyvirenLayout = null;
            this.gridCrops.Size = new System.Drawing.Size(734, 363);
            this.gridCrops.TabIndex = 650;
            this.gridCrops.Text = "grid1";
            this.gridCrops.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCrops_InitializeLayout);
            this.gridCrops.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridCrops_InitializeRow);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(734, 24);
            this.dialogSectionHeader2.TabIndex = 649;
            this.dialogSectionHeader2.Title = "Crops";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // tpFertiliser
            // 
            this.tpFertiliser.Controls.Add(this.btnFertiliserLegend);
            this.tpFertiliser.Controls.Add(this.btnFertiliserListing);
            this.tpFertiliser.Controls.Add(this.gridFerts);
            this.tpFertiliser.Controls.Add(this.dialogSectionHeader3);
            this.tpFertiliser.Location = new System.Drawing.Point(-10000, -10000);
            this.tpFertiliser.Name = "tpFertiliser";
            this.tpFertiliser.Size = new System.Drawing.Size(734, 387);
            // 
            // btnFertiliserLegend
            // 
            this.btnFertiliserLegend.ImageSize = new System.Drawing.Size(20, 20);
            this.btnFertiliserLegend.Location = new System.Drawing.Point(712, 1);
            this.btnFertiliserLegend.Name = "btnFertiliserLegend";
            this.btnFertiliserLegend.Size = new System.Drawing.Size(22, 22);
            this.btnFertiliserLegend.TabIndex = 708;
            // 
            // btnFertiliserListing
            // 
            this.btnFertiliserListing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnFertiliserListing.Appearance = appearance5;
            this.btnFertiliserListing.ImageSize = new System.Drawing.Size(20, 20);
            this.btnFertiliserListing.Location = new System.Drawing.Point(688, 1);
            this.btnFertiliserListing.Name = "btnFertiliserListing";
            this.btnFertiliserListing.Size = new System.Drawing.Size(22, 22);
            this.btnFertiliserListing.StyleSetName = "PanelHeader";
            this.btnFertiliserListing.TabIndex = 707;
            this.btnFertiliserListing.TabStop = false;
            ultraToolTipInfo10.ToolTipText = "Open in Fertiliser Application Listing";
            this.InfoToolTipManager.SetUltraToolTip(this.btnFertiliserListing, ultraToolTipInfo10);
            this.btnFertiliserListing.Click += new System.EventHandler(this.btnFertiliserListing_Click);
            // 
            // gridFerts
            // 
            this.gridFerts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFerts.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFerts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.gridFerts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFerts.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.gridFerts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFerts.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridFerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridFerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFerts.LayoutName = null;
            this.gridFerts.Location = new System.Drawing.Point(0, 24);
            this.gridFerts.Name = "gridFerts";
            this.gridFerts.CyvirenLayout = null;
            this.gridFerts.Size = new System.Drawing.Size(734, 363);
            this.gridFerts.TabIndex = 650;
            this.gridFerts.Text = "grid1";
            this.gridFerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFerts_InitializeLayout);
            this.gridFerts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridFerts_InitializeRow);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(734, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Fertiliser Applications";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // tpTreatment
            // 
            this.tpTreatment.Controls.Add(this.btnTreatmentListing);
            this.tpTreatment.Controls.Add(this.gridTreatments);
            this.tpTreatment.Controls.Add(this.dialogSectionHeader4);
            this.tpTreatment.Location = new System.Drawing.Point(-10000, -10000);
            this.tpTreatment.Name = "tpTreatment";
            this.tpTreatment.Size = new System.Drawing.Size(734, 387);
            // 
            // btnTreatmentListing
            // 
            this.btnTreatmentListing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnTreatmentListing.Appearance = appearance9;
            this.btnTreatmentListing.ImageSize = new System.Drawing.Size(20, 20);
            this.btnTreatmentListing.Location = new System.Drawing.Point(712, 1);
            this.btnTreatmentListing.Name = "btnTreatmentListing";
            this.btnTreatmentListing.Size = new System.Drawing.Size(22, 22);
            this.btnTreatmentListing.StyleSetName = "PanelHeader";
            this.btnTreatmentListing.TabIndex = 709;
            this.btnTreatmentListing.TabStop = false;
            ultraToolTipInfo11.ToolTipText = "Open in Treatment Listing";
            this.InfoToolTipManager.SetUltraToolTip(this.btnTreatmentListing, ultraToolTipInfo11);
            this.btnTreatmentListing.Click += new System.EventHandler(this.btnTreatmentListing_Click);
            // 
            // gridTreatments
            // 
            this.gridTreatments.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridTreatments.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTreatments.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.gridTreatments.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridTreatments.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.gridTreatments.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTreatments.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTreatments.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridTreatments.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridTreatments.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridTreatments.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridTreatments.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTreatments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTreatments.LayoutName = null;
            this.gridTreatments.Location = new System.Drawing.Point(0, 24);
            this.gridTreatments.Name = "gridTreatments";
            this.gridTreatments.CyvirenLayout = null;
            this.gridTreatments.Size = new System.Drawing.Size(734, 363);
            this.gridTreatments.TabIndex = 650;
            this.gridTreatments.Text = "grid1";
            this.gridTreatments.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTreatments_InitializeLayout);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(734, 24);
            this.dialogSectionHeader4.TabIndex = 649;
            this.dialogSectionHeader4.Title = "Spray Treatments";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // tpHistory
            // 
            this.tpHistory.Controls.Add(this.gridHistory);
            this.tpHistory.Controls.Add(this.dialogSectionHeader1);
            this.tpHistory.Location = new System.Drawing.Point(-10000, -10000);
            this.tpHistory.Name = "tpHistory";
            this.tpHistory.Size = new System.Drawing.Size(734, 387);
            // 
            // gridHistory
            // 
            this.gridHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.gridHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.gridHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHistory.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistory.LayoutName = null;
            this.gridHistory.Location = new System.Drawing.Point(0, 24);
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.CyvirenLayout = null;
            this.gridHistory.Size = new System.Drawing.Size(734, 363);
            this.gridHistory.TabIndex = 648;
            this.gridHistory.Text = "grid1";
            this.gridHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHistory_InitializeLayout);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(734, 24);
            this.dialogSectionHeader1.TabIndex = 647;
            this.dialogSectionHeader1.Title = "Changes";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lnkEditField);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 387);
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.lblSpreadableOrganicData);
            this.panel8.ClientArea.Controls.Add(this.lblSpreadableOrganic);
            this.panel8.ClientArea.Controls.Add(this.lblSoilCategoryData);
            this.panel8.ClientArea.Controls.Add(this.lblSoilTypeData);
            this.panel8.ClientArea.Controls.Add(this.lblSprayableAreaData);
            this.panel8.ClientArea.Controls.Add(this.lblNvzData);
            this.panel8.ClientArea.Controls.Add(this.lblWatercourseData);
            this.panel8.ClientArea.Controls.Add(this.lblSpreadableAreaData);
            this.panel8.ClientArea.Controls.Add(this.lblCroppableAreaData);
            this.panel8.ClientArea.Controls.Add(this.lblTotalAreaData);
            this.panel8.ClientArea.Controls.Add(this.lblNgFieldNumData);
            this.panel8.ClientArea.Controls.Add(this.lblOsMapRefData);
            this.panel8.ClientArea.Controls.Add(this.lblSprayableArea);
            this.panel8.ClientArea.Controls.Add(this.lblSpreadableArea);
            this.panel8.ClientArea.Controls.Add(this.ddHolding);
            this.panel8.ClientArea.Controls.Add(this.lblNvz);
            this.panel8.ClientArea.Controls.Add(this.lblWatercourse);
            this.panel8.ClientArea.Controls.Add(this.lblCroppableArea);
            this.panel8.ClientArea.Controls.Add(this.lblTotalArea);
            this.panel8.ClientArea.Controls.Add(this.lblSoilCategory);
            this.panel8.ClientArea.Controls.Add(this.lblSoilType);
            this.panel8.ClientArea.Controls.Add(this.txtOsMapRef);
            this.panel8.ClientArea.Controls.Add(this.lblHolding);
            this.panel8.ClientArea.Controls.Add(this.txtFieldName);
            this.panel8.ClientArea.Controls.Add(this.lblFieldName);
            this.panel8.ClientArea.Controls.Add(this.lblDeparture);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 88);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 296);
            this.panel8.TabIndex = 2;
            // 
            // lblSpreadableOrganicData
            // 
            this.lblSpreadableOrganicData.Location = new System.Drawing.Point(128, 152);
            this.lblSpreadableOrganicData.Name = "lblSpreadableOrganicData";
            this.lblSpreadableOrganicData.RightText = "ha";
            this.lblSpreadableOrganicData.Size = new System.Drawing.Size(200, 23);
            this.lblSpreadableOrganicData.TabIndex = 704;
            // 
            // lblSpreadableOrganic
            // 
            this.lblSpreadableOrganic.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblSpreadableOrganic.Location = new System.Drawing.Point(-8, 152);
            this.lblSpreadableOrganic.Name = "lblSpreadableOrganic";
            this.lblSpreadableOrganic.Size = new System.Drawing.Size(128, 23);
            this.lblSpreadableOrganic.StyleSetName = "OptionalLabel";
            this.lblSpreadableOrganic.TabIndex = 703;
            this.lblSpreadableOrganic.Text = "Organic Fert Area:";
            ultraToolTipInfo1.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Organic Fertiliser Spreadable Area";
            this.InfoToolTipManager.SetUltraToolTip(this.lblSpreadableOrganic, ultraToolTipInfo1);
            // 
            // lblSoilCategoryData
            // 
            this.lblSoilCategoryData.Location = new System.Drawing.Point(128, 224);
            this.lblSoilCategoryData.Name = "lblSoilCategoryData";
            this.lblSoilCategoryData.Size = new System.Drawing.Size(200, 23);
            this.lblSoilCategoryData.StyleSetName = "DataDisplayLabel";
            this.lblSoilCategoryData.TabIndex = 696;
            // 
            // lblSoilTypeData
            // 
            this.lblSoilTypeData.Location = new System.Drawing.Point(128, 200);
            this.lblSoilTypeData.Name = "lblSoilTypeData";
            this.lblSoilTypeData.Size = new System.Drawing.Size(200, 23);
            this.lblSoilTypeData.StyleSetName = "DataDisplayLabel";
            this.lblSoilTypeData.TabIndex = 695;
            // 
            // lblSprayableAreaData
            // 
            this.lblSprayableAreaData.Location = new System.Drawing.Point(128, 176);
            this.lblSprayableAreaData.Name = "lblSprayableAreaData";
            this.lblSprayableAreaData.RightText = "ha";
            this.lblSprayableAreaData.Size = new System.Drawing.Size(200, 23);
            this.lblSprayableAreaData.TabIndex = 694;
            // 
            // lblNvzData
            // 
            this.lblNvzData.Location = new System.Drawing.Point(128, 272);
            this.lblNvzData.Name = "lblNvzData";
            this.lblNvzData.Size = new System.Drawing.Size(200, 23);
            this.lblNvzData.StyleSetName = "DataDisplayLabel";
            this.lblNvzData.TabIndex = 693;
            // 
            // lblWatercourseData
            // 
            this.lblWatercourseData.Location = new System.Drawing.Point(128, 248);
            this.lblWatercourseData.Name = "lblWatercourseData";
            this.lblWatercourseData.Size = new System.Drawing.Size(200, 23);
            this.lblWatercourseData.StyleSetName = "DataDisplayLabel";
            this.lblWatercourseData.TabIndex = 692;
            // 
            // lblSpreadableAreaData
            // 
            this.lblSpreadableAreaData.Location = new System.Drawing.Point(128, 128);
            this.lblSpreadableAreaData.Name = "lblSpreadableAreaData";
            this.lblSpreadableAreaData.RightText = "ha";
            this.lblSpreadableAreaData.Size = new System.Drawing.Size(200, 23);
            this.lblSpreadableAreaData.TabIndex = 691;
            // 
            // lblCroppableAreaData
            // 
            this.lblCroppableAreaData.Location = new System.Drawing.Point(128, 104);
            this.lblCroppableAreaData.Name = "lblCroppableAreaData";
            this.lblCroppableAreaData.RightText = "ha";
            this.lblCroppableAreaData.Size = new System.Drawing.Size(200, 23);
            this.lblCroppableAreaData.TabIndex = 690;
            // 
            // lblTotalAreaData
            // 
            this.lblTotalAreaData.Location = new System.Drawing.Point(128, 80);
            this.lblTotalAreaData.Name = "lblTotalAreaData";
            this.lblTotalAreaData.RightText = "ha";
            this.lblTotalAreaData.Size = new System.Drawing.Size(200, 23);
            this.lblTotalAreaData.TabIndex = 689;
            // 
            // lblNgFieldNumData
            // 
            this.lblNgFieldNumData.Location = new System.Drawing.Point(233, 32);
            this.lblNgFieldNumData.Name = "lblNgFieldNumData";
            this.lblNgFieldNumData.Size = new System.Drawing.Size(95, 23);
            this.lblNgFieldNumData.StyleSetName = "DataDisplayLabel";
            this.lblNgFieldNumData.TabIndex = 688;
            // 
            // lblOsMapRefData
            // 
            this.lblOsMapRefData.Location = new System.Drawing.Point(128, 32);
            this.lblOsMapRefData.Name = "lblOsMapRefData";
            this.lblOsMapRefData.Size = new System.Drawing.Size(104, 23);
            this.lblOsMapRefData.StyleSetName = "DataDisplayLabel";
            this.lblOsMapRefData.TabIndex = 687;
            // 
            // lblSprayableArea
            // 
            this.lblSprayableArea.Location = new System.Drawing.Point(16, 176);
            this.lblSprayableArea.Name = "lblSprayableArea";
            this.lblSprayableArea.Size = new System.Drawing.Size(104, 23);
            this.lblSprayableArea.StyleSetName = "OptionalLabel";
            this.lblSprayableArea.TabIndex = 686;
            this.lblSprayableArea.Text = "Sprayable Area:";
            ultraToolTipInfo2.ToolTipTextFormatted = "The standard area eligible for spraying<br/>of pesticides. When entering treatments<br/>you must check the pesticide guidance <br/>to ensure you do not over spray.";
            this.ToolTipController.SetUltraToolTip(this.lblSprayableArea, ultraToolTipInfo2);
            // 
            // lblSpreadableArea
            // 
            this.lblSpreadableArea.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblSpreadableArea.Location = new System.Drawing.Point(0, 128);
            this.lblSpreadableArea.Name = "lblSpreadableArea";
            this.lblSpreadableArea.Size = new System.Drawing.Size(120, 23);
            this.lblSpreadableArea.StyleSetName = "OptionalLabel";
            this.lblSpreadableArea.TabIndex = 684;
            this.lblSpreadableArea.Text = "Fertiliser Area:";
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
            ultraToolTipInfo3.ToolTipTitle = "Fertiliser Spreadable Area";
            this.InfoToolTipManager.SetUltraToolTip(this.lblSpreadableArea, ultraToolTipInfo3);
            // 
            // ddHolding
            // 
            this.ddHolding.Location = new System.Drawing.Point(128, 56);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 2;
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
            // 
            // lblNvz
            // 
            this.lblNvz.Location = new System.Drawing.Point(16, 272);
            this.lblNvz.Name = "lblNvz";
            this.lblNvz.Size = new System.Drawing.Size(104, 23);
            this.lblNvz.StyleSetName = "OptionalLabel";
            this.lblNvz.TabIndex = 682;
            this.lblNvz.Text = "NVZ:";
            ultraToolTipInfo5.ToolTipText = "Nitrate Vulnerable Zone Action Programme";
            this.ToolTipController.SetUltraToolTip(this.lblNvz, ultraToolTipInfo5);
            // 
            // lblWatercourse
            // 
            this.lblWatercourse.Location = new System.Drawing.Point(16, 248);
            this.lblWatercourse.Name = "lblWatercourse";
            this.lblWatercourse.Size = new System.Drawing.Size(104, 23);
            this.lblWatercourse.StyleSetName = "OptionalLabel";
            this.lblWatercourse.TabIndex = 681;
            this.lblWatercourse.Text = "Watercourse:";
            // 
            // lblCroppableArea
            // 
            this.lblCroppableArea.Location = new System.Drawing.Point(8, 104);
            this.lblCroppableArea.Name = "lblCroppableArea";
            this.lblCroppableArea.Size = new System.Drawing.Size(112, 23);
            this.lblCroppableArea.StyleSetName = "OptionalLabel";
            this.lblCroppableArea.TabIndex = 678;
            this.lblCroppableArea.Text = "Croppable Area:";
            ultraToolTipInfo6.ToolTipTextFormatted = "The area eligible for cropping";
            this.ToolTipController.SetUltraToolTip(this.lblCroppableArea, ultraToolTipInfo6);
            // 
            // lblTotalArea
            // 
            this.lblTotalArea.Location = new System.Drawing.Point(16, 80);
            this.lblTotalArea.Name = "lblTotalArea";
            this.lblTotalArea.Size = new System.Drawing.Size(104, 23);
            this.lblTotalArea.StyleSetName = "OptionalLabel";
            this.lblTotalArea.TabIndex = 677;
            this.lblTotalArea.Text = "Total Area:";
            // 
            // lblSoilCategory
            // 
            this.lblSoilCategory.Location = new System.Drawing.Point(16, 224);
            this.lblSoilCategory.Name = "lblSoilCategory";
            this.lblSoilCategory.Size = new System.Drawing.Size(104, 23);
            this.lblSoilCategory.StyleSetName = "OptionalLabel";
            this.lblSoilCategory.TabIndex = 673;
            this.lblSoilCategory.Text = "Soil Category:";
            // 
            // lblSoilType
            // 
            this.lblSoilType.Location = new System.Drawing.Point(16, 200);
            this.lblSoilType.Name = "lblSoilType";
            this.lblSoilType.Size = new System.Drawing.Size(104, 23);
            this.lblSoilType.StyleSetName = "OptionalLabel";
            this.lblSoilType.TabIndex = 671;
            this.lblSoilType.Text = "Soil Type:";
            // 
            // txtOsMapRef
            // 
            this.txtOsMapRef.AutoSize = false;
            this.txtOsMapRef.Location = new System.Drawing.Point(128, 32);
            this.txtOsMapRef.MaxLength = 30;
            this.txtOsMapRef.Name = "txtOsMapRef";
            this.txtOsMapRef.Size = new System.Drawing.Size(104, 23);
            this.txtOsMapRef.TabIndex = 2;
            // 
            // lblHolding
            // 
            this.lblHolding.Location = new System.Drawing.Point(16, 56);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(104, 23);
            this.lblHolding.StyleSetName = "MandatoryLabel";
            this.lblHolding.TabIndex = 643;
            this.lblHolding.Text = "Holding:";
            // 
            // txtFieldName
            // 
            this.txtFieldName.AutoSize = false;
            this.txtFieldName.Location = new System.Drawing.Point(128, 8);
            this.txtFieldName.MaxLength = 50;
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Size = new System.Drawing.Size(200, 23);
            this.txtFieldName.TabIndex = 1;
            this.txtFieldName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFieldName
            // 
            this.lblFieldName.Location = new System.Drawing.Point(0, 8);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(120, 23);
            this.lblFieldName.StyleSetName = "MandatoryLabel";
            this.lblFieldName.TabIndex = 587;
            this.lblFieldName.Text = "Field Name:";
            // 
            // lblDeparture
            // 
            this.lblDeparture.Location = new System.Drawing.Point(0, 32);
            this.lblDeparture.Name = "lblDeparture";
            this.lblDeparture.Size = new System.Drawing.Size(120, 23);
            this.lblDeparture.StyleSetName = "OptionalLabel";
            this.lblDeparture.TabIndex = 587;
            this.lblDeparture.Text = "Map Reference:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 87);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 705;
            // 
            // lnkEditField
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(255)))), ((int)(((byte)(175)))));
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.ItalicAsString = "False";
            appearance16.FontData.Name = "Arial";
            appearance16.FontData.SizeInPoints = 9.75F;
            appearance16.FontData.StrikeoutAsString = "False";
            appearance16.FontData.UnderlineAsString = "False";
            appearance16.TextVAlignAsString = "Middle";
            this.lnkEditField.Appearance = appearance16;
            this.lnkEditField.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lnkEditField.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkEditField.Location = new System.Drawing.Point(0, 24);
            this.lnkEditField.Name = "lnkEditField";
            this.lnkEditField.Padding = new System.Drawing.Size(5, 0);
            this.lnkEditField.Size = new System.Drawing.Size(368, 63);
            this.lnkEditField.StyleSetName = "Custom";
            this.lnkEditField.TabIndex = 654;
            this.lnkEditField.TabStop = true;
            this.lnkEditField.Value = resources.GetString("lnkEditField.Value");
            this.lnkEditField.Click += new System.EventHandler(this.lnkEditField_Click);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Field details";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(368, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 387);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 678;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(369, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(365, 387);
            this.pnlNotes.TabIndex = 679;
            this.pnlNotes.TopVisible = false;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 272);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 682;
            ultraToolTipInfo7.ToolTipText = "Nitrate Vulnerable Zone Action Programme";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel12, ultraToolTipInfo7);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(16, 248);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 681;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 678;
            ultraToolTipInfo8.ToolTipTextFormatted = "The area eligible for cropping";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel14, ultraToolTipInfo8);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 677;
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(16, 224);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 673;
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(16, 200);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 671;
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.AutoSize = false;
            this.ultraTextEditor1.Location = new System.Drawing.Point(128, 32);
            this.ultraTextEditor1.MaxLength = 30;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(104, 23);
            this.ultraTextEditor1.TabIndex = 2;
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel18.StyleSetName = "MandatoryLabel";
            this.ultraLabel18.TabIndex = 643;
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.AutoSize = false;
            this.ultraTextEditor2.Location = new System.Drawing.Point(128, 8);
            this.ultraTextEditor2.MaxLength = 50;
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new System.Drawing.Size(200, 23);
            this.ultraTextEditor2.TabIndex = 1;
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel19.StyleSetName = "MandatoryLabel";
            this.ultraLabel19.TabIndex = 587;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel20.StyleSetName = "OptionalLabel";
            this.ultraLabel20.TabIndex = 587;
            // 
            // frmEditField
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(738, 510);
            this.Name = "frmEditField";
            this.Text = "View/Edit Field";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.tpAdditional.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.tpCrop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrops)).EndInit();
            this.tpFertiliser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFerts)).EndInit();
            this.tpTreatment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTreatments)).EndInit();
            this.tpHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOsMapRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpCrop;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpFertiliser;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpTreatment;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblSprayableArea;
        private Infragistics.Win.Misc.UltraLabel lblSpreadableArea;
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
        private Infragistics.Win.Misc.UltraLabel lblNvz;
        private Infragistics.Win.Misc.UltraLabel lblWatercourse;
        private Infragistics.Win.Misc.UltraLabel lblCroppableArea;
        private Infragistics.Win.Misc.UltraLabel lblTotalArea;
        private Infragistics.Win.Misc.UltraLabel lblSoilCategory;
        private Infragistics.Win.Misc.UltraLabel lblSoilType;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFieldName;
        private Infragistics.Win.Misc.UltraLabel lblFieldName;
        private Infragistics.Win.Misc.UltraLabel lblDeparture;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOsMapRef;
        private Infragistics.Win.Misc.UltraLabel lblNgFieldNumData;
        private Infragistics.Win.Misc.UltraLabel lblOsMapRefData;
        private Infragistics.Win.Misc.UltraLabel lblNvzData;
        private Infragistics.Win.Misc.UltraLabel lblWatercourseData;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSpreadableAreaData;
        private ValraLin.Controls.Labels.PaddedDataLabel lblCroppableAreaData;
        private ValraLin.Controls.Labels.PaddedDataLabel lblTotalAreaData;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Grid.PhsGrid gridHistory;
        private Infragistics.Win.Misc.UltraLabel lblSoilCategoryData;
        private Infragistics.Win.Misc.UltraLabel lblSoilTypeData;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSprayableAreaData;
        private ValraLin.Grid.PhsGrid gridCrops;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Grid.PhsGrid gridFerts;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Grid.PhsGrid gridTreatments;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpHistory;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.Labels.PaddedDataLabel lblSpreadableOrganicData;
        private Infragistics.Win.Misc.UltraLabel lblSpreadableOrganic;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditField;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpAdditional;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPrecisionCroppableArea;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPrecisionTotalArea;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.Buttons.ImageButton btnCropListing;
        private ValraLin.Controls.Buttons.LegendButton btnCropLegend;
        private ValraLin.Controls.Buttons.LegendButton btnFertiliserLegend;
        private ValraLin.Controls.Buttons.ImageButton btnFertiliserListing;
        private ValraLin.Controls.Buttons.ImageButton btnTreatmentListing;
    }
}
