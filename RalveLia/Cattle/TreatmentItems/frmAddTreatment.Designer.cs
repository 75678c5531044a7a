using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Forms;

namespace RalveLia.Cattle.TreatmentItems
{
    public partial class frmAddTreatment : WizardForm
    {
        /// <summary>
        /// Builds every wizard page at one spot; only pnlTreatmentType starts visible, and
        /// SetChildIndex order sets stacking.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAddTreatment));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Print Grid", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Import CSV File", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo3 = new UltraToolTipInfo("Grid Setup", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo4 = new UltraToolTipInfo("Clear Animals", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo5 = new UltraToolTipInfo("EID Reader", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo6 = new UltraToolTipInfo("Open Batch", ToolTipImage.Default, null, DefaultableBoolean.Default);
            UltraToolTipInfo ultraToolTipInfo7 = new UltraToolTipInfo("Barcode Reader", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo8 = new UltraToolTipInfo("Add Animal", ToolTipImage.Default, null, DefaultableBoolean.Default);
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("DairyCheckPresetMenu");
            ButtonTool buttonTool1 = new ButtonTool("DairyCheckEditPreset");
            ButtonTool buttonTool2 = new ButtonTool("DairyCheckEditPreset");
            PopupMenuTool popupMenuTool2 = new PopupMenuTool("TrackBarMenu");
            ButtonTool buttonTool3 = new ButtonTool("TrackBarConfiguration");
            ButtonTool buttonTool4 = new ButtonTool("TrackBarConfiguration");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            pnlTreatmentType = new Infragistics.Win.Misc.UltraPanel();
            btnOperation = new ValraLin.Controls.Buttons.ImageButton();
            ultraFormattedLinkLabel7 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            btnStandard = new ValraLin.Controls.Buttons.ImageButton();
            btnVet = new ValraLin.Controls.Buttons.ImageButton();
            ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            quartersEditor = new RalveLia.Medical.TreatmentItems.QuartersEditor();
            hdrQuarters = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            pnlStartTime = new Infragistics.Win.Misc.UltraPanel();
            timEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            lblEndTime = new Infragistics.Win.Misc.UltraLabel();
            lblStartTime = new Infragistics.Win.Misc.UltraLabel();
            timStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraPanel22 = new Infragistics.Win.Misc.UltraPanel();
            chkDairy = new ValraLin.Controls.Editors.YesNoRadio();
            ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            hdrDairy = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            chkCourse = new ValraLin.Controls.Editors.YesNoRadio();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            numTreatmentCost = new ValraLin.Controls.NumberEditors.PaddedEditor();
            lblHerd = new Infragistics.Win.Misc.UltraLabel();
            pnlOperationOtherReason = new Infragistics.Win.Misc.UltraPanel();
            lblOtherReason = new Infragistics.Win.Misc.UltraLabel();
            ddOtherReason = new ValraLin.Controls.DropDowns.MemoryDropDown();
            pnlOperationReason = new Infragistics.Win.Misc.UltraPanel();
            ddReason = new ValraLin.Controls.DropDowns.IntDropDown();
            lblTreatmentReason = new Infragistics.Win.Misc.UltraLabel();
            panel6 = new Infragistics.Win.Misc.UltraPanel();
            ddAdministeredBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            lblTreatmentDate = new Infragistics.Win.Misc.UltraLabel();
            dtpTreatmentDate = new ValraLin.Controls.Editors.DateEditor();
            lblAdministeredBy = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            lblLastBatchNumber = new Infragistics.Win.Misc.UltraLabel();
            pnlMilk = new Infragistics.Win.Misc.UltraPanel();
            pnlDairyCheck = new Infragistics.Win.Misc.UltraPanel();
            txtDairyCheck = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            btnDairy4 = new Infragistics.Win.Misc.UltraButton();
            btnDairy1 = new Infragistics.Win.Misc.UltraButton();
            btnDairy3 = new Infragistics.Win.Misc.UltraButton();
            btnDairy2 = new Infragistics.Win.Misc.UltraButton();
            dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            dtpDairyCheck = new ValraLin.Controls.Editors.DateEditor();
            hdrDairyCheck = new ValraLin.Controls.DialogSectionHeader();
            pnlNotes = new ValraLin.Panels.NotesSingle();
            pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            chkBatch = new RalveLia.Common.Controls.DialogBatcher();
            ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            summaryBox = new ValraLin.Controls.SummaryBox();
            dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            pnlAnimals = new Infragistics.Win.Misc.UltraPanel();
            gridAnimals = new ValraLin.Grid.PhsEditGrid();
            pnlCounter = new Infragistics.Win.Misc.UltraPanel();
            lblCounter = new Infragistics.Win.Misc.UltraLabel();
            lblBottom = new Infragistics.Win.Misc.UltraLabel();
            lblTop = new Infragistics.Win.Misc.UltraLabel();
            ftrAnimals = new ValraLin.Filter.Strip();
            ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            btnCsv = new ValraLin.Controls.Buttons.ImageButton();
            btnGridSetup = new ValraLin.Controls.Buttons.ImageButton();
            btnClear = new ValraLin.Controls.Buttons.ImageButton();
            btnEid = new ValraLin.Controls.Buttons.ImageButton();
            btnBatch = new ValraLin.Controls.Buttons.ImageButton();
            BarcodeReader = new ValraLin.Controls.BarcodeReader();
            btnAddAnimal = new ValraLin.Controls.Buttons.ImageButton();
            dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
            _WizardForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            ToolbarsManager = new UltraToolbarsManager(components);
            _WizardForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _WizardForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            _WizardForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            pnlStock = new RalveLia.Stock.MedicineItems.MedicinePage();
            pnlVet = new RalveLia.Stock.MedicineItems.VetPage();
            pnlCourse = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            lblCourseApplications = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            lblCourseAnimals = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            numRepetitions = new ValraLin.Controls.Sliders.MACTrackBar();
            dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            numDaysApart = new ValraLin.Controls.Sliders.MACTrackBar();
            dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            numDailyDoses = new ValraLin.Controls.Sliders.MACTrackBar();
            dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.SuspendLayout();
            pnlTreatmentType.ClientArea.SuspendLayout();
            pnlTreatmentType.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ultraPanel6.SuspendLayout();
            pnlStartTime.ClientArea.SuspendLayout();
            pnlStartTime.SuspendLayout();
            ((ISupportInitialize)timEnd).BeginInit();
            ((ISupportInitialize)timStart).BeginInit();
            ultraPanel22.ClientArea.SuspendLayout();
            ultraPanel22.SuspendLayout();
            ((ISupportInitialize)chkDairy).BeginInit();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((ISupportInitialize)chkCourse).BeginInit();
            pnlOperationOtherReason.ClientArea.SuspendLayout();
            pnlOperationOtherReason.SuspendLayout();
            ((ISupportInitialize)ddOtherReason).BeginInit();
            pnlOperationReason.ClientArea.SuspendLayout();
            pnlOperationReason.SuspendLayout();
            ((ISupportInitialize)ddReason).BeginInit();
            panel6.ClientArea.SuspendLayout();
            panel6.SuspendLayout();
            ((ISupportInitialize)dtpTreatmentDate).BeginInit();
            pnlMilk.ClientArea.SuspendLayout();
            pnlMilk.SuspendLayout();
            pnlDairyCheck.ClientArea.SuspendLayout();
            pnlDairyCheck.SuspendLayout();
            ((ISupportInitialize)txtDairyCheck).BeginInit();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ultraPanel5.ClientArea.SuspendLayout();
            ultraPanel5.SuspendLayout();
            ((ISupportInitialize)dtpDairyCheck).BeginInit();
            pnlSummary.ClientArea.SuspendLayout();
            pnlSummary.SuspendLayout();
            ultraPanel3.ClientArea.SuspendLayout();
            ultraPanel3.SuspendLayout();
            ultraPanel4.ClientArea.SuspendLayout();
            ultraPanel4.SuspendLayout();
            pnlAnimals.ClientArea.SuspendLayout();
            pnlAnimals.SuspendLayout();
            ((ISupportInitialize)gridAnimals).BeginInit();
            pnlCounter.ClientArea.SuspendLayout();
            pnlCounter.SuspendLayout();
            ultraPanel7.ClientArea.SuspendLayout();
            ultraPanel7.SuspendLayout();
            ((ISupportInitialize)ToolbarsManager).BeginInit();
            pnlCourse.ClientArea.SuspendLayout();
            pnlCourse.SuspendLayout();
            ultraPanel9.ClientArea.SuspendLayout();
            ultraPanel9.SuspendLayout();
            ultraPanel10.ClientArea.SuspendLayout();
            ultraPanel10.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new Point(0, 487);
            pnlButtons.Size = new Size(368, 48);
            // 
            // pnlTreatmentType
            // 
            pnlTreatmentType.ClientArea.Controls.Add(btnOperation);
            pnlTreatmentType.ClientArea.Controls.Add(ultraFormattedLinkLabel7);
            pnlTreatmentType.ClientArea.Controls.Add(dialogSectionHeader6);
            pnlTreatmentType.ClientArea.Controls.Add(btnStandard);
            pnlTreatmentType.ClientArea.Controls.Add(btnVet);
            pnlTreatmentType.ClientArea.Controls.Add(ultraFormattedLinkLabel2);
            pnlTreatmentType.ClientArea.Controls.Add(ultraFormattedLinkLabel1);
            pnlTreatmentType.Location = new Point(0, 47);
            pnlTreatmentType.Name = "pnlTreatmentType";
            pnlTreatmentType.Size = new Size(368, 440);
            pnlTreatmentType.StyleSetName = "DialogPanel";
            pnlTreatmentType.TabIndex = 129;
            pnlTreatmentType.TabStop = false;
            pnlTreatmentType.Tag = "1";
            // 
            // btnOperation
            // 
            appearance1.ImageHAlign = HAlign.Center;
            appearance1.ImageVAlign = VAlign.Middle;
            btnOperation.Appearance = appearance1;
            btnOperation.ImageSize = new Size(48, 48);
            btnOperation.Location = new Point(16, 264);
            btnOperation.Name = "btnOperation";
            btnOperation.Size = new Size(72, 64);
            btnOperation.TabIndex = 626;
            btnOperation.Click += new EventHandler(btnOperation_Click);
            // 
            // ultraFormattedLinkLabel7
            // 
            appearance2.Cursor = Cursors.Hand;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 9.75f;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            appearance2.TextVAlignAsString = "Middle";
            ultraFormattedLinkLabel7.Appearance = appearance2;
            ultraFormattedLinkLabel7.Location = new Point(96, 264);
            ultraFormattedLinkLabel7.Name = "ultraFormattedLinkLabel7";
            ultraFormattedLinkLabel7.Size = new Size(248, 72);
            ultraFormattedLinkLabel7.StyleSetName = "ChoiceLabel";
            ultraFormattedLinkLabel7.TabIndex = 625;
            ultraFormattedLinkLabel7.TabStop = true;
            ultraFormattedLinkLabel7.UseAppStyling = false;
            ultraFormattedLinkLabel7.UseOsThemes = DefaultableBoolean.False;
            ultraFormattedLinkLabel7.Value = resources.GetString("ultraFormattedLinkLabel7.Value");
            // 
            // dialogSectionHeader6
            // 
            dialogSectionHeader6.Dock = DockStyle.Top;
            dialogSectionHeader6.Location = new Point(0, 0);
            dialogSectionHeader6.Name = "dialogSectionHeader6";
            dialogSectionHeader6.Size = new Size(368, 24);
            dialogSectionHeader6.TabIndex = 624;
            dialogSectionHeader6.Title = "Select treatment type";
            // 
            // btnStandard
            // 
            appearance3.ImageHAlign = HAlign.Center;
            appearance3.ImageVAlign = VAlign.Middle;
            btnStandard.Appearance = appearance3;
            btnStandard.ImageSize = new Size(48, 48);
            btnStandard.Location = new Point(16, 88);
            btnStandard.Name = "btnStandard";
            btnStandard.Size = new Size(72, 64);
            btnStandard.TabIndex = 28;
            btnStandard.Click += new EventHandler(btnStandard_Click);
            // 
            // btnVet
            // 
            appearance4.ImageHAlign = HAlign.Center;
            appearance4.ImageVAlign = VAlign.Middle;
            btnVet.Appearance = appearance4;
            btnVet.ImageSize = new Size(48, 48);
            btnVet.Location = new Point(16, 176);
            btnVet.Name = "btnVet";
            btnVet.Size = new Size(72, 64);
            btnVet.TabIndex = 27;
            btnVet.Click += new EventHandler(btnVet_Click);
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance5.Cursor = Cursors.Hand;
            appearance5.FontData.BoldAsString = "False";
            appearance5.FontData.ItalicAsString = "False";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 9.75f;
            appearance5.FontData.StrikeoutAsString = "False";
            appearance5.FontData.UnderlineAsString = "False";
            appearance5.TextVAlignAsString = "Middle";
            ultraFormattedLinkLabel2.Appearance = appearance5;
            ultraFormattedLinkLabel2.Location = new Point(96, 176);
            ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            ultraFormattedLinkLabel2.Size = new Size(248, 72);
            ultraFormattedLinkLabel2.StyleSetName = "ChoiceLabel";
            ultraFormattedLinkLabel2.TabIndex = 20;
            ultraFormattedLinkLabel2.TabStop = true;
            ultraFormattedLinkLabel2.UseAppStyling = false;
            ultraFormattedLinkLabel2.UseOsThemes = DefaultableBoolean.False;
            ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance6.Cursor = Cursors.Hand;
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.ItalicAsString = "False";
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 9.75f;
            appearance6.FontData.StrikeoutAsString = "False";
            appearance6.FontData.UnderlineAsString = "False";
            appearance6.TextVAlignAsString = "Middle";
            ultraFormattedLinkLabel1.Appearance = appearance6;
            ultraFormattedLinkLabel1.Location = new Point(96, 88);
            ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            ultraFormattedLinkLabel1.Size = new Size(248, 80);
            ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
            ultraFormattedLinkLabel1.TabIndex = 19;
            ultraFormattedLinkLabel1.TabStop = true;
            ultraFormattedLinkLabel1.UseAppStyling = false;
            ultraFormattedLinkLabel1.UseOsThemes = DefaultableBoolean.False;
            ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.ClientArea.Controls.Add(quartersEditor);
            pnlBasicDetails.ClientArea.Controls.Add(hdrQuarters);
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel6);
            pnlBasicDetails.ClientArea.Controls.Add(pnlStartTime);
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel22);
            pnlBasicDetails.ClientArea.Controls.Add(hdrDairy);
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel2);
            pnlBasicDetails.ClientArea.Controls.Add(pnlOperationOtherReason);
            pnlBasicDetails.ClientArea.Controls.Add(pnlOperationReason);
            pnlBasicDetails.ClientArea.Controls.Add(panel6);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader3);
            pnlBasicDetails.ClientArea.Controls.Add(lblLastBatchNumber);
            pnlBasicDetails.Location = new Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new Size(368, 440);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 130;
            pnlBasicDetails.TabStop = false;
            pnlBasicDetails.Tag = "1";
            pnlBasicDetails.Visible = false;
            // 
            // quartersEditor
            // 
            quartersEditor.Dock = DockStyle.Top;
            quartersEditor.Location = new Point(0, 320);
            quartersEditor.Margin = new Padding(3, 4, 3, 4);
            quartersEditor.Name = "quartersEditor";
            quartersEditor.Size = new Size(368, 96);
            quartersEditor.TabIndex = 9;
            quartersEditor.Visible = false;
            // 
            // hdrQuarters
            // 
            hdrQuarters.Dock = DockStyle.Top;
            hdrQuarters.Location = new Point(0, 296);
            hdrQuarters.Name = "hdrQuarters";
            hdrQuarters.ShowToggle = true;
            hdrQuarters.Size = new Size(368, 24);
            hdrQuarters.TabIndex = 7;
            hdrQuarters.Title = "Quarters";
            hdrQuarters.CheckChanged += new EventHandler(hdrQuarters_CheckChanged);
            // 
            // ultraPanel6
            // 
            ultraPanel6.Dock = DockStyle.Top;
            ultraPanel6.Location = new Point(0, 288);
            ultraPanel6.Name = "ultraPanel6";
            ultraPanel6.Size = new Size(368, 8);
            ultraPanel6.TabIndex = 8;
            ultraPanel6.TabStop = false;
            // 
            // pnlStartTime
            // 
            pnlStartTime.ClientArea.Controls.Add(timEnd);
            pnlStartTime.ClientArea.Controls.Add(lblEndTime);
            pnlStartTime.ClientArea.Controls.Add(lblStartTime);
            pnlStartTime.ClientArea.Controls.Add(timStart);
            pnlStartTime.Dock = DockStyle.Top;
            pnlStartTime.Location = new Point(0, 264);
            pnlStartTime.Name = "pnlStartTime";
            pnlStartTime.Size = new Size(368, 24);
            pnlStartTime.TabIndex = 6;
            pnlStartTime.TabStop = false;
            // 
            // timEnd
            // 
            timEnd.AutoSize = false;
            timEnd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            timEnd.FormatString = "";
            timEnd.Location = new Point(264, 0);
            timEnd.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
            timEnd.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
            timEnd.MaskInput = "{LOC}hh:mm";
            timEnd.Name = "timEnd";
            timEnd.PromptChar = ' ';
            timEnd.Size = new Size(64, 23);
            timEnd.TabIndex = 2;
            timEnd.Visible = false;
            timEnd.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblEndTime
            // 
            lblEndTime.Location = new Point(192, 0);
            lblEndTime.Name = "lblEndTime";
            lblEndTime.Size = new Size(72, 23);
            lblEndTime.StyleSetName = "OptionalLabel";
            lblEndTime.TabIndex = 639;
            lblEndTime.Text = "End Time:";
            lblEndTime.Visible = false;
            // 
            // lblStartTime
            // 
            lblStartTime.Location = new Point(8, 0);
            lblStartTime.Name = "lblStartTime";
            lblStartTime.Size = new Size(112, 23);
            lblStartTime.StyleSetName = "OptionalLabel";
            lblStartTime.TabIndex = 639;
            lblStartTime.Text = "Treatment Time:";
            // 
            // timStart
            // 
            timStart.AutoSize = false;
            timStart.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            timStart.FormatString = "";
            timStart.Location = new Point(128, 0);
            timStart.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
            timStart.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
            timStart.MaskInput = "{LOC}hh:mm";
            timStart.Name = "timStart";
            timStart.PromptChar = ' ';
            timStart.Size = new Size(200, 23);
            timStart.TabIndex = 1;
            timStart.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraPanel22
            // 
            ultraPanel22.ClientArea.Controls.Add(chkDairy);
            ultraPanel22.ClientArea.Controls.Add(ultraLabel11);
            ultraPanel22.Dock = DockStyle.Top;
            ultraPanel22.Location = new Point(0, 232);
            ultraPanel22.Name = "ultraPanel22";
            ultraPanel22.Size = new Size(368, 32);
            ultraPanel22.TabIndex = 5;
            ultraPanel22.TabStop = false;
            // 
            // chkDairy
            // 
            chkDairy.CheckedIndex = 1;
            chkDairy.Location = new Point(128, 8);
            chkDairy.Name = "chkDairy";
            chkDairy.Size = new Size(168, 23);
            chkDairy.TabIndex = 2;
            chkDairy.Text = "No";
            chkDairy.TriStateValue = ValraLin.Data.Enums.TriState.No;
            chkDairy.ValueChanged += new EventHandler(chkDairy_ValueChanged);
            chkDairy.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel11
            // 
            ultraLabel11.Location = new Point(0, 8);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new Size(120, 23);
            ultraLabel11.StyleSetName = "OptionalLabel";
            ultraLabel11.TabIndex = 639;
            ultraLabel11.Text = "Milk Production:";
            // 
            // hdrDairy
            // 
            hdrDairy.Dock = DockStyle.Top;
            hdrDairy.Location = new Point(0, 208);
            hdrDairy.Name = "hdrDairy";
            hdrDairy.Size = new Size(368, 24);
            hdrDairy.TabIndex = 4;
            hdrDairy.Title = "Milk";
            // 
            // ultraPanel2
            // 
            ultraPanel2.ClientArea.Controls.Add(lblLocation);
            ultraPanel2.ClientArea.Controls.Add(ddLocation);
            ultraPanel2.ClientArea.Controls.Add(chkCourse);
            ultraPanel2.ClientArea.Controls.Add(ultraLabel2);
            ultraPanel2.ClientArea.Controls.Add(numTreatmentCost);
            ultraPanel2.ClientArea.Controls.Add(lblHerd);
            ultraPanel2.Dock = DockStyle.Top;
            ultraPanel2.Location = new Point(0, 128);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new Size(368, 80);
            ultraPanel2.TabIndex = 4;
            ultraPanel2.TabStop = false;
            // 
            // lblLocation
            // 
            lblLocation.Location = new Point(8, 0);
            lblLocation.LocationDropDown = ddLocation;
            lblLocation.Name = "lblLocation";
            lblLocation.Size = new Size(112, 23);
            lblLocation.StyleSetName = "MandatoryLabel";
            lblLocation.TabIndex = 672;
            lblLocation.Text = "Location:";
            // 
            // ddLocation
            // 
            ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Cattle;
            ddLocation.Location = new Point(128, 0);
            ddLocation.Name = "ddLocation";
            ddLocation.Size = new Size(232, 23);
            ddLocation.TabIndex = 1;
            ddLocation.KeyUp += new KeyEventHandler(OnNavigateControl);
            ddLocation.Validating += new CancelEventHandler(ddLocation_Validating);
            // 
            // chkCourse
            // 
            chkCourse.CheckedIndex = 1;
            chkCourse.Location = new Point(128, 48);
            chkCourse.Name = "chkCourse";
            chkCourse.Size = new Size(168, 23);
            chkCourse.TabIndex = 3;
            chkCourse.Text = "No";
            chkCourse.TriStateValue = ValraLin.Data.Enums.TriState.No;
            chkCourse.ValueChanged += new EventHandler(chkCourse_ValueChanged);
            chkCourse.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new Point(-8, 48);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(128, 23);
            ultraLabel2.StyleSetName = "OptionalLabel";
            ultraLabel2.TabIndex = 639;
            ultraLabel2.Text = "Treatment Course:";
            // 
            // numTreatmentCost
            // 
            numTreatmentCost.Location = new Point(128, 24);
            numTreatmentCost.Name = "numTreatmentCost";
            numTreatmentCost.RightText = "total";
            numTreatmentCost.Size = new Size(200, 23);
            numTreatmentCost.TabIndex = 2;
            numTreatmentCost.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblHerd
            // 
            lblHerd.Location = new Point(0, 24);
            lblHerd.Name = "lblHerd";
            lblHerd.Size = new Size(120, 23);
            lblHerd.StyleSetName = "OptionalLabel";
            lblHerd.TabIndex = 604;
            lblHerd.Text = "*Treatment Cost:";
            // 
            // pnlOperationOtherReason
            // 
            pnlOperationOtherReason.ClientArea.Controls.Add(lblOtherReason);
            pnlOperationOtherReason.ClientArea.Controls.Add(ddOtherReason);
            pnlOperationOtherReason.Dock = DockStyle.Top;
            pnlOperationOtherReason.Location = new Point(0, 104);
            pnlOperationOtherReason.Name = "pnlOperationOtherReason";
            pnlOperationOtherReason.Size = new Size(368, 24);
            pnlOperationOtherReason.TabIndex = 3;
            pnlOperationOtherReason.TabStop = false;
            // 
            // lblOtherReason
            // 
            lblOtherReason.Location = new Point(-8, 0);
            lblOtherReason.Name = "lblOtherReason";
            lblOtherReason.Size = new Size(128, 23);
            lblOtherReason.StyleSetName = "OptionalLabel";
            lblOtherReason.TabIndex = 660;
            lblOtherReason.Text = "Other Reason:";
            // 
            // ddOtherReason
            // 
            ddOtherReason.AutoSize = false;
            ddOtherReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            ddOtherReason.Key = "RalveLia.Medical.TreatmentReason";
            ddOtherReason.Location = new Point(128, 0);
            ddOtherReason.MaxLength = 50;
            ddOtherReason.Name = "ddOtherReason";
            ddOtherReason.Size = new Size(200, 23);
            ddOtherReason.TabIndex = 1;
            ddOtherReason.KeyUp += new KeyEventHandler(OnNavigateControl);
            ddOtherReason.Validating += new CancelEventHandler(ddOtherReason_Validating);
            // 
            // pnlOperationReason
            // 
            pnlOperationReason.ClientArea.Controls.Add(ddReason);
            pnlOperationReason.ClientArea.Controls.Add(lblTreatmentReason);
            pnlOperationReason.Dock = DockStyle.Top;
            pnlOperationReason.Location = new Point(0, 80);
            pnlOperationReason.Name = "pnlOperationReason";
            pnlOperationReason.Size = new Size(368, 24);
            pnlOperationReason.TabIndex = 2;
            pnlOperationReason.TabStop = false;
            // 
            // ddReason
            // 
            ddReason.AutoSize = false;
            ddReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            ddReason.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            ddReason.Location = new Point(128, 0);
            ddReason.Name = "ddReason";
            ddReason.Size = new Size(200, 23);
            ddReason.TabIndex = 661;
            ddReason.ValueChanged += new EventHandler(ddReason_ValueChanged);
            ddReason.KeyUp += new KeyEventHandler(OnNavigateControl);
            ddReason.Validating += new CancelEventHandler(ddReason_Validating);
            // 
            // lblTreatmentReason
            // 
            lblTreatmentReason.AutoEllipsis = false;
            lblTreatmentReason.Location = new Point(-16, 0);
            lblTreatmentReason.Name = "lblTreatmentReason";
            lblTreatmentReason.Size = new Size(136, 23);
            lblTreatmentReason.StyleSetName = "MandatoryLabel";
            lblTreatmentReason.TabIndex = 660;
            lblTreatmentReason.Text = "Treatment Reason:";
            lblTreatmentReason.WrapText = false;
            // 
            // panel6
            // 
            panel6.ClientArea.Controls.Add(ddAdministeredBy);
            panel6.ClientArea.Controls.Add(lblTreatmentDate);
            panel6.ClientArea.Controls.Add(dtpTreatmentDate);
            panel6.ClientArea.Controls.Add(lblAdministeredBy);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(0, 24);
            panel6.Name = "panel6";
            panel6.Size = new Size(368, 56);
            panel6.TabIndex = 1;
            panel6.TabStop = false;
            // 
            // ddAdministeredBy
            // 
            ddAdministeredBy.Location = new Point(128, 32);
            ddAdministeredBy.Name = "ddAdministeredBy";
            ddAdministeredBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employee | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet;
            ddAdministeredBy.Size = new Size(232, 23);
            ddAdministeredBy.TabIndex = 2;
            ddAdministeredBy.KeyUp += new KeyEventHandler(OnNavigateControl);
            ddAdministeredBy.Validating += new CancelEventHandler(ddAdministeredBy_Validating);
            // 
            // lblTreatmentDate
            // 
            lblTreatmentDate.Location = new Point(8, 8);
            lblTreatmentDate.Name = "lblTreatmentDate";
            lblTreatmentDate.Size = new Size(112, 23);
            lblTreatmentDate.StyleSetName = "MandatoryLabel";
            lblTreatmentDate.TabIndex = 640;
            lblTreatmentDate.Text = "Treatment Date:";
            // 
            // dtpTreatmentDate
            // 
            dtpTreatmentDate.AllowNull = false;
            dtpTreatmentDate.AutoSize = false;
            dtpTreatmentDate.DateButtons.Add(dateButton1);
            dtpTreatmentDate.Location = new Point(128, 8);
            dtpTreatmentDate.Name = "dtpTreatmentDate";
            dtpTreatmentDate.NonAutoSizeHeight = 21;
            dtpTreatmentDate.Size = new Size(200, 23);
            dtpTreatmentDate.TabIndex = 1;
            dtpTreatmentDate.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblAdministeredBy
            // 
            lblAdministeredBy.Location = new Point(0, 32);
            lblAdministeredBy.Name = "lblAdministeredBy";
            lblAdministeredBy.Size = new Size(120, 23);
            lblAdministeredBy.StyleSetName = "MandatoryLabel";
            lblAdministeredBy.TabIndex = 601;
            lblAdministeredBy.Text = "Administered By:";
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = DockStyle.Top;
            dialogSectionHeader3.Location = new Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new Size(368, 24);
            dialogSectionHeader3.TabIndex = 622;
            dialogSectionHeader3.Title = "Enter treatment details";
            // 
            // lblLastBatchNumber
            // 
            lblLastBatchNumber.Location = new Point(0, 424);
            lblLastBatchNumber.Name = "lblLastBatchNumber";
            lblLastBatchNumber.Size = new Size(368, 16);
            lblLastBatchNumber.StyleSetName = "GrayNoteLabel";
            lblLastBatchNumber.TabIndex = 671;
            lblLastBatchNumber.Text = "* Do not include the cost of products purchased into the stock cupboard";
            // 
            // pnlMilk
            // 
            pnlMilk.ClientArea.Controls.Add(pnlDairyCheck);
            pnlMilk.ClientArea.Controls.Add(hdrDairyCheck);
            pnlMilk.Location = new Point(0, 48);
            pnlMilk.Name = "pnlMilk";
            pnlMilk.Size = new Size(368, 440);
            pnlMilk.StyleSetName = "DialogPanel";
            pnlMilk.TabIndex = 131;
            pnlMilk.TabStop = false;
            pnlMilk.Tag = "1";
            pnlMilk.Visible = false;
            // 
            // pnlDairyCheck
            // 
            pnlDairyCheck.ClientArea.Controls.Add(txtDairyCheck);
            pnlDairyCheck.ClientArea.Controls.Add(ultraPanel1);
            pnlDairyCheck.ClientArea.Controls.Add(dialogSectionHeader4);
            pnlDairyCheck.ClientArea.Controls.Add(ultraPanel5);
            pnlDairyCheck.Dock = DockStyle.Fill;
            pnlDairyCheck.Location = new Point(0, 24);
            pnlDairyCheck.Name = "pnlDairyCheck";
            pnlDairyCheck.Size = new Size(368, 416);
            pnlDairyCheck.TabIndex = 672;
            pnlDairyCheck.TabStop = false;
            // 
            // txtDairyCheck
            // 
            txtDairyCheck.AcceptsReturn = true;
            txtDairyCheck.AcceptsTab = true;
            txtDairyCheck.Dock = DockStyle.Fill;
            txtDairyCheck.Location = new Point(0, 88);
            txtDairyCheck.MaxLength = 255;
            txtDairyCheck.Multiline = true;
            txtDairyCheck.Name = "txtDairyCheck";
            txtDairyCheck.NullText = "(Check not yet performed)";
            txtDairyCheck.Size = new Size(368, 328);
            txtDairyCheck.StyleSetName = "Borderless";
            txtDairyCheck.TabIndex = 644;
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(btnDairy4);
            ultraPanel1.ClientArea.Controls.Add(btnDairy1);
            ultraPanel1.ClientArea.Controls.Add(btnDairy3);
            ultraPanel1.ClientArea.Controls.Add(btnDairy2);
            ultraPanel1.Dock = DockStyle.Top;
            ultraPanel1.Location = new Point(0, 64);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new Size(368, 24);
            ultraPanel1.TabIndex = 675;
            // 
            // btnDairy4
            // 
            appearance7.FontData.SizeInPoints = 9f;
            appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
            btnDairy4.Appearance = appearance7;
            ToolbarsManager.SetContextMenuUltra(btnDairy4, "DairyCheckPresetMenu");
            btnDairy4.Location = new Point(279, -1);
            btnDairy4.Name = "btnDairy4";
            btnDairy4.ShowFocusRect = false;
            btnDairy4.ShowOutline = false;
            btnDairy4.Size = new Size(90, 25);
            btnDairy4.StyleSetName = "Custom";
            btnDairy4.TabIndex = 678;
            btnDairy4.TabStop = false;
            btnDairy4.Tag = "3";
            btnDairy4.Text = "ultraButton4";
            btnDairy4.WrapText = false;
            btnDairy4.Click += new EventHandler(DairyCheckPreset_Click);
            // 
            // btnDairy1
            // 
            appearance8.FontData.SizeInPoints = 9f;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            btnDairy1.Appearance = appearance8;
            ToolbarsManager.SetContextMenuUltra(btnDairy1, "DairyCheckPresetMenu");
            btnDairy1.Location = new Point(-1, -1);
            btnDairy1.Name = "btnDairy1";
            btnDairy1.ShowFocusRect = false;
            btnDairy1.ShowOutline = false;
            btnDairy1.Size = new Size(97, 25);
            btnDairy1.StyleSetName = "Custom";
            btnDairy1.TabIndex = 675;
            btnDairy1.TabStop = false;
            btnDairy1.Tag = "0";
            btnDairy1.Text = "ultraButton1";
            btnDairy1.WrapText = false;
            btnDairy1.Click += new EventHandler(DairyCheckPreset_Click);
            // 
            // btnDairy3
            // 
            appearance9.FontData.SizeInPoints = 9f;
            appearance9.TextTrimming = TextTrimming.EllipsisCharacter;
            btnDairy3.Appearance = appearance9;
            ToolbarsManager.SetContextMenuUltra(btnDairy3, "DairyCheckPresetMenu");
            btnDairy3.Location = new Point(183, -1);
            btnDairy3.Name = "btnDairy3";
            btnDairy3.ShowFocusRect = false;
            btnDairy3.ShowOutline = false;
            btnDairy3.Size = new Size(97, 25);
            btnDairy3.StyleSetName = "Custom";
            btnDairy3.TabIndex = 677;
            btnDairy3.TabStop = false;
            btnDairy3.Tag = "2";
            btnDairy3.Text = "ultraButton3";
            btnDairy3.WrapText = false;
            btnDairy3.Click += new EventHandler(DairyCheckPreset_Click);
            // 
            // btnDairy2
            // 
            appearance10.FontData.SizeInPoints = 9f;
            appearance10.TextTrimming = TextTrimming.EllipsisCharacter;
            btnDairy2.Appearance = appearance10;
            ToolbarsManager.SetContextMenuUltra(btnDairy2, "DairyCheckPresetMenu");
            btnDairy2.Location = new Point(95, -1);
            btnDairy2.Name = "btnDairy2";
            btnDairy2.ShowFocusRect = false;
            btnDairy2.ShowOutline = false;
            btnDairy2.Size = new Size(89, 25);
            btnDairy2.StyleSetName = "Custom";
            btnDairy2.TabIndex = 676;
            btnDairy2.TabStop = false;
            btnDairy2.Tag = "1";
            btnDairy2.Text = "ultraButton2";
            btnDairy2.WrapText = false;
            btnDairy2.Click += new EventHandler(DairyCheckPreset_Click);
            // 
            // dialogSectionHeader4
            // 
            dialogSectionHeader4.Dock = DockStyle.Top;
            dialogSectionHeader4.Location = new Point(0, 40);
            dialogSectionHeader4.Name = "dialogSectionHeader4";
            dialogSectionHeader4.Size = new Size(368, 24);
            dialogSectionHeader4.TabIndex = 674;
            dialogSectionHeader4.Title = "Check results";
            // 
            // ultraPanel5
            // 
            ultraPanel5.ClientArea.Controls.Add(ultraLabel7);
            ultraPanel5.ClientArea.Controls.Add(dtpDairyCheck);
            ultraPanel5.Dock = DockStyle.Top;
            ultraPanel5.Location = new Point(0, 0);
            ultraPanel5.Name = "ultraPanel5";
            ultraPanel5.Size = new Size(368, 40);
            ultraPanel5.StyleSetName = "DialogPanel";
            ultraPanel5.TabIndex = 643;
            // 
            // ultraLabel7
            // 
            ultraLabel7.Location = new Point(8, 8);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new Size(112, 23);
            ultraLabel7.StyleSetName = "MandatoryLabel";
            ultraLabel7.TabIndex = 642;
            ultraLabel7.Text = "Date Checked:";
            // 
            // dtpDairyCheck
            // 
            dtpDairyCheck.AllowNull = false;
            dtpDairyCheck.AutoSize = false;
            dtpDairyCheck.DateButtons.Add(dateButton2);
            dtpDairyCheck.Location = new Point(128, 8);
            dtpDairyCheck.Name = "dtpDairyCheck";
            dtpDairyCheck.NonAutoSizeHeight = 21;
            dtpDairyCheck.Size = new Size(200, 23);
            dtpDairyCheck.TabIndex = 641;
            // 
            // hdrDairyCheck
            // 
            hdrDairyCheck.Checked = true;
            hdrDairyCheck.Dock = DockStyle.Top;
            hdrDairyCheck.Location = new Point(0, 0);
            hdrDairyCheck.Name = "hdrDairyCheck";
            hdrDairyCheck.ShowToggle = true;
            hdrDairyCheck.Size = new Size(368, 24);
            hdrDairyCheck.TabIndex = 673;
            hdrDairyCheck.Title = "Treatment requires check";
            hdrDairyCheck.CheckChanged += new EventHandler(hdrDairyCheck_CheckChanged);
            // 
            // pnlNotes
            // 
            pnlNotes.Location = new Point(0, 48);
            pnlNotes.Margin = new Padding(3, 4, 3, 4);
            pnlNotes.Name = "pnlNotes";
            pnlNotes.Size = new Size(368, 440);
            pnlNotes.TabIndex = 134;
            pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            pnlSummary.ClientArea.Controls.Add(ultraPanel3);
            pnlSummary.ClientArea.Controls.Add(summaryBox);
            pnlSummary.ClientArea.Controls.Add(dialogSectionHeader5);
            pnlSummary.Location = new Point(0, 48);
            pnlSummary.Name = "pnlSummary";
            pnlSummary.Size = new Size(368, 440);
            pnlSummary.StyleSetName = "DialogPanel";
            pnlSummary.TabIndex = 135;
            pnlSummary.Tag = "1";
            pnlSummary.Visible = false;
            // 
            // ultraPanel3
            // 
            ultraPanel3.ClientArea.Controls.Add(chkBatch);
            ultraPanel3.ClientArea.Controls.Add(ultraPanel4);
            ultraPanel3.Dock = DockStyle.Top;
            ultraPanel3.Location = new Point(0, 111);
            ultraPanel3.Name = "ultraPanel3";
            ultraPanel3.Size = new Size(368, 65);
            ultraPanel3.TabIndex = 631;
            // 
            // chkBatch
            // 
            chkBatch.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkBatch.Location = new Point(0, 32);
            chkBatch.Name = "chkBatch";
            chkBatch.Size = new Size(368, 24);
            chkBatch.TabIndex = 657;
            // 
            // ultraPanel4
            // 
            ultraPanel4.ClientArea.Controls.Add(ultraLabel59);
            ultraPanel4.ClientArea.Controls.Add(ultraLabel60);
            ultraPanel4.ClientArea.Controls.Add(ultraLabel61);
            ultraPanel4.Dock = DockStyle.Top;
            ultraPanel4.Location = new Point(0, 0);
            ultraPanel4.Name = "ultraPanel4";
            ultraPanel4.Size = new Size(368, 24);
            ultraPanel4.TabIndex = 4;
            // 
            // ultraLabel59
            // 
            ultraLabel59.Dock = DockStyle.Top;
            ultraLabel59.Location = new Point(0, 23);
            ultraLabel59.Name = "ultraLabel59";
            ultraLabel59.Size = new Size(368, 1);
            ultraLabel59.StyleSetName = "DialogDividerLabel";
            ultraLabel59.TabIndex = 627;
            // 
            // ultraLabel60
            // 
            ultraLabel60.Dock = DockStyle.Top;
            ultraLabel60.Location = new Point(0, 1);
            ultraLabel60.Name = "ultraLabel60";
            ultraLabel60.Size = new Size(368, 22);
            ultraLabel60.StyleSetName = "PanelHeader";
            ultraLabel60.TabIndex = 626;
            ultraLabel60.Text = "Actions";
            // 
            // ultraLabel61
            // 
            ultraLabel61.Dock = DockStyle.Top;
            ultraLabel61.Location = new Point(0, 0);
            ultraLabel61.Name = "ultraLabel61";
            ultraLabel61.Size = new Size(368, 1);
            ultraLabel61.StyleSetName = "DialogDividerLabel";
            ultraLabel61.TabIndex = 628;
            // 
            // summaryBox
            // 
            summaryBox.Dock = DockStyle.Top;
            summaryBox.Location = new Point(0, 24);
            summaryBox.Name = "summaryBox";
            summaryBox.QtyFontSize = 20f;
            summaryBox.Size = new Size(368, 87);
            summaryBox.TabIndex = 656;
            // 
            // dialogSectionHeader5
            // 
            dialogSectionHeader5.Dock = DockStyle.Top;
            dialogSectionHeader5.Location = new Point(0, 0);
            dialogSectionHeader5.Name = "dialogSectionHeader5";
            dialogSectionHeader5.Size = new Size(368, 24);
            dialogSectionHeader5.TabIndex = 648;
            dialogSectionHeader5.Title = "Summary";
            // 
            // pnlAnimals
            // 
            pnlAnimals.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlAnimals.ClientArea.Controls.Add(gridAnimals);
            pnlAnimals.ClientArea.Controls.Add(pnlCounter);
            pnlAnimals.ClientArea.Controls.Add(ftrAnimals);
            pnlAnimals.ClientArea.Controls.Add(ultraPanel7);
            pnlAnimals.ClientArea.Controls.Add(dialogSectionHeader7);
            pnlAnimals.Location = new Point(0, 48);
            pnlAnimals.Name = "pnlAnimals";
            pnlAnimals.Size = new Size(368, 440);
            pnlAnimals.StyleSetName = "DialogPanel";
            pnlAnimals.TabIndex = 136;
            pnlAnimals.Tag = "1";
            pnlAnimals.Visible = false;
            // 
            // gridAnimals
            // 
            gridAnimals.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance11.BackColor = SystemColors.ActiveBorder;
            appearance11.BackColor2 = SystemColors.ControlDark;
            appearance11.BackGradientStyle = GradientStyle.Vertical;
            appearance11.BorderColor = SystemColors.Window;
            gridAnimals.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            gridAnimals.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance13.BackColor = SystemColors.ControlLightLight;
            appearance13.BackColor2 = SystemColors.Control;
            appearance13.BackGradientStyle = GradientStyle.Horizontal;
            appearance13.ForeColor = SystemColors.GrayText;
            gridAnimals.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            gridAnimals.DisplayLayout.MaxColScrollRegions = 1;
            gridAnimals.DisplayLayout.MaxRowScrollRegions = 1;
            gridAnimals.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            gridAnimals.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridAnimals.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            gridAnimals.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            gridAnimals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gridAnimals.Dock = DockStyle.Fill;
            gridAnimals.LayoutName = null;
            gridAnimals.Location = new Point(0, 78);
            gridAnimals.Name = "gridAnimals";
            gridAnimals.PhsLayout = null;
            gridAnimals.Size = new Size(368, 338);
            gridAnimals.TabIndex = 14;
            gridAnimals.Text = "grid1";
            gridAnimals.AfterCellUpdate += new CellEventHandler(gridAnimals_AfterCellUpdate);
            gridAnimals.InitializeLayout += new InitializeLayoutEventHandler(gridAnimals_InitializeLayout);
            gridAnimals.ClickCell += new ClickCellEventHandler(gridAnimals_ClickCell);
            // 
            // pnlCounter
            // 
            pnlCounter.ClientArea.Controls.Add(lblCounter);
            pnlCounter.ClientArea.Controls.Add(lblBottom);
            pnlCounter.ClientArea.Controls.Add(lblTop);
            pnlCounter.Dock = DockStyle.Bottom;
            pnlCounter.Location = new Point(0, 416);
            pnlCounter.Name = "pnlCounter";
            pnlCounter.Size = new Size(368, 24);
            pnlCounter.TabIndex = 662;
            // 
            // lblCounter
            // 
            lblCounter.Dock = DockStyle.Fill;
            lblCounter.Location = new Point(0, 1);
            lblCounter.Name = "lblCounter";
            lblCounter.Size = new Size(368, 22);
            lblCounter.StyleSetName = "PanelHeader";
            lblCounter.TabIndex = 632;
            lblCounter.Text = "0 Animals";
            // 
            // lblBottom
            // 
            lblBottom.Dock = DockStyle.Bottom;
            lblBottom.Location = new Point(0, 23);
            lblBottom.Name = "lblBottom";
            lblBottom.Size = new Size(368, 1);
            lblBottom.StyleSetName = "DialogDividerLabel";
            lblBottom.TabIndex = 633;
            lblBottom.Visible = false;
            // 
            // lblTop
            // 
            lblTop.Dock = DockStyle.Top;
            lblTop.Location = new Point(0, 0);
            lblTop.Name = "lblTop";
            lblTop.Size = new Size(368, 1);
            lblTop.StyleSetName = "DialogDividerLabel";
            lblTop.TabIndex = 634;
            // 
            // ftrAnimals
            // 
            ftrAnimals.BackColor = Color.White;
            ftrAnimals.Dock = DockStyle.Top;
            ftrAnimals.FixedFilter = "";
            ftrAnimals.Location = new Point(0, 56);
            ftrAnimals.Name = "ftrAnimals";
            ftrAnimals.Size = new Size(368, 22);
            ftrAnimals.TabIndex = 660;
            ftrAnimals.FilterChanged += new ValraLin.Filter.FilterChangeEventHandler(ftrAnimals_FilterChanged);
            // 
            // ultraPanel7
            // 
            ultraPanel7.ClientArea.Controls.Add(btnPrint);
            ultraPanel7.ClientArea.Controls.Add(btnCsv);
            ultraPanel7.ClientArea.Controls.Add(btnGridSetup);
            ultraPanel7.ClientArea.Controls.Add(btnClear);
            ultraPanel7.ClientArea.Controls.Add(btnEid);
            ultraPanel7.ClientArea.Controls.Add(btnBatch);
            ultraPanel7.ClientArea.Controls.Add(BarcodeReader);
            ultraPanel7.ClientArea.Controls.Add(btnAddAnimal);
            ultraPanel7.Dock = DockStyle.Top;
            ultraPanel7.Location = new Point(0, 24);
            ultraPanel7.Name = "ultraPanel7";
            ultraPanel7.Size = new Size(368, 32);
            ultraPanel7.StyleSetName = "Toolbar";
            ultraPanel7.TabIndex = 656;
            // 
            // btnPrint
            // 
            appearance14.ImageHAlign = HAlign.Center;
            appearance14.ImageVAlign = VAlign.Middle;
            btnPrint.Appearance = appearance14;
            btnPrint.Dock = DockStyle.Left;
            btnPrint.ImageSize = new Size(24, 24);
            btnPrint.Location = new Point(160, 0);
            btnPrint.Name = "btnPrint";
            btnPrint.RightLine = true;
            btnPrint.Size = new Size(32, 32);
            btnPrint.StyleSetName = "Toolbar";
            btnPrint.TabIndex = 669;
            ultraToolTipInfo1.ToolTipText = "Print Grid";
            ToolTipController.SetUltraToolTip(btnPrint, ultraToolTipInfo1);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // btnCsv
            // 
            appearance15.ImageHAlign = HAlign.Center;
            appearance15.ImageVAlign = VAlign.Middle;
            btnCsv.Appearance = appearance15;
            btnCsv.Dock = DockStyle.Left;
            btnCsv.ImageSize = new Size(24, 24);
            btnCsv.Location = new Point(128, 0);
            btnCsv.Name = "btnCsv";
            btnCsv.RightLine = true;
            btnCsv.Size = new Size(32, 32);
            btnCsv.StyleSetName = "Toolbar";
            btnCsv.TabIndex = 671;
            ultraToolTipInfo2.ToolTipText = "Import CSV File";
            ToolTipController.SetUltraToolTip(btnCsv, ultraToolTipInfo2);
            btnCsv.Click += new EventHandler(btnCsv_Click);
            // 
            // btnGridSetup
            // 
            appearance16.ImageHAlign = HAlign.Center;
            appearance16.ImageVAlign = VAlign.Middle;
            btnGridSetup.Appearance = appearance16;
            btnGridSetup.Dock = DockStyle.Right;
            btnGridSetup.ImageSize = new Size(24, 24);
            btnGridSetup.LeftLine = true;
            btnGridSetup.Location = new Point(304, 0);
            btnGridSetup.Name = "btnGridSetup";
            btnGridSetup.Size = new Size(32, 32);
            btnGridSetup.StyleSetName = "Toolbar";
            btnGridSetup.TabIndex = 667;
            btnGridSetup.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "Grid Setup";
            ToolTipController.SetUltraToolTip(btnGridSetup, ultraToolTipInfo3);
            btnGridSetup.Click += new EventHandler(btnGridSetup_Click);
            // 
            // btnClear
            // 
            appearance17.ImageHAlign = HAlign.Center;
            appearance17.ImageVAlign = VAlign.Middle;
            btnClear.Appearance = appearance17;
            btnClear.Dock = DockStyle.Right;
            btnClear.ImageSize = new Size(24, 24);
            btnClear.LeftLine = true;
            btnClear.Location = new Point(336, 0);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(32, 32);
            btnClear.StyleSetName = "Toolbar";
            btnClear.TabIndex = 2;
            btnClear.TabStop = false;
            ultraToolTipInfo4.ToolTipText = "Clear Animals";
            ToolTipController.SetUltraToolTip(btnClear, ultraToolTipInfo4);
            btnClear.Click += new EventHandler(btnClear_Click);
            // 
            // btnEid
            // 
            appearance18.ImageHAlign = HAlign.Center;
            appearance18.ImageVAlign = VAlign.Middle;
            btnEid.Appearance = appearance18;
            btnEid.Dock = DockStyle.Left;
            btnEid.ImageSize = new Size(24, 24);
            btnEid.Location = new Point(96, 0);
            btnEid.Name = "btnEid";
            btnEid.RightLine = true;
            btnEid.Size = new Size(32, 32);
            btnEid.StyleSetName = "Toolbar";
            btnEid.TabIndex = 665;
            ultraToolTipInfo5.ToolTipText = "EID Reader";
            ToolTipController.SetUltraToolTip(btnEid, ultraToolTipInfo5);
            btnEid.Click += new EventHandler(btnEid_Click);
            // 
            // btnBatch
            // 
            appearance19.ImageHAlign = HAlign.Center;
            appearance19.ImageVAlign = VAlign.Middle;
            btnBatch.Appearance = appearance19;
            btnBatch.Dock = DockStyle.Left;
            btnBatch.ImageSize = new Size(24, 24);
            btnBatch.Location = new Point(64, 0);
            btnBatch.Name = "btnBatch";
            btnBatch.RightLine = true;
            btnBatch.Size = new Size(32, 32);
            btnBatch.StyleSetName = "Toolbar";
            btnBatch.TabIndex = 1;
            ultraToolTipInfo6.ToolTipText = "Open Batch";
            ToolTipController.SetUltraToolTip(btnBatch, ultraToolTipInfo6);
            btnBatch.Click += new EventHandler(btnBatch_Click);
            // 
            // BarcodeReader
            // 
            BarcodeReader.BackColor = Color.White;
            BarcodeReader.Dock = DockStyle.Left;
            BarcodeReader.Location = new Point(32, 0);
            BarcodeReader.Name = "BarcodeReader";
            BarcodeReader.RightLine = true;
            BarcodeReader.Size = new Size(32, 32);
            BarcodeReader.StyleSetName = "Toolbar";
            BarcodeReader.TabIndex = 663;
            ultraToolTipInfo7.ToolTipText = "Barcode Reader";
            ToolTipController.SetUltraToolTip(BarcodeReader, ultraToolTipInfo7);
            BarcodeReader.BarcodeRead += new ValraLin.Controls.BarcodeReadEventHandler(BarcodeReader_BarcodeRead);
            // 
            // btnAddAnimal
            // 
            appearance20.ImageHAlign = HAlign.Center;
            appearance20.ImageVAlign = VAlign.Middle;
            btnAddAnimal.Appearance = appearance20;
            btnAddAnimal.Dock = DockStyle.Left;
            btnAddAnimal.ImageSize = new Size(24, 24);
            btnAddAnimal.Location = new Point(0, 0);
            btnAddAnimal.Name = "btnAddAnimal";
            btnAddAnimal.RightLine = true;
            btnAddAnimal.Size = new Size(32, 32);
            btnAddAnimal.StyleSetName = "Toolbar";
            btnAddAnimal.TabIndex = 0;
            ultraToolTipInfo8.ToolTipText = "Add Animal";
            ToolTipController.SetUltraToolTip(btnAddAnimal, ultraToolTipInfo8);
            btnAddAnimal.Click += new EventHandler(btnAddAnimal_Click);
            // 
            // dialogSectionHeader7
            // 
            dialogSectionHeader7.Dock = DockStyle.Top;
            dialogSectionHeader7.Location = new Point(0, 0);
            dialogSectionHeader7.Name = "dialogSectionHeader7";
            dialogSectionHeader7.Size = new Size(368, 24);
            dialogSectionHeader7.TabIndex = 649;
            dialogSectionHeader7.Title = "Cattle treated";
            // 
            // _WizardForm_Toolbars_Dock_Area_Left
            // 
            _WizardForm_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _WizardForm_Toolbars_Dock_Area_Left.BackColor = Color.White;
            _WizardForm_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _WizardForm_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _WizardForm_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            _WizardForm_Toolbars_Dock_Area_Left.Name = "_WizardForm_Toolbars_Dock_Area_Left";
            _WizardForm_Toolbars_Dock_Area_Left.Size = new Size(0, 535);
            _WizardForm_Toolbars_Dock_Area_Left.ToolbarsManager = ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            ToolbarsManager.DesignerFlags = 1;
            ToolbarsManager.DockWithinContainer = this;
            ToolbarsManager.DockWithinContainerBaseType = typeof(WizardForm);
            ToolbarsManager.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "DairyCheckPresetMenu";
            popupMenuTool1.Tools.AddRange(new ToolBase[] { buttonTool1 });
            buttonTool2.SharedPropsInternal.Caption = "Edit Preset...";
            popupMenuTool2.SharedPropsInternal.Caption = "TrackBarMenu";
            popupMenuTool2.Tools.AddRange(new ToolBase[] { buttonTool3 });
            buttonTool4.SharedPropsInternal.Caption = "Configuration...";
            ToolbarsManager.Tools.AddRange(new ToolBase[] { popupMenuTool1, buttonTool2, popupMenuTool2, buttonTool4 });
            ToolbarsManager.BeforeToolDropdown += new BeforeToolDropdownEventHandler(ToolbarsManager_BeforeToolDropdown);
            ToolbarsManager.ToolClick += new ToolClickEventHandler(ToolbarsManager_ToolClick);
            // 
            // _WizardForm_Toolbars_Dock_Area_Right
            // 
            _WizardForm_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _WizardForm_Toolbars_Dock_Area_Right.BackColor = Color.White;
            _WizardForm_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _WizardForm_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _WizardForm_Toolbars_Dock_Area_Right.Location = new Point(368, 0);
            _WizardForm_Toolbars_Dock_Area_Right.Name = "_WizardForm_Toolbars_Dock_Area_Right";
            _WizardForm_Toolbars_Dock_Area_Right.Size = new Size(0, 535);
            _WizardForm_Toolbars_Dock_Area_Right.ToolbarsManager = ToolbarsManager;
            // 
            // _WizardForm_Toolbars_Dock_Area_Top
            // 
            _WizardForm_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _WizardForm_Toolbars_Dock_Area_Top.BackColor = Color.White;
            _WizardForm_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _WizardForm_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _WizardForm_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _WizardForm_Toolbars_Dock_Area_Top.Name = "_WizardForm_Toolbars_Dock_Area_Top";
            _WizardForm_Toolbars_Dock_Area_Top.Size = new Size(368, 0);
            _WizardForm_Toolbars_Dock_Area_Top.ToolbarsManager = ToolbarsManager;
            // 
            // _WizardForm_Toolbars_Dock_Area_Bottom
            // 
            _WizardForm_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _WizardForm_Toolbars_Dock_Area_Bottom.BackColor = Color.White;
            _WizardForm_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _WizardForm_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _WizardForm_Toolbars_Dock_Area_Bottom.Location = new Point(0, 535);
            _WizardForm_Toolbars_Dock_Area_Bottom.Name = "_WizardForm_Toolbars_Dock_Area_Bottom";
            _WizardForm_Toolbars_Dock_Area_Bottom.Size = new Size(368, 0);
            _WizardForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = ToolbarsManager;
            // 
            // pnlStock
            // 
            pnlStock.BackColor = Color.White;
            pnlStock.Font = new Font("Arial", 10f);
            pnlStock.Location = new Point(0, 48);
            pnlStock.Name = "pnlStock";
            pnlStock.Size = new Size(696, 440);
            pnlStock.Species = RalveLia.Stock.MedicineItems.MedicinePage.SpeciesEnum.Cattle;
            pnlStock.TabIndex = 674;
            pnlStock.Visible = false;
            // 
            // pnlVet
            // 
            pnlVet.BackColor = Color.White;
            pnlVet.Font = new Font("Arial", 10f);
            pnlVet.Location = new Point(0, 48);
            pnlVet.Name = "pnlVet";
            pnlVet.Size = new Size(368, 440);
            pnlVet.Species = RalveLia.Stock.MedicineItems.VetPage.SpeciesEnum.Cattle;
            pnlVet.TabIndex = 679;
            pnlVet.Visible = false;
            // 
            // pnlCourse
            // 
            pnlCourse.ClientArea.Controls.Add(ultraPanel9);
            pnlCourse.ClientArea.Controls.Add(ultraPanel10);
            pnlCourse.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlCourse.ClientArea.Controls.Add(numRepetitions);
            pnlCourse.ClientArea.Controls.Add(dialogSectionHeader9);
            pnlCourse.ClientArea.Controls.Add(numDaysApart);
            pnlCourse.ClientArea.Controls.Add(dialogSectionHeader8);
            pnlCourse.ClientArea.Controls.Add(numDailyDoses);
            pnlCourse.ClientArea.Controls.Add(dialogSectionHeader2);
            pnlCourse.Location = new Point(0, 48);
            pnlCourse.Name = "pnlCourse";
            pnlCourse.Size = new Size(368, 440);
            pnlCourse.StyleSetName = "DialogPanel";
            pnlCourse.TabIndex = 684;
            pnlCourse.TabStop = false;
            pnlCourse.Tag = "1";
            pnlCourse.Visible = false;
            // 
            // ultraPanel9
            // 
            ultraPanel9.ClientArea.Controls.Add(ultraLabel15);
            ultraPanel9.ClientArea.Controls.Add(lblCourseApplications);
            ultraPanel9.ClientArea.Controls.Add(ultraLabel21);
            ultraPanel9.ClientArea.Controls.Add(ultraLabel16);
            ultraPanel9.Dock = DockStyle.Top;
            ultraPanel9.Location = new Point(0, 264);
            ultraPanel9.Name = "ultraPanel9";
            ultraPanel9.Size = new Size(368, 24);
            ultraPanel9.StyleSetName = "DialogPanel";
            ultraPanel9.TabIndex = 686;
            // 
            // ultraLabel15
            // 
            ultraLabel15.Dock = DockStyle.Left;
            ultraLabel15.Location = new Point(72, 0);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new Size(1, 23);
            ultraLabel15.StyleSetName = "CustomControlDivider";
            ultraLabel15.TabIndex = 679;
            // 
            // lblCourseApplications
            // 
            appearance21.BackColor = Color.White;
            appearance21.FontData.SizeInPoints = 10f;
            appearance21.ForeColor = Color.Gray;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            lblCourseApplications.Appearance = appearance21;
            lblCourseApplications.BorderStyleOuter = UIElementBorderStyle.None;
            lblCourseApplications.Cursor = Cursors.Default;
            lblCourseApplications.Dock = DockStyle.Left;
            lblCourseApplications.Font = new Font("Arial", 24f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCourseApplications.Location = new Point(0, 0);
            lblCourseApplications.Name = "lblCourseApplications";
            lblCourseApplications.Size = new Size(72, 23);
            lblCourseApplications.StyleSetName = "DialogPanelCustom";
            lblCourseApplications.TabIndex = 680;
            lblCourseApplications.Text = "...";
            // 
            // ultraLabel21
            // 
            ultraLabel21.Dock = DockStyle.Bottom;
            ultraLabel21.Location = new Point(0, 23);
            ultraLabel21.Name = "ultraLabel21";
            ultraLabel21.Size = new Size(368, 1);
            ultraLabel21.StyleSetName = "CustomControlDivider";
            ultraLabel21.TabIndex = 681;
            // 
            // ultraLabel16
            // 
            ultraLabel16.Location = new Point(80, 0);
            ultraLabel16.Name = "ultraLabel16";
            ultraLabel16.Size = new Size(280, 24);
            ultraLabel16.StyleSetName = "DialogPanel";
            ultraLabel16.TabIndex = 679;
            ultraLabel16.Text = "Applications";
            // 
            // ultraPanel10
            // 
            ultraPanel10.ClientArea.Controls.Add(ultraLabel1);
            ultraPanel10.ClientArea.Controls.Add(lblCourseAnimals);
            ultraPanel10.ClientArea.Controls.Add(ultraLabel20);
            ultraPanel10.ClientArea.Controls.Add(ultraLabel3);
            ultraPanel10.Dock = DockStyle.Top;
            ultraPanel10.Location = new Point(0, 240);
            ultraPanel10.Name = "ultraPanel10";
            ultraPanel10.Size = new Size(368, 24);
            ultraPanel10.StyleSetName = "DialogPanel";
            ultraPanel10.TabIndex = 685;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Dock = DockStyle.Left;
            ultraLabel1.Location = new Point(72, 0);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(1, 23);
            ultraLabel1.StyleSetName = "CustomControlDivider";
            ultraLabel1.TabIndex = 679;
            // 
            // lblCourseAnimals
            // 
            appearance22.BackColor = Color.White;
            appearance22.FontData.SizeInPoints = 10f;
            appearance22.ForeColor = Color.Gray;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            lblCourseAnimals.Appearance = appearance22;
            lblCourseAnimals.BorderStyleOuter = UIElementBorderStyle.None;
            lblCourseAnimals.Cursor = Cursors.Default;
            lblCourseAnimals.Dock = DockStyle.Left;
            lblCourseAnimals.Font = new Font("Arial", 24f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCourseAnimals.Location = new Point(0, 0);
            lblCourseAnimals.Name = "lblCourseAnimals";
            lblCourseAnimals.Size = new Size(72, 23);
            lblCourseAnimals.StyleSetName = "DialogPanelCustom";
            lblCourseAnimals.TabIndex = 680;
            lblCourseAnimals.Text = "...";
            // 
            // ultraLabel20
            // 
            ultraLabel20.Dock = DockStyle.Bottom;
            ultraLabel20.Location = new Point(0, 23);
            ultraLabel20.Name = "ultraLabel20";
            ultraLabel20.Size = new Size(368, 1);
            ultraLabel20.StyleSetName = "CustomControlDivider";
            ultraLabel20.TabIndex = 681;
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new Point(80, 0);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(280, 24);
            ultraLabel3.StyleSetName = "DialogPanel";
            ultraLabel3.TabIndex = 679;
            ultraLabel3.Text = "Animals";
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = DockStyle.Top;
            dialogSectionHeader1.Location = new Point(0, 216);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new Size(368, 24);
            dialogSectionHeader1.TabIndex = 683;
            dialogSectionHeader1.Title = "Totals";
            // 
            // numRepetitions
            // 
            numRepetitions.BackColor = Color.Transparent;
            numRepetitions.BorderColor = SystemColors.ActiveBorder;
            numRepetitions.Dock = DockStyle.Top;
            numRepetitions.Font = new Font("Arial", 8.5f);
            numRepetitions.ForeColor = Color.FromArgb(123, 125, 123);
            numRepetitions.IndentHeight = 6;
            numRepetitions.Location = new Point(0, 168);
            numRepetitions.Maximum = 14;
            numRepetitions.Minimum = 1;
            numRepetitions.Name = "numRepetitions";
            numRepetitions.Size = new Size(368, 48);
            numRepetitions.TabIndex = 691;
            numRepetitions.Text = "macTrackBar3";
            numRepetitions.TickColor = Color.FromArgb(148, 146, 148);
            numRepetitions.TickHeight = 5;
            numRepetitions.TrackerColor = Color.FromArgb(42, 66, 128);
            numRepetitions.TrackerSize = new Size(16, 16);
            numRepetitions.TrackLineColor = Color.FromArgb(128, 151, 200);
            numRepetitions.TrackLineHeight = 16;
            numRepetitions.Value = 1;
            numRepetitions.ValueChanged += new ValraLin.Controls.Sliders.ValueChangedHandler(Course_ValueChanged);
            // 
            // dialogSectionHeader9
            // 
            dialogSectionHeader9.Dock = DockStyle.Top;
            dialogSectionHeader9.Location = new Point(0, 144);
            dialogSectionHeader9.Name = "dialogSectionHeader9";
            dialogSectionHeader9.Size = new Size(368, 24);
            dialogSectionHeader9.TabIndex = 692;
            dialogSectionHeader9.Title = "Repetitions";
            // 
            // numDaysApart
            // 
            numDaysApart.BackColor = Color.Transparent;
            numDaysApart.BorderColor = SystemColors.ActiveBorder;
            numDaysApart.Dock = DockStyle.Top;
            numDaysApart.Font = new Font("Arial", 8.5f);
            numDaysApart.ForeColor = Color.FromArgb(123, 125, 123);
            numDaysApart.IndentHeight = 6;
            numDaysApart.Location = new Point(0, 96);
            numDaysApart.Maximum = 14;
            numDaysApart.Minimum = 1;
            numDaysApart.Name = "numDaysApart";
            numDaysApart.Size = new Size(368, 48);
            numDaysApart.TabIndex = 689;
            numDaysApart.Text = "macTrackBar2";
            numDaysApart.TickColor = Color.FromArgb(148, 146, 148);
            numDaysApart.TickHeight = 5;
            numDaysApart.TrackerColor = Color.FromArgb(42, 66, 128);
            numDaysApart.TrackerSize = new Size(16, 16);
            numDaysApart.TrackLineColor = Color.FromArgb(128, 151, 200);
            numDaysApart.TrackLineHeight = 16;
            numDaysApart.Value = 1;
            numDaysApart.ValueChanged += new ValraLin.Controls.Sliders.ValueChangedHandler(Course_ValueChanged);
            // 
            // dialogSectionHeader8
            // 
            dialogSectionHeader8.Dock = DockStyle.Top;
            dialogSectionHeader8.Location = new Point(0, 72);
            dialogSectionHeader8.Name = "dialogSectionHeader8";
            dialogSectionHeader8.Size = new Size(368, 24);
            dialogSectionHeader8.TabIndex = 690;
            dialogSectionHeader8.Title = "Days between each dose";
            // 
            // numDailyDoses
            // 
            numDailyDoses.BackColor = Color.Transparent;
            numDailyDoses.BorderColor = SystemColors.ActiveBorder;
            numDailyDoses.Dock = DockStyle.Top;
            numDailyDoses.Font = new Font("Arial", 8.5f);
            numDailyDoses.ForeColor = Color.FromArgb(123, 125, 123);
            numDailyDoses.IndentHeight = 6;
            numDailyDoses.Location = new Point(0, 24);
            numDailyDoses.Maximum = 14;
            numDailyDoses.Minimum = 1;
            numDailyDoses.Name = "numDailyDoses";
            numDailyDoses.Size = new Size(368, 48);
            numDailyDoses.TabIndex = 687;
            numDailyDoses.Text = "macTrackBar1";
            numDailyDoses.TickColor = Color.FromArgb(148, 146, 148);
            numDailyDoses.TickHeight = 5;
            numDailyDoses.TrackerColor = Color.FromArgb(42, 66, 128);
            numDailyDoses.TrackerSize = new Size(16, 16);
            numDailyDoses.TrackLineColor = Color.FromArgb(128, 151, 200);
            numDailyDoses.TrackLineHeight = 16;
            numDailyDoses.Value = 1;
            numDailyDoses.ValueChanged += new ValraLin.Controls.Sliders.ValueChangedHandler(Course_ValueChanged);
            // 
            // dialogSectionHeader2
            // 
            dialogSectionHeader2.Dock = DockStyle.Top;
            dialogSectionHeader2.Location = new Point(0, 0);
            dialogSectionHeader2.Name = "dialogSectionHeader2";
            dialogSectionHeader2.Size = new Size(368, 24);
            dialogSectionHeader2.TabIndex = 688;
            dialogSectionHeader2.Title = "Doses given each day";
            // 
            // frmAddTreatment
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(368, 535);
            Controls.Add(pnlStock);
            Controls.Add(pnlTreatmentType);
            Controls.Add(pnlBasicDetails);
            Controls.Add(pnlAnimals);
            Controls.Add(pnlMilk);
            Controls.Add(pnlCourse);
            Controls.Add(pnlSummary);
            Controls.Add(pnlNotes);
            Controls.Add(pnlVet);
            Controls.Add(_WizardForm_Toolbars_Dock_Area_Left);
            Controls.Add(_WizardForm_Toolbars_Dock_Area_Right);
            Controls.Add(_WizardForm_Toolbars_Dock_Area_Bottom);
            Controls.Add(_WizardForm_Toolbars_Dock_Area_Top);
            Name = "frmAddTreatment";
            ShowSettings = true;
            Text = "Add Treatment";
            Controls.SetChildIndex(_WizardForm_Toolbars_Dock_Area_Top, 0);
            Controls.SetChildIndex(_WizardForm_Toolbars_Dock_Area_Bottom, 0);
            Controls.SetChildIndex(_WizardForm_Toolbars_Dock_Area_Right, 0);
            Controls.SetChildIndex(_WizardForm_Toolbars_Dock_Area_Left, 0);
            Controls.SetChildIndex(pnlVet, 0);
            Controls.SetChildIndex(pnlNotes, 0);
            Controls.SetChildIndex(pnlSummary, 0);
            Controls.SetChildIndex(pnlCourse, 0);
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(pnlMilk, 0);
            Controls.SetChildIndex(pnlAnimals, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            Controls.SetChildIndex(pnlTreatmentType, 0);
            Controls.SetChildIndex(pnlStock, 0);
            pnlButtons.ResumeLayout(false);
            pnlTreatmentType.ClientArea.ResumeLayout(false);
            pnlTreatmentType.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ultraPanel6.ResumeLayout(false);
            pnlStartTime.ClientArea.ResumeLayout(false);
            pnlStartTime.ResumeLayout(false);
            ((ISupportInitialize)timEnd).EndInit();
            ((ISupportInitialize)timStart).EndInit();
            ultraPanel22.ClientArea.ResumeLayout(false);
            ultraPanel22.ResumeLayout(false);
            ((ISupportInitialize)chkDairy).EndInit();
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((ISupportInitialize)chkCourse).EndInit();
            pnlOperationOtherReason.ClientArea.ResumeLayout(false);
            pnlOperationOtherReason.ResumeLayout(false);
            ((ISupportInitialize)ddOtherReason).EndInit();
            pnlOperationReason.ClientArea.ResumeLayout(false);
            pnlOperationReason.ResumeLayout(false);
            ((ISupportInitialize)ddReason).EndInit();
            panel6.ClientArea.ResumeLayout(false);
            panel6.ResumeLayout(false);
            ((ISupportInitialize)dtpTreatmentDate).EndInit();
            pnlMilk.ClientArea.ResumeLayout(false);
            pnlMilk.ResumeLayout(false);
            pnlDairyCheck.ClientArea.ResumeLayout(false);
            pnlDairyCheck.ClientArea.PerformLayout();
            pnlDairyCheck.ResumeLayout(false);
            ((ISupportInitialize)txtDairyCheck).EndInit();
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ultraPanel5.ClientArea.ResumeLayout(false);
            ultraPanel5.ResumeLayout(false);
            ((ISupportInitialize)dtpDairyCheck).EndInit();
            pnlSummary.ClientArea.ResumeLayout(false);
            pnlSummary.ResumeLayout(false);
            ultraPanel3.ClientArea.ResumeLayout(false);
            ultraPanel3.ResumeLayout(false);
            ultraPanel4.ClientArea.ResumeLayout(false);
            ultraPanel4.ResumeLayout(false);
            pnlAnimals.ClientArea.ResumeLayout(false);
            pnlAnimals.ResumeLayout(false);
            ((ISupportInitialize)gridAnimals).EndInit();
            pnlCounter.ClientArea.ResumeLayout(false);
            pnlCounter.ResumeLayout(false);
            ultraPanel7.ClientArea.ResumeLayout(false);
            ultraPanel7.ResumeLayout(false);
            ((ISupportInitialize)ToolbarsManager).EndInit();
            pnlCourse.ClientArea.ResumeLayout(false);
            pnlCourse.ClientArea.PerformLayout();
            pnlCourse.ResumeLayout(false);
            ultraPanel9.ClientArea.ResumeLayout(false);
            ultraPanel9.ResumeLayout(false);
            ultraPanel10.ClientArea.ResumeLayout(false);
            ultraPanel10.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
