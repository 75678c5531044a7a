namespace RalveLia.Stock.FertiliserItems
{
	partial class frmAddFertiliser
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
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddFertiliser));
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.pnlDefaults = new System.Windows.Forms.Panel();
			this.dtpExpiry = new ValraLin.Controls.Editors.DateEditor();
			this.lblExpiry = new Infragistics.Win.Misc.UltraLabel();
			this.ddUsageUnit = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
			this.panel8 = new Infragistics.Win.Misc.UltraPanel();
			this.lblFertiliserType = new Infragistics.Win.Misc.UltraLabel();
			this.ddFertiliserType = new ValraLin.Controls.DropDowns.IntDropDown();
			this.numPotash = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.numPhosphate = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.numNitrogen = new ValraLin.Controls.NumberEditors.NumberEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.lblQty = new Infragistics.Win.Misc.UltraLabel();
			this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
			this.lblBatchNumber = new Infragistics.Win.Misc.UltraLabel();
			this.txtBatchNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
			this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
			this.ddSupplier = new RalveLia.Contacts.PersonItems.PersonDropDown();
			this.dtpPurchase = new ValraLin.Controls.Editors.DateEditor();
			this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
			this.numPrice = new ValraLin.Controls.NumberEditors.PriceEditor();
			this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
			this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlNutrients = new Infragistics.Win.Misc.UltraPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.numSodium = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.numZinc = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.numMolybdenum = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.numChlorine = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.numBoron = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.numManganese = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.numIron = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.numCopper = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.numSulphur = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.numMagnesium = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.numCalcium = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.pnlDefaults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddUsageUnit)).BeginInit();
			this.panel8.ClientArea.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddFertiliserType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPotash)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPhosphate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numNitrogen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).BeginInit();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.pnlNutrients.ClientArea.SuspendLayout();
			this.pnlNutrients.SuspendLayout();
			this.panel1.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDefaults);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrDefaults);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 129;
			this.pnlBasicDetails.Tag = "1";
			// 
			// pnlDefaults
			// 
			this.pnlDefaults.Controls.Add(this.dtpExpiry);
			this.pnlDefaults.Controls.Add(this.lblExpiry);
			this.pnlDefaults.Controls.Add(this.ddUsageUnit);
			this.pnlDefaults.Controls.Add(this.ultraLabel1);
			this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDefaults.Location = new System.Drawing.Point(0, 256);
			this.pnlDefaults.Name = "pnlDefaults";
			this.pnlDefaults.Size = new System.Drawing.Size(368, 64);
			this.pnlDefaults.TabIndex = 4;
			// 
			// dtpExpiry
			// 
			this.dtpExpiry.AutoSize = false;
			this.dtpExpiry.DateButtons.Add(dateButton1);
			this.dtpExpiry.Location = new System.Drawing.Point(128, 32);
			this.dtpExpiry.Name = "dtpExpiry";
			this.dtpExpiry.NonAutoSizeHeight = 21;
			this.dtpExpiry.NullDateLabel = "if different";
			this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
			this.dtpExpiry.TabIndex = 3;
			this.dtpExpiry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.dtpExpiry.Validating += new System.ComponentModel.CancelEventHandler(this.dtpExpiry_Validating);
			// 
			// lblExpiry
			// 
			this.lblExpiry.Location = new System.Drawing.Point(16, 32);
			this.lblExpiry.Name = "lblExpiry";
			this.lblExpiry.Size = new System.Drawing.Size(104, 23);
			this.lblExpiry.StyleSetName = "OptionalLabel";
			this.lblExpiry.TabIndex = 643;
			this.lblExpiry.Text = "Expiry Date:";
			// 
			// ddUsageUnit
			// 
			this.ddUsageUnit.AutoSize = false;
			this.ddUsageUnit.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddUsageUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddUsageUnit.Location = new System.Drawing.Point(128, 8);
			this.ddUsageUnit.Name = "ddUsageUnit";
			this.ddUsageUnit.Size = new System.Drawing.Size(200, 23);
			this.ddUsageUnit.TabIndex = 2;
			this.ddUsageUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 641;
			this.ultraLabel1.Text = "Usage Unit";
			// 
			// hdrDefaults
			// 
			this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrDefaults.Location = new System.Drawing.Point(0, 232);
			this.hdrDefaults.Name = "hdrDefaults";
			this.hdrDefaults.Size = new System.Drawing.Size(368, 24);
			this.hdrDefaults.TabIndex = 648;
			this.hdrDefaults.Title = "Usage details";
			// 
			// panel8
			// 
			this.panel8.ClientArea.Controls.Add(this.lblFertiliserType);
			this.panel8.ClientArea.Controls.Add(this.ddFertiliserType);
			this.panel8.ClientArea.Controls.Add(this.numPotash);
			this.panel8.ClientArea.Controls.Add(this.numPhosphate);
			this.panel8.ClientArea.Controls.Add(this.numNitrogen);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel8);
			this.panel8.ClientArea.Controls.Add(this.lblQty);
			this.panel8.ClientArea.Controls.Add(this.numQty);
			this.panel8.ClientArea.Controls.Add(this.lblBatchNumber);
			this.panel8.ClientArea.Controls.Add(this.txtBatchNumber);
			this.panel8.ClientArea.Controls.Add(this.ddProductName);
			this.panel8.ClientArea.Controls.Add(this.lblProductName);
			this.panel8.ClientArea.Controls.Add(this.ddSupplier);
			this.panel8.ClientArea.Controls.Add(this.dtpPurchase);
			this.panel8.ClientArea.Controls.Add(this.lblSupplier);
			this.panel8.ClientArea.Controls.Add(this.numPrice);
			this.panel8.ClientArea.Controls.Add(this.ultraLabel43);
			this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 24);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(368, 208);
			this.panel8.TabIndex = 2;
			// 
			// lblFertiliserType
			// 
			this.lblFertiliserType.Location = new System.Drawing.Point(0, 32);
			this.lblFertiliserType.Name = "lblFertiliserType";
			this.lblFertiliserType.Size = new System.Drawing.Size(120, 23);
			this.lblFertiliserType.StyleSetName = "MandatoryLabel";
			this.lblFertiliserType.TabIndex = 653;
			this.lblFertiliserType.Text = "Fertiliser Type:";
			// 
			// ddFertiliserType
			// 
			this.ddFertiliserType.AutoSize = false;
			this.ddFertiliserType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddFertiliserType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddFertiliserType.Location = new System.Drawing.Point(128, 32);
			this.ddFertiliserType.Name = "ddFertiliserType";
			this.ddFertiliserType.Size = new System.Drawing.Size(200, 23);
			this.ddFertiliserType.TabIndex = 2;
			this.ddFertiliserType.ValueChanged += new System.EventHandler(this.ddFertiliserType_ValueChanged);
			this.ddFertiliserType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddFertiliserType.Validating += new System.ComponentModel.CancelEventHandler(this.ddFertiliserType_Validating);
			// 
			// numPotash
			// 
			appearance1.TextHAlignAsString = "Right";
			this.numPotash.Appearance = appearance1;
			this.numPotash.AutoSize = false;
			this.numPotash.DecimalLength = 2;
			this.numPotash.Location = new System.Drawing.Point(263, 80);
			this.numPotash.Name = "numPotash";
			this.numPotash.Size = new System.Drawing.Size(65, 23);
			this.numPotash.TabIndex = 6;
			this.numPotash.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// numPhosphate
			// 
			appearance2.TextHAlignAsString = "Right";
			this.numPhosphate.Appearance = appearance2;
			this.numPhosphate.AutoSize = false;
			this.numPhosphate.DecimalLength = 2;
			this.numPhosphate.Location = new System.Drawing.Point(192, 80);
			this.numPhosphate.Name = "numPhosphate";
			this.numPhosphate.Size = new System.Drawing.Size(72, 23);
			this.numPhosphate.TabIndex = 5;
			this.numPhosphate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// numNitrogen
			// 
			appearance3.TextHAlignAsString = "Right";
			this.numNitrogen.Appearance = appearance3;
			this.numNitrogen.AutoSize = false;
			this.numNitrogen.DecimalLength = 2;
			this.numNitrogen.Location = new System.Drawing.Point(128, 80);
			this.numNitrogen.Name = "numNitrogen";
			this.numNitrogen.Size = new System.Drawing.Size(65, 23);
			this.numNitrogen.TabIndex = 4;
			this.numNitrogen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel8.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel8.StyleSetName = "MandatoryLabel";
			this.ultraLabel8.TabIndex = 651;
			this.ultraLabel8.Text = "N-P-K:";
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			this.ToolTipController.SetUltraToolTip(this.ultraLabel8, ultraToolTipInfo1);
			// 
			// lblQty
			// 
			this.lblQty.Location = new System.Drawing.Point(8, 104);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new System.Drawing.Size(112, 23);
			this.lblQty.StyleSetName = "MandatoryLabel";
			this.lblQty.TabIndex = 649;
			this.lblQty.Text = "Purchase Qty:";
			// 
			// numQty
			// 
			this.numQty.DecimalLength = 2;
			this.numQty.Location = new System.Drawing.Point(128, 104);
			this.numQty.Name = "numQty";
			this.numQty.Size = new System.Drawing.Size(200, 23);
			this.numQty.TabIndex = 7;
			this.numQty.UnitChanged += new System.EventHandler(this.numQty_UnitChanged);
			this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
			// 
			// lblBatchNumber
			// 
			this.lblBatchNumber.Location = new System.Drawing.Point(8, 152);
			this.lblBatchNumber.Name = "lblBatchNumber";
			this.lblBatchNumber.Size = new System.Drawing.Size(112, 23);
			this.lblBatchNumber.StyleSetName = "OptionalLabel";
			this.lblBatchNumber.TabIndex = 647;
			this.lblBatchNumber.Text = "Batch Number:";
			// 
			// txtBatchNumber
			// 
			this.txtBatchNumber.AutoSize = false;
			this.txtBatchNumber.Location = new System.Drawing.Point(128, 152);
			this.txtBatchNumber.MaxLength = 30;
			this.txtBatchNumber.Name = "txtBatchNumber";
			this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
			this.txtBatchNumber.TabIndex = 9;
			this.txtBatchNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddProductName
			// 
			this.ddProductName.AutoSize = false;
			this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.ddProductName.Key = "RalveLia.Stock.FertiliserName";
			this.ddProductName.Location = new System.Drawing.Point(128, 56);
			this.ddProductName.MaxLength = 20;
			this.ddProductName.Name = "ddProductName";
			this.ddProductName.Size = new System.Drawing.Size(200, 23);
			this.ddProductName.TabIndex = 3;
			this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
			// 
			// lblProductName
			// 
			this.lblProductName.Location = new System.Drawing.Point(0, 56);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(120, 23);
			this.lblProductName.StyleSetName = "MandatoryLabel";
			this.lblProductName.TabIndex = 645;
			this.lblProductName.Text = "Fertiliser Name:";
			// 
			// ddSupplier
			// 
			this.ddSupplier.Location = new System.Drawing.Point(128, 176);
			this.ddSupplier.Name = "ddSupplier";
			this.ddSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
			this.ddSupplier.Size = new System.Drawing.Size(232, 23);
			this.ddSupplier.TabIndex = 10;
			this.ddSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dtpPurchase
			// 
			this.dtpPurchase.AllowNull = false;
			this.dtpPurchase.AutoSize = false;
			this.dtpPurchase.DateButtons.Add(dateButton2);
			this.dtpPurchase.Location = new System.Drawing.Point(128, 8);
			this.dtpPurchase.Name = "dtpPurchase";
			this.dtpPurchase.NonAutoSizeHeight = 21;
			this.dtpPurchase.Size = new System.Drawing.Size(200, 23);
			this.dtpPurchase.TabIndex = 1;
			this.dtpPurchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.dtpPurchase.Validating += new System.ComponentModel.CancelEventHandler(this.dtpPurchase_Validating);
			// 
			// lblSupplier
			// 
			this.lblSupplier.Location = new System.Drawing.Point(16, 176);
			this.lblSupplier.Name = "lblSupplier";
			this.lblSupplier.Size = new System.Drawing.Size(104, 23);
			this.lblSupplier.StyleSetName = "OptionalLabel";
			this.lblSupplier.TabIndex = 605;
			this.lblSupplier.Text = "Supplier:";
			// 
			// numPrice
			// 
			this.numPrice.Location = new System.Drawing.Point(128, 128);
			this.numPrice.Name = "numPrice";
			this.numPrice.Size = new System.Drawing.Size(200, 23);
			this.numPrice.TabIndex = 8;
			this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel43
			// 
			this.ultraLabel43.Location = new System.Drawing.Point(8, 128);
			this.ultraLabel43.Name = "ultraLabel43";
			this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel43.StyleSetName = "OptionalLabel";
			this.ultraLabel43.TabIndex = 639;
			this.ultraLabel43.Text = "Cost:";
			// 
			// lblPurchaseDate
			// 
			this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
			this.lblPurchaseDate.Name = "lblPurchaseDate";
			this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
			this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
			this.lblPurchaseDate.TabIndex = 587;
			this.lblPurchaseDate.Text = "Purchase Date:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 647;
			this.hdrPedigree.Title = "Fertiliser details";
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(0, 48);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 416);
			this.pnlNotes.TabIndex = 131;
			this.pnlNotes.Visible = false;
			// 
			// pnlSummary
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 416);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 132;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 14F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 653;
			this.summaryBox.Unit = "fertiliser";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 648;
			this.dialogSectionHeader1.Title = "Summary";
			// 
			// pnlNutrients
			// 
			this.pnlNutrients.ClientArea.Controls.Add(this.panel1);
			this.pnlNutrients.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlNutrients.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlNutrients.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlNutrients.Location = new System.Drawing.Point(0, 48);
			this.pnlNutrients.Name = "pnlNutrients";
			this.pnlNutrients.Size = new System.Drawing.Size(368, 416);
			this.pnlNutrients.StyleSetName = "DialogPanel";
			this.pnlNutrients.TabIndex = 133;
			this.pnlNutrients.Tag = "1";
			this.pnlNutrients.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.numSodium);
			this.panel1.Controls.Add(this.ultraLabel16);
			this.panel1.Controls.Add(this.numZinc);
			this.panel1.Controls.Add(this.ultraLabel13);
			this.panel1.Controls.Add(this.numMolybdenum);
			this.panel1.Controls.Add(this.ultraLabel14);
			this.panel1.Controls.Add(this.numChlorine);
			this.panel1.Controls.Add(this.ultraLabel6);
			this.panel1.Controls.Add(this.numBoron);
			this.panel1.Controls.Add(this.ultraLabel7);
			this.panel1.Controls.Add(this.numManganese);
			this.panel1.Controls.Add(this.ultraLabel9);
			this.panel1.Controls.Add(this.numIron);
			this.panel1.Controls.Add(this.ultraLabel10);
			this.panel1.Controls.Add(this.numCopper);
			this.panel1.Controls.Add(this.ultraLabel12);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 136);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(368, 208);
			this.panel1.TabIndex = 2;
			// 
			// numSodium
			// 
			this.numSodium.DecimalLength = 4;
			this.numSodium.Location = new System.Drawing.Point(128, 176);
			this.numSodium.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numSodium.Name = "numSodium";
			this.numSodium.RightText = "%";
			this.numSodium.Size = new System.Drawing.Size(200, 23);
			this.numSodium.TabIndex = 8;
			this.numSodium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel16
			// 
			this.ultraLabel16.Location = new System.Drawing.Point(0, 176);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel16.StyleSetName = "OptionalLabel";
			this.ultraLabel16.TabIndex = 677;
			this.ultraLabel16.Text = "Sodium (Na):";
			// 
			// numZinc
			// 
			this.numZinc.DecimalLength = 4;
			this.numZinc.Location = new System.Drawing.Point(128, 152);
			this.numZinc.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numZinc.Name = "numZinc";
			this.numZinc.RightText = "%";
			this.numZinc.Size = new System.Drawing.Size(200, 23);
			this.numZinc.TabIndex = 7;
			this.numZinc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Location = new System.Drawing.Point(0, 152);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel13.StyleSetName = "OptionalLabel";
			this.ultraLabel13.TabIndex = 673;
			this.ultraLabel13.Text = "Zinc (Zn):";
			// 
			// numMolybdenum
			// 
			this.numMolybdenum.DecimalLength = 4;
			this.numMolybdenum.Location = new System.Drawing.Point(128, 128);
			this.numMolybdenum.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numMolybdenum.Name = "numMolybdenum";
			this.numMolybdenum.RightText = "%";
			this.numMolybdenum.Size = new System.Drawing.Size(200, 23);
			this.numMolybdenum.TabIndex = 6;
			this.numMolybdenum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel14
			// 
			this.ultraLabel14.Location = new System.Drawing.Point(0, 128);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel14.StyleSetName = "OptionalLabel";
			this.ultraLabel14.TabIndex = 671;
			this.ultraLabel14.Text = "Molybdenum (Mo):";
			// 
			// numChlorine
			// 
			this.numChlorine.DecimalLength = 4;
			this.numChlorine.Location = new System.Drawing.Point(128, 32);
			this.numChlorine.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numChlorine.Name = "numChlorine";
			this.numChlorine.RightText = "%";
			this.numChlorine.Size = new System.Drawing.Size(200, 23);
			this.numChlorine.TabIndex = 2;
			this.numChlorine.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel6.StyleSetName = "OptionalLabel";
			this.ultraLabel6.TabIndex = 669;
			this.ultraLabel6.Text = "Chlorine (Cl):";
			// 
			// numBoron
			// 
			this.numBoron.DecimalLength = 4;
			this.numBoron.Location = new System.Drawing.Point(128, 8);
			this.numBoron.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numBoron.Name = "numBoron";
			this.numBoron.RightText = "%";
			this.numBoron.Size = new System.Drawing.Size(200, 23);
			this.numBoron.TabIndex = 1;
			this.numBoron.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 667;
			this.ultraLabel7.Text = "Boron (B):";
			// 
			// numManganese
			// 
			this.numManganese.DecimalLength = 4;
			this.numManganese.Location = new System.Drawing.Point(128, 104);
			this.numManganese.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numManganese.Name = "numManganese";
			this.numManganese.RightText = "%";
			this.numManganese.Size = new System.Drawing.Size(200, 23);
			this.numManganese.TabIndex = 5;
			this.numManganese.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(0, 104);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel9.StyleSetName = "OptionalLabel";
			this.ultraLabel9.TabIndex = 665;
			this.ultraLabel9.Text = "Manganese (Mn):";
			// 
			// numIron
			// 
			this.numIron.DecimalLength = 4;
			this.numIron.Location = new System.Drawing.Point(128, 80);
			this.numIron.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numIron.Name = "numIron";
			this.numIron.RightText = "%";
			this.numIron.Size = new System.Drawing.Size(200, 23);
			this.numIron.TabIndex = 4;
			this.numIron.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel10.StyleSetName = "OptionalLabel";
			this.ultraLabel10.TabIndex = 663;
			this.ultraLabel10.Text = "Iron (Fe):";
			// 
			// numCopper
			// 
			this.numCopper.DecimalLength = 4;
			this.numCopper.Location = new System.Drawing.Point(128, 56);
			this.numCopper.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numCopper.Name = "numCopper";
			this.numCopper.RightText = "%";
			this.numCopper.Size = new System.Drawing.Size(200, 23);
			this.numCopper.TabIndex = 3;
			this.numCopper.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel12.StyleSetName = "OptionalLabel";
			this.ultraLabel12.TabIndex = 661;
			this.ultraLabel12.Text = "Copper (Cu):";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 112);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 648;
			this.dialogSectionHeader2.Title = "Micronutrients";
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.numSulphur);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel2.ClientArea.Controls.Add(this.numMagnesium);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel2.ClientArea.Controls.Add(this.numCalcium);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel11);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 88);
			this.ultraPanel2.TabIndex = 1;
			// 
			// numSulphur
			// 
			this.numSulphur.DecimalLength = 4;
			this.numSulphur.Location = new System.Drawing.Point(128, 56);
			this.numSulphur.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numSulphur.Name = "numSulphur";
			this.numSulphur.RightText = "%";
			this.numSulphur.Size = new System.Drawing.Size(200, 23);
			this.numSulphur.TabIndex = 5;
			this.numSulphur.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 655;
			this.ultraLabel3.Text = "Sulphur (S):";
			// 
			// numMagnesium
			// 
			this.numMagnesium.DecimalLength = 4;
			this.numMagnesium.Location = new System.Drawing.Point(128, 32);
			this.numMagnesium.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numMagnesium.Name = "numMagnesium";
			this.numMagnesium.RightText = "%";
			this.numMagnesium.Size = new System.Drawing.Size(200, 23);
			this.numMagnesium.TabIndex = 4;
			this.numMagnesium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 653;
			this.ultraLabel2.Text = "Magnesium (Mg):";
			// 
			// numCalcium
			// 
			this.numCalcium.DecimalLength = 4;
			this.numCalcium.Location = new System.Drawing.Point(128, 8);
			this.numCalcium.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numCalcium.Name = "numCalcium";
			this.numCalcium.RightText = "%";
			this.numCalcium.Size = new System.Drawing.Size(200, 23);
			this.numCalcium.TabIndex = 3;
			this.numCalcium.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel11.StyleSetName = "OptionalLabel";
			this.ultraLabel11.TabIndex = 587;
			this.ultraLabel11.Text = "Calcium (Ca):";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 647;
			this.dialogSectionHeader3.Title = "Macronutrients";
			// 
			// frmAddFertiliser
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 511);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlNotes);
			this.Controls.Add(this.pnlSummary);
			this.Controls.Add(this.pnlNutrients);
			this.Name = "frmAddFertiliser";
			this.Text = "Purchase Fertiliser";
			this.Controls.SetChildIndex(this.pnlNutrients, 0);
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.pnlDefaults.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddUsageUnit)).EndInit();
			this.panel8.ClientArea.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddFertiliserType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPotash)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPhosphate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numNitrogen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpPurchase)).EndInit();
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.pnlNutrients.ClientArea.ResumeLayout(false);
			this.pnlNutrients.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private System.Windows.Forms.Panel pnlDefaults;
		private ValraLin.Controls.DialogSectionHeader hdrDefaults;
		private Infragistics.Win.Misc.UltraPanel panel8;
		private RalveLia.Contacts.PersonItems.PersonDropDown ddSupplier;
		private ValraLin.Controls.Editors.DateEditor dtpPurchase;
		private Infragistics.Win.Misc.UltraLabel lblSupplier;
		private ValraLin.Controls.NumberEditors.PriceEditor numPrice;
		private Infragistics.Win.Misc.UltraLabel ultraLabel43;
		private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
		private Infragistics.Win.Misc.UltraLabel lblProductName;
		private Infragistics.Win.Misc.UltraLabel lblBatchNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchNumber;
		private Infragistics.Win.Misc.UltraLabel lblQty;
		private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private ValraLin.Controls.Editors.DateEditor dtpExpiry;
		private Infragistics.Win.Misc.UltraLabel lblExpiry;
		private ValraLin.Controls.DropDowns.IntDropDown ddUsageUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Controls.NumberEditors.NumberEditor numPotash;
		private ValraLin.Controls.NumberEditors.NumberEditor numPhosphate;
		private ValraLin.Controls.NumberEditors.NumberEditor numNitrogen;
		private Infragistics.Win.Misc.UltraPanel pnlNutrients;
		private System.Windows.Forms.Panel panel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private ValraLin.Controls.NumberEditors.PaddedEditor numCalcium;
		private ValraLin.Controls.NumberEditors.PaddedEditor numZinc;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private ValraLin.Controls.NumberEditors.PaddedEditor numMolybdenum;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private ValraLin.Controls.NumberEditors.PaddedEditor numChlorine;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private ValraLin.Controls.NumberEditors.PaddedEditor numBoron;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private ValraLin.Controls.NumberEditors.PaddedEditor numManganese;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private ValraLin.Controls.NumberEditors.PaddedEditor numIron;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private ValraLin.Controls.NumberEditors.PaddedEditor numCopper;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private ValraLin.Controls.NumberEditors.PaddedEditor numSulphur;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private ValraLin.Controls.NumberEditors.PaddedEditor numMagnesium;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ValraLin.Controls.NumberEditors.PaddedEditor numSodium;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel lblFertiliserType;
		private ValraLin.Controls.DropDowns.IntDropDown ddFertiliserType;
		private ValraLin.Controls.SummaryBox summaryBox;
	}
}
