namespace RalveLia.Contacts.LocationItems
{
	partial class frmAddLocation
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
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Selects whether the location will appear in drop downs when adding/editing events", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Slaughterhouse Approval Number", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Selects whether the haulier will appear in drop downs when adding/editing events", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddLocation));
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
			this.chkCreateHaulier = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.chkDropDown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.pnlSlaughterhouseNumber = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlHoldingNumber = new Infragistics.Win.Misc.UltraPanel();
			this.btnFindHoldingNumber = new ValraLin.Controls.Buttons.FindButton();
			this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
			this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.txtLocationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblContactName = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
			this.lblPremisesActivity = new Infragistics.Win.Misc.UltraLabel();
			this.lblCountry = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlHolding = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.btnEmail = new ValraLin.Controls.Buttons.ImageButton();
			this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlNotes = new ValraLin.Panels.NotesSingle();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.summaryBox = new ValraLin.Controls.SummaryBox();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtOwnerFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtOwnerSurname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlHaulier = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.chkHaulierDropDown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ddHaulierType = new ValraLin.Controls.DropDowns.IntDropDown();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtHaulageNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtVehicleReg = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.numHaulageCostCattle = new ValraLin.Controls.NumberEditors.PriceEditor();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.numHaulageCostSheep = new ValraLin.Controls.NumberEditors.PriceEditor();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.lblHaulierType = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlContactDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader7 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlLocationType = new Infragistics.Win.Misc.UltraPanel();
			this.btnMarket = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraFormattedLinkLabel7 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.btnYourFarm = new ValraLin.Controls.Buttons.ImageButton();
			this.btnExternalFarm = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.btnOther = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.btnSlaughterhouse = new ValraLin.Controls.Buttons.ImageButton();
			this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.txtSlaughterhouseNumber = new RalveLia.Contacts.LocationItems.SlaughterhouseEditor();
			this.ddCountry = new RalveLia.Contacts.CountryItems.LocationCountryDropDown();
			this.ddPremisesActivity = new RalveLia.Contacts.PremisesActivityItems.PremisesActivityDropDown();
			this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel9.ClientArea.SuspendLayout();
			this.ultraPanel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkCreateHaulier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).BeginInit();
			this.pnlSlaughterhouseNumber.ClientArea.SuspendLayout();
			this.pnlSlaughterhouseNumber.SuspendLayout();
			this.pnlHoldingNumber.ClientArea.SuspendLayout();
			this.pnlHoldingNumber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).BeginInit();
			this.ultraPanel6.ClientArea.SuspendLayout();
			this.ultraPanel6.SuspendLayout();
			this.pnlHolding.ClientArea.SuspendLayout();
			this.pnlHolding.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOwnerFirstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOwnerSurname)).BeginInit();
			this.pnlHaulier.ClientArea.SuspendLayout();
			this.pnlHaulier.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkHaulierDropDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddHaulierType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHaulageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehicleReg)).BeginInit();
			this.pnlContactDetails.ClientArea.SuspendLayout();
			this.pnlContactDetails.SuspendLayout();
			this.ultraPanel8.ClientArea.SuspendLayout();
			this.ultraPanel8.SuspendLayout();
			this.pnlLocationType.ClientArea.SuspendLayout();
			this.pnlLocationType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSlaughterhouseNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 487);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			// 
			// pnlBasicDetails
			// 
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel9);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSlaughterhouseNumber);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlHoldingNumber);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel6);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlHolding);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 440);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 151;
			this.pnlBasicDetails.Tag = "1";
			this.pnlBasicDetails.Visible = false;
			// 
			// ultraPanel9
			// 
			// 
			// ultraPanel9.ClientArea
			// 
			this.ultraPanel9.ClientArea.Controls.Add(this.chkCreateHaulier);
			this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel10);
			this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel9.ClientArea.Controls.Add(this.chkDropDown);
			this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel9.Location = new System.Drawing.Point(0, 256);
			this.ultraPanel9.Name = "ultraPanel9";
			this.ultraPanel9.Size = new System.Drawing.Size(368, 56);
			this.ultraPanel9.TabIndex = 6;
			// 
			// chkCreateHaulier
			// 
			this.chkCreateHaulier.Location = new System.Drawing.Point(128, 24);
			this.chkCreateHaulier.Name = "chkCreateHaulier";
			this.chkCreateHaulier.Size = new System.Drawing.Size(24, 23);
			this.chkCreateHaulier.TabIndex = 653;
			this.chkCreateHaulier.CheckedChanged += new System.EventHandler(this.chkCreateHaulier_CheckedChanged);
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel10.StyleSetName = "OptionalLabel";
			this.ultraLabel10.TabIndex = 629;
			this.ultraLabel10.Text = "Drop Down List:";
			ultraToolTipInfo1.ToolTipText = "Selects whether the location will appear in drop downs when adding/editing events";
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel10, ultraToolTipInfo1);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 24);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 654;
			this.ultraLabel1.Text = "Create Haulier:";
			// 
			// chkDropDown
			// 
			this.chkDropDown.Checked = true;
			this.chkDropDown.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDropDown.Location = new System.Drawing.Point(128, 0);
			this.chkDropDown.Name = "chkDropDown";
			this.chkDropDown.Size = new System.Drawing.Size(24, 23);
			this.chkDropDown.TabIndex = 13;
			this.chkDropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// pnlSlaughterhouseNumber
			// 
			// 
			// pnlSlaughterhouseNumber.ClientArea
			// 
			this.pnlSlaughterhouseNumber.ClientArea.Controls.Add(this.txtSlaughterhouseNumber);
			this.pnlSlaughterhouseNumber.ClientArea.Controls.Add(this.ultraLabel5);
			this.pnlSlaughterhouseNumber.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSlaughterhouseNumber.Location = new System.Drawing.Point(0, 232);
			this.pnlSlaughterhouseNumber.Name = "pnlSlaughterhouseNumber";
			this.pnlSlaughterhouseNumber.Size = new System.Drawing.Size(368, 24);
			this.pnlSlaughterhouseNumber.TabIndex = 5;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 588;
			this.ultraLabel5.Text = "S'house Number:";
			ultraToolTipInfo2.ToolTipText = "Slaughterhouse Approval Number";
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel5, ultraToolTipInfo2);
			// 
			// pnlHoldingNumber
			// 
			// 
			// pnlHoldingNumber.ClientArea
			// 
			this.pnlHoldingNumber.ClientArea.Controls.Add(this.btnFindHoldingNumber);
			this.pnlHoldingNumber.ClientArea.Controls.Add(this.txtHoldingNumber);
			this.pnlHoldingNumber.ClientArea.Controls.Add(this.lblHoldingNumber);
			this.pnlHoldingNumber.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHoldingNumber.Location = new System.Drawing.Point(0, 208);
			this.pnlHoldingNumber.Name = "pnlHoldingNumber";
			this.pnlHoldingNumber.Size = new System.Drawing.Size(368, 24);
			this.pnlHoldingNumber.TabIndex = 4;
			// 
			// btnFindHoldingNumber
			// 
			this.btnFindHoldingNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFindHoldingNumber.Location = new System.Drawing.Point(336, 0);
			this.btnFindHoldingNumber.Name = "btnFindHoldingNumber";
			this.btnFindHoldingNumber.Size = new System.Drawing.Size(23, 23);
			this.btnFindHoldingNumber.TabIndex = 650;
			this.btnFindHoldingNumber.Visible = false;
			this.btnFindHoldingNumber.Click += new System.EventHandler(this.btnFindHoldingNumber_Click);
			// 
			// txtHoldingNumber
			// 
			this.txtHoldingNumber.AllowEmptyString = true;
			this.txtHoldingNumber.AutoSize = false;
			this.txtHoldingNumber.Location = new System.Drawing.Point(128, 0);
			this.txtHoldingNumber.MaxLength = 11;
			this.txtHoldingNumber.Name = "txtHoldingNumber";
			this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
			this.txtHoldingNumber.TabIndex = 2;
			this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtHoldingNumber_Validating);
			// 
			// lblHoldingNumber
			// 
			this.lblHoldingNumber.Location = new System.Drawing.Point(0, 0);
			this.lblHoldingNumber.Name = "lblHoldingNumber";
			this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
			this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
			this.lblHoldingNumber.TabIndex = 588;
			this.lblHoldingNumber.Text = "Holding Number:";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.txtLocationName);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblContactName);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 176);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
			this.ultraPanel2.TabIndex = 3;
			// 
			// txtLocationName
			// 
			this.txtLocationName.AutoSize = false;
			this.txtLocationName.Location = new System.Drawing.Point(128, 8);
			this.txtLocationName.MaxLength = 40;
			this.txtLocationName.Name = "txtLocationName";
			this.txtLocationName.Size = new System.Drawing.Size(200, 23);
			this.txtLocationName.TabIndex = 1;
			this.txtLocationName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtLocationName.Validating += new System.ComponentModel.CancelEventHandler(this.txtLocationName_Validating);
			// 
			// lblContactName
			// 
			this.lblContactName.Location = new System.Drawing.Point(8, 8);
			this.lblContactName.Name = "lblContactName";
			this.lblContactName.Size = new System.Drawing.Size(112, 23);
			this.lblContactName.StyleSetName = "MandatoryLabel";
			this.lblContactName.TabIndex = 587;
			this.lblContactName.Text = "Location Name:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 152);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 622;
			this.hdrPedigree.Title = "Location Details";
			// 
			// ultraPanel6
			// 
			// 
			// ultraPanel6.ClientArea
			// 
			this.ultraPanel6.ClientArea.Controls.Add(this.ddCountry);
			this.ultraPanel6.ClientArea.Controls.Add(this.ddPremisesActivity);
			this.ultraPanel6.ClientArea.Controls.Add(this.lblPremisesActivity);
			this.ultraPanel6.ClientArea.Controls.Add(this.lblCountry);
			this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel6.Location = new System.Drawing.Point(0, 88);
			this.ultraPanel6.Name = "ultraPanel6";
			this.ultraPanel6.Size = new System.Drawing.Size(368, 64);
			this.ultraPanel6.TabIndex = 2;
			// 
			// lblPremisesActivity
			// 
			this.lblPremisesActivity.Location = new System.Drawing.Point(0, 32);
			this.lblPremisesActivity.Name = "lblPremisesActivity";
			this.lblPremisesActivity.Size = new System.Drawing.Size(120, 23);
			this.lblPremisesActivity.StyleSetName = "MandatoryLabel";
			this.lblPremisesActivity.TabIndex = 634;
			this.lblPremisesActivity.Text = "Premises Type:";
			// 
			// lblCountry
			// 
			this.lblCountry.Location = new System.Drawing.Point(0, 8);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(120, 23);
			this.lblCountry.StyleSetName = "MandatoryLabel";
			this.lblCountry.TabIndex = 588;
			this.lblCountry.Text = "Country:";
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 64);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 653;
			this.dialogSectionHeader3.Title = "Premises Details";
			// 
			// pnlHolding
			// 
			// 
			// pnlHolding.ClientArea
			// 
			this.pnlHolding.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlHolding.ClientArea.Controls.Add(this.ddHolding);
			this.pnlHolding.ClientArea.Controls.Add(this.ultraLabel8);
			this.pnlHolding.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHolding.Location = new System.Drawing.Point(0, 0);
			this.pnlHolding.Name = "pnlHolding";
			this.pnlHolding.Size = new System.Drawing.Size(368, 64);
			this.pnlHolding.TabIndex = 1;
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel8.StyleSetName = "OptionalLabel";
			this.ultraLabel8.TabIndex = 587;
			this.ultraLabel8.Text = "Holding:";
			// 
			// btnEmail
			// 
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnEmail.Appearance = appearance1;
			this.btnEmail.ImageSize = new System.Drawing.Size(20, 20);
			this.btnEmail.Location = new System.Drawing.Point(336, 224);
			this.btnEmail.Name = "btnEmail";
			this.btnEmail.Size = new System.Drawing.Size(23, 23);
			this.btnEmail.TabIndex = 623;
			this.btnEmail.TabStop = false;
			this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
			// 
			// txtAddress1
			// 
			this.txtAddress1.AutoSize = false;
			this.txtAddress1.Location = new System.Drawing.Point(128, 8);
			this.txtAddress1.MaxLength = 40;
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.Size = new System.Drawing.Size(200, 23);
			this.txtAddress1.TabIndex = 1;
			this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtAddress5
			// 
			this.txtAddress5.AutoSize = false;
			this.txtAddress5.Location = new System.Drawing.Point(128, 104);
			this.txtAddress5.MaxLength = 40;
			this.txtAddress5.Name = "txtAddress5";
			this.txtAddress5.Size = new System.Drawing.Size(200, 23);
			this.txtAddress5.TabIndex = 5;
			this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtAddress4
			// 
			this.txtAddress4.AutoSize = false;
			this.txtAddress4.Location = new System.Drawing.Point(128, 80);
			this.txtAddress4.MaxLength = 40;
			this.txtAddress4.Name = "txtAddress4";
			this.txtAddress4.Size = new System.Drawing.Size(200, 23);
			this.txtAddress4.TabIndex = 4;
			this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel16
			// 
			this.ultraLabel16.Location = new System.Drawing.Point(16, 224);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel16.StyleSetName = "OptionalLabel";
			this.ultraLabel16.TabIndex = 594;
			this.ultraLabel16.Text = "Email Address:";
			// 
			// txtAddress3
			// 
			this.txtAddress3.AutoSize = false;
			this.txtAddress3.Location = new System.Drawing.Point(128, 56);
			this.txtAddress3.MaxLength = 40;
			this.txtAddress3.Name = "txtAddress3";
			this.txtAddress3.Size = new System.Drawing.Size(200, 23);
			this.txtAddress3.TabIndex = 3;
			this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel17
			// 
			this.ultraLabel17.Location = new System.Drawing.Point(8, 176);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel17.StyleSetName = "OptionalLabel";
			this.ultraLabel17.TabIndex = 593;
			this.ultraLabel17.Text = "Mobile Number:";
			// 
			// txtAddress2
			// 
			this.txtAddress2.AutoSize = false;
			this.txtAddress2.Location = new System.Drawing.Point(128, 32);
			this.txtAddress2.MaxLength = 40;
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.Size = new System.Drawing.Size(200, 23);
			this.txtAddress2.TabIndex = 2;
			this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtTelephone
			// 
			this.txtTelephone.AutoSize = false;
			this.txtTelephone.Location = new System.Drawing.Point(128, 152);
			this.txtTelephone.MaxLength = 20;
			this.txtTelephone.Name = "txtTelephone";
			this.txtTelephone.Size = new System.Drawing.Size(200, 23);
			this.txtTelephone.TabIndex = 7;
			this.txtTelephone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel14
			// 
			this.ultraLabel14.Location = new System.Drawing.Point(16, 152);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel14.StyleSetName = "OptionalLabel";
			this.ultraLabel14.TabIndex = 591;
			this.ultraLabel14.Text = "Tel Number:";
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Location = new System.Drawing.Point(16, 128);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel13.StyleSetName = "OptionalLabel";
			this.ultraLabel13.TabIndex = 590;
			this.ultraLabel13.Text = "Postcode:";
			// 
			// txtMobile
			// 
			this.txtMobile.AutoSize = false;
			this.txtMobile.Location = new System.Drawing.Point(128, 176);
			this.txtMobile.MaxLength = 20;
			this.txtMobile.Name = "txtMobile";
			this.txtMobile.Size = new System.Drawing.Size(200, 23);
			this.txtMobile.TabIndex = 8;
			this.txtMobile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel12.StyleSetName = "OptionalLabel";
			this.ultraLabel12.TabIndex = 589;
			this.ultraLabel12.Text = "Address:";
			// 
			// txtEmail
			// 
			this.txtEmail.AutoSize = false;
			this.txtEmail.Location = new System.Drawing.Point(128, 224);
			this.txtEmail.MaxLength = 255;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(200, 23);
			this.txtEmail.TabIndex = 10;
			this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtPostcode
			// 
			this.txtPostcode.AutoSize = false;
			this.txtPostcode.Location = new System.Drawing.Point(128, 128);
			this.txtPostcode.MaxLength = 10;
			this.txtPostcode.Name = "txtPostcode";
			this.txtPostcode.Size = new System.Drawing.Size(200, 23);
			this.txtPostcode.TabIndex = 6;
			this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// pnlNotes
			// 
			this.pnlNotes.Location = new System.Drawing.Point(0, 48);
			this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pnlNotes.Name = "pnlNotes";
			this.pnlNotes.Size = new System.Drawing.Size(368, 440);
			this.pnlNotes.TabIndex = 153;
			this.pnlNotes.Visible = false;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
			this.ultraLabel2.Location = new System.Drawing.Point(0, 128);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 651;
			this.ultraLabel2.Text = "Drop Down List:";
			ultraToolTipInfo3.ToolTipText = "Selects whether the haulier will appear in drop downs when adding/editing events";
			this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel2, ultraToolTipInfo3);
			// 
			// pnlSummary
			// 
			// 
			// pnlSummary.ClientArea
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 440);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 155;
			this.pnlSummary.TabStop = false;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// summaryBox
			// 
			this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.summaryBox.Location = new System.Drawing.Point(0, 24);
			this.summaryBox.Name = "summaryBox";
			this.summaryBox.QtyFontSize = 20F;
			this.summaryBox.Size = new System.Drawing.Size(368, 87);
			this.summaryBox.TabIndex = 652;
			this.summaryBox.Unit = "locations";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 635;
			this.dialogSectionHeader2.Title = "Summary";
			// 
			// ultraLabel15
			// 
			this.ultraLabel15.Location = new System.Drawing.Point(16, 200);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel15.StyleSetName = "OptionalLabel";
			this.ultraLabel15.TabIndex = 641;
			this.ultraLabel15.Text = "Fax Number:";
			// 
			// txtFax
			// 
			this.txtFax.AutoSize = false;
			this.txtFax.Location = new System.Drawing.Point(128, 200);
			this.txtFax.MaxLength = 20;
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(200, 23);
			this.txtFax.TabIndex = 9;
			this.txtFax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraPanel5
			// 
			// 
			// ultraPanel5.ClientArea
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel5.ClientArea.Controls.Add(this.txtOwnerFirstName);
			this.ultraPanel5.ClientArea.Controls.Add(this.txtOwnerSurname);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 304);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(368, 64);
			this.ultraPanel5.TabIndex = 2;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel3.StyleSetName = "OptionalLabel";
			this.ultraLabel3.TabIndex = 642;
			this.ultraLabel3.Text = "Surname:";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 641;
			this.ultraLabel4.Text = "First Name:";
			// 
			// txtOwnerFirstName
			// 
			this.txtOwnerFirstName.AutoSize = false;
			this.txtOwnerFirstName.Location = new System.Drawing.Point(128, 8);
			this.txtOwnerFirstName.MaxLength = 20;
			this.txtOwnerFirstName.Name = "txtOwnerFirstName";
			this.txtOwnerFirstName.Size = new System.Drawing.Size(200, 23);
			this.txtOwnerFirstName.TabIndex = 1;
			this.txtOwnerFirstName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtOwnerSurname
			// 
			this.txtOwnerSurname.AutoSize = false;
			this.txtOwnerSurname.Location = new System.Drawing.Point(128, 32);
			this.txtOwnerSurname.MaxLength = 20;
			this.txtOwnerSurname.Name = "txtOwnerSurname";
			this.txtOwnerSurname.Size = new System.Drawing.Size(200, 23);
			this.txtOwnerSurname.TabIndex = 2;
			this.txtOwnerSurname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 280);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader5.TabIndex = 639;
			this.dialogSectionHeader5.Title = "Owner details";
			// 
			// pnlHaulier
			// 
			// 
			// pnlHaulier.ClientArea
			// 
			this.pnlHaulier.ClientArea.Controls.Add(this.ultraPanel3);
			this.pnlHaulier.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlHaulier.Location = new System.Drawing.Point(0, 48);
			this.pnlHaulier.Name = "pnlHaulier";
			this.pnlHaulier.Size = new System.Drawing.Size(368, 440);
			this.pnlHaulier.StyleSetName = "DialogPanel";
			this.pnlHaulier.TabIndex = 678;
			this.pnlHaulier.TabStop = false;
			this.pnlHaulier.Tag = "1";
			this.pnlHaulier.Visible = false;
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.chkHaulierDropDown);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel3.ClientArea.Controls.Add(this.ddHaulierType);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel7);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel9);
			this.ultraPanel3.ClientArea.Controls.Add(this.txtHaulageNumber);
			this.ultraPanel3.ClientArea.Controls.Add(this.txtVehicleReg);
			this.ultraPanel3.ClientArea.Controls.Add(this.numHaulageCostCattle);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel25);
			this.ultraPanel3.ClientArea.Controls.Add(this.numHaulageCostSheep);
			this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel24);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblHaulierType);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 160);
			this.ultraPanel3.TabIndex = 640;
			// 
			// chkHaulierDropDown
			// 
			this.chkHaulierDropDown.Checked = true;
			this.chkHaulierDropDown.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkHaulierDropDown.Location = new System.Drawing.Point(128, 128);
			this.chkHaulierDropDown.Name = "chkHaulierDropDown";
			this.chkHaulierDropDown.Size = new System.Drawing.Size(24, 23);
			this.chkHaulierDropDown.TabIndex = 6;
			this.chkHaulierDropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddHaulierType
			// 
			this.ddHaulierType.AutoSize = false;
			this.ddHaulierType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
			this.ddHaulierType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ddHaulierType.Location = new System.Drawing.Point(128, 8);
			this.ddHaulierType.Name = "ddHaulierType";
			this.ddHaulierType.Size = new System.Drawing.Size(200, 23);
			this.ddHaulierType.TabIndex = 1;
			this.ddHaulierType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddHaulierType.Validating += new System.ComponentModel.CancelEventHandler(this.ddHaulierType_Validating);
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel7.StyleSetName = "OptionalLabel";
			this.ultraLabel7.TabIndex = 593;
			this.ultraLabel7.Text = "Haulage Number:";
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(100, 23);
			this.ultraLabel9.StyleSetName = "OptionalLabel";
			this.ultraLabel9.TabIndex = 592;
			this.ultraLabel9.Text = "Vehicle Reg:";
			// 
			// txtHaulageNumber
			// 
			this.txtHaulageNumber.AutoSize = false;
			this.txtHaulageNumber.Location = new System.Drawing.Point(128, 56);
			this.txtHaulageNumber.MaxLength = 20;
			this.txtHaulageNumber.Name = "txtHaulageNumber";
			this.txtHaulageNumber.Size = new System.Drawing.Size(200, 23);
			this.txtHaulageNumber.TabIndex = 3;
			this.txtHaulageNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtVehicleReg
			// 
			this.txtVehicleReg.AutoSize = false;
			this.txtVehicleReg.Location = new System.Drawing.Point(128, 32);
			this.txtVehicleReg.MaxLength = 20;
			this.txtVehicleReg.Name = "txtVehicleReg";
			this.txtVehicleReg.Size = new System.Drawing.Size(200, 23);
			this.txtVehicleReg.TabIndex = 2;
			this.txtVehicleReg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// numHaulageCostCattle
			// 
			this.numHaulageCostCattle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
			this.numHaulageCostCattle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.numHaulageCostCattle.Location = new System.Drawing.Point(128, 80);
			this.numHaulageCostCattle.Name = "numHaulageCostCattle";
			this.numHaulageCostCattle.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
			this.numHaulageCostCattle.Size = new System.Drawing.Size(200, 23);
			this.numHaulageCostCattle.TabIndex = 4;
			this.numHaulageCostCattle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel25
			// 
			this.ultraLabel25.Location = new System.Drawing.Point(16, 80);
			this.ultraLabel25.Name = "ultraLabel25";
			this.ultraLabel25.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel25.StyleSetName = "OptionalLabel";
			this.ultraLabel25.TabIndex = 649;
			this.ultraLabel25.Text = "Cattle Cost:";
			// 
			// numHaulageCostSheep
			// 
			this.numHaulageCostSheep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
			this.numHaulageCostSheep.Cursor = System.Windows.Forms.Cursors.Hand;
			this.numHaulageCostSheep.Location = new System.Drawing.Point(128, 104);
			this.numHaulageCostSheep.Name = "numHaulageCostSheep";
			this.numHaulageCostSheep.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
			this.numHaulageCostSheep.Size = new System.Drawing.Size(200, 23);
			this.numHaulageCostSheep.TabIndex = 5;
			this.numHaulageCostSheep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel24
			// 
			this.ultraLabel24.Location = new System.Drawing.Point(16, 104);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel24.StyleSetName = "OptionalLabel";
			this.ultraLabel24.TabIndex = 648;
			this.ultraLabel24.Text = "Sheep Cost:";
			// 
			// lblHaulierType
			// 
			this.lblHaulierType.Location = new System.Drawing.Point(16, 8);
			this.lblHaulierType.Name = "lblHaulierType";
			this.lblHaulierType.Size = new System.Drawing.Size(104, 23);
			this.lblHaulierType.StyleSetName = "MandatoryLabel";
			this.lblHaulierType.TabIndex = 643;
			this.lblHaulierType.Text = "Haulier Type:";
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 639;
			this.dialogSectionHeader6.Title = "Haulier details";
			// 
			// pnlContactDetails
			// 
			// 
			// pnlContactDetails.ClientArea
			// 
			this.pnlContactDetails.ClientArea.Controls.Add(this.ultraPanel5);
			this.pnlContactDetails.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.pnlContactDetails.ClientArea.Controls.Add(this.ultraPanel8);
			this.pnlContactDetails.ClientArea.Controls.Add(this.dialogSectionHeader7);
			this.pnlContactDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlContactDetails.Name = "pnlContactDetails";
			this.pnlContactDetails.Size = new System.Drawing.Size(368, 440);
			this.pnlContactDetails.StyleSetName = "DialogPanel";
			this.pnlContactDetails.TabIndex = 679;
			this.pnlContactDetails.Tag = "1";
			// 
			// ultraPanel8
			// 
			// 
			// ultraPanel8.ClientArea
			// 
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel15);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtAddress1);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtFax);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtPostcode);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtEmail);
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel12);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtMobile);
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel13);
			this.ultraPanel8.ClientArea.Controls.Add(this.btnEmail);
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel14);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtTelephone);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtAddress5);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtAddress2);
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel17);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtAddress4);
			this.ultraPanel8.ClientArea.Controls.Add(this.txtAddress3);
			this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel16);
			this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel8.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel8.Name = "ultraPanel8";
			this.ultraPanel8.Size = new System.Drawing.Size(368, 256);
			this.ultraPanel8.TabIndex = 1;
			// 
			// dialogSectionHeader7
			// 
			this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader7.Name = "dialogSectionHeader7";
			this.dialogSectionHeader7.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader7.TabIndex = 622;
			this.dialogSectionHeader7.Title = "Contact Details";
			// 
			// pnlLocationType
			// 
			// 
			// pnlLocationType.ClientArea
			// 
			this.pnlLocationType.ClientArea.Controls.Add(this.btnOther);
			this.pnlLocationType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
			this.pnlLocationType.ClientArea.Controls.Add(this.btnSlaughterhouse);
			this.pnlLocationType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel4);
			this.pnlLocationType.ClientArea.Controls.Add(this.btnMarket);
			this.pnlLocationType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel7);
			this.pnlLocationType.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlLocationType.ClientArea.Controls.Add(this.btnYourFarm);
			this.pnlLocationType.ClientArea.Controls.Add(this.btnExternalFarm);
			this.pnlLocationType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
			this.pnlLocationType.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.pnlLocationType.Location = new System.Drawing.Point(0, 48);
			this.pnlLocationType.Name = "pnlLocationType";
			this.pnlLocationType.Size = new System.Drawing.Size(368, 440);
			this.pnlLocationType.StyleSetName = "DialogPanel";
			this.pnlLocationType.TabIndex = 680;
			this.pnlLocationType.TabStop = false;
			this.pnlLocationType.Tag = "1";
			// 
			// btnMarket
			// 
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnMarket.Appearance = appearance2;
			this.btnMarket.ImageSize = new System.Drawing.Size(48, 48);
			this.btnMarket.Location = new System.Drawing.Point(16, 200);
			this.btnMarket.Name = "btnMarket";
			this.btnMarket.Size = new System.Drawing.Size(72, 64);
			this.btnMarket.TabIndex = 626;
			this.btnMarket.Click += new System.EventHandler(this.btnMarket_Click);
			// 
			// ultraFormattedLinkLabel7
			// 
			appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance3.FontData.BoldAsString = "False";
			appearance3.FontData.ItalicAsString = "False";
			appearance3.FontData.Name = "Arial";
			appearance3.FontData.SizeInPoints = 9.75F;
			appearance3.FontData.StrikeoutAsString = "False";
			appearance3.FontData.UnderlineAsString = "False";
			appearance3.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel7.Appearance = appearance3;
			this.ultraFormattedLinkLabel7.Location = new System.Drawing.Point(96, 200);
			this.ultraFormattedLinkLabel7.Name = "ultraFormattedLinkLabel7";
			this.ultraFormattedLinkLabel7.Size = new System.Drawing.Size(248, 64);
			this.ultraFormattedLinkLabel7.StyleSetName = "ChoiceLabel";
			this.ultraFormattedLinkLabel7.TabIndex = 625;
			this.ultraFormattedLinkLabel7.TabStop = true;
			this.ultraFormattedLinkLabel7.UseAppStyling = false;
			this.ultraFormattedLinkLabel7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel7.Value = resources.GetString("ultraFormattedLinkLabel7.Value");
			this.ultraFormattedLinkLabel7.Click += new System.EventHandler(this.btnMarket_Click);
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 624;
			this.dialogSectionHeader4.Title = "Select location type";
			// 
			// btnYourFarm
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnYourFarm.Appearance = appearance4;
			this.btnYourFarm.ImageSize = new System.Drawing.Size(48, 48);
			this.btnYourFarm.Location = new System.Drawing.Point(16, 40);
			this.btnYourFarm.Name = "btnYourFarm";
			this.btnYourFarm.Size = new System.Drawing.Size(72, 64);
			this.btnYourFarm.TabIndex = 28;
			this.btnYourFarm.Click += new System.EventHandler(this.btnYourFarm_Click);
			// 
			// btnExternalFarm
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnExternalFarm.Appearance = appearance5;
			this.btnExternalFarm.ImageSize = new System.Drawing.Size(48, 48);
			this.btnExternalFarm.Location = new System.Drawing.Point(16, 120);
			this.btnExternalFarm.Name = "btnExternalFarm";
			this.btnExternalFarm.Size = new System.Drawing.Size(72, 64);
			this.btnExternalFarm.TabIndex = 27;
			this.btnExternalFarm.Click += new System.EventHandler(this.btnExternalFarm_Click);
			// 
			// ultraFormattedLinkLabel2
			// 
			appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance6.FontData.BoldAsString = "False";
			appearance6.FontData.ItalicAsString = "False";
			appearance6.FontData.Name = "Arial";
			appearance6.FontData.SizeInPoints = 9.75F;
			appearance6.FontData.StrikeoutAsString = "False";
			appearance6.FontData.UnderlineAsString = "False";
			appearance6.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel2.Appearance = appearance6;
			this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(96, 120);
			this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
			this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(248, 64);
			this.ultraFormattedLinkLabel2.StyleSetName = "ChoiceLabel";
			this.ultraFormattedLinkLabel2.TabIndex = 20;
			this.ultraFormattedLinkLabel2.TabStop = true;
			this.ultraFormattedLinkLabel2.UseAppStyling = false;
			this.ultraFormattedLinkLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
			this.ultraFormattedLinkLabel2.Click += new System.EventHandler(this.btnExternalFarm_Click);
			// 
			// ultraFormattedLinkLabel1
			// 
			appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance7.FontData.BoldAsString = "False";
			appearance7.FontData.ItalicAsString = "False";
			appearance7.FontData.Name = "Arial";
			appearance7.FontData.SizeInPoints = 9.75F;
			appearance7.FontData.StrikeoutAsString = "False";
			appearance7.FontData.UnderlineAsString = "False";
			appearance7.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel1.Appearance = appearance7;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(96, 40);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(248, 64);
			this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
			this.ultraFormattedLinkLabel1.TabIndex = 19;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.UseAppStyling = false;
			this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			this.ultraFormattedLinkLabel1.Click += new System.EventHandler(this.btnYourFarm_Click);
			// 
			// btnOther
			// 
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnOther.Appearance = appearance8;
			this.btnOther.ImageSize = new System.Drawing.Size(48, 48);
			this.btnOther.Location = new System.Drawing.Point(16, 360);
			this.btnOther.Name = "btnOther";
			this.btnOther.Size = new System.Drawing.Size(72, 64);
			this.btnOther.TabIndex = 630;
			this.btnOther.Click += new System.EventHandler(this.btnOther_Click);
			// 
			// ultraFormattedLinkLabel3
			// 
			appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance9.FontData.BoldAsString = "False";
			appearance9.FontData.ItalicAsString = "False";
			appearance9.FontData.Name = "Arial";
			appearance9.FontData.SizeInPoints = 9.75F;
			appearance9.FontData.StrikeoutAsString = "False";
			appearance9.FontData.UnderlineAsString = "False";
			appearance9.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel3.Appearance = appearance9;
			this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(96, 360);
			this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
			this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(248, 64);
			this.ultraFormattedLinkLabel3.StyleSetName = "ChoiceLabel";
			this.ultraFormattedLinkLabel3.TabIndex = 629;
			this.ultraFormattedLinkLabel3.TabStop = true;
			this.ultraFormattedLinkLabel3.UseAppStyling = false;
			this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel3.Value = resources.GetString("ultraFormattedLinkLabel3.Value");
			this.ultraFormattedLinkLabel3.Click += new System.EventHandler(this.btnOther_Click);
			// 
			// btnSlaughterhouse
			// 
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnSlaughterhouse.Appearance = appearance10;
			this.btnSlaughterhouse.ImageSize = new System.Drawing.Size(48, 48);
			this.btnSlaughterhouse.Location = new System.Drawing.Point(16, 280);
			this.btnSlaughterhouse.Name = "btnSlaughterhouse";
			this.btnSlaughterhouse.Size = new System.Drawing.Size(72, 64);
			this.btnSlaughterhouse.TabIndex = 628;
			this.btnSlaughterhouse.Click += new System.EventHandler(this.btnSlaughterhouse_Click);
			// 
			// ultraFormattedLinkLabel4
			// 
			appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance11.FontData.BoldAsString = "False";
			appearance11.FontData.ItalicAsString = "False";
			appearance11.FontData.Name = "Arial";
			appearance11.FontData.SizeInPoints = 9.75F;
			appearance11.FontData.StrikeoutAsString = "False";
			appearance11.FontData.UnderlineAsString = "False";
			appearance11.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel4.Appearance = appearance11;
			this.ultraFormattedLinkLabel4.Location = new System.Drawing.Point(96, 280);
			this.ultraFormattedLinkLabel4.Name = "ultraFormattedLinkLabel4";
			this.ultraFormattedLinkLabel4.Size = new System.Drawing.Size(248, 64);
			this.ultraFormattedLinkLabel4.StyleSetName = "ChoiceLabel";
			this.ultraFormattedLinkLabel4.TabIndex = 627;
			this.ultraFormattedLinkLabel4.TabStop = true;
			this.ultraFormattedLinkLabel4.UseAppStyling = false;
			this.ultraFormattedLinkLabel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel4.Value = resources.GetString("ultraFormattedLinkLabel4.Value");
			this.ultraFormattedLinkLabel4.Click += new System.EventHandler(this.btnSlaughterhouse_Click);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 652;
			this.dialogSectionHeader1.Title = "Holding";
			// 
			// txtSlaughterhouseNumber
			// 
			this.txtSlaughterhouseNumber.AutoSize = false;
			this.txtSlaughterhouseNumber.Location = new System.Drawing.Point(128, 0);
			this.txtSlaughterhouseNumber.Name = "txtSlaughterhouseNumber";
			this.txtSlaughterhouseNumber.Size = new System.Drawing.Size(200, 23);
			this.txtSlaughterhouseNumber.TabIndex = 1;
			this.txtSlaughterhouseNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddCountry
			// 
			this.ddCountry.Location = new System.Drawing.Point(128, 8);
			this.ddCountry.Name = "ddCountry";
			this.ddCountry.Size = new System.Drawing.Size(232, 23);
			this.ddCountry.TabIndex = 1;
			this.ddCountry.ValueChanged += new System.EventHandler(this.ddCountry_ValueChanged);
			this.ddCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddCountry.Validating += new System.ComponentModel.CancelEventHandler(this.ddCountry_Validating);
			// 
			// ddPremisesActivity
			// 
			this.ddPremisesActivity.Location = new System.Drawing.Point(128, 32);
			this.ddPremisesActivity.Name = "ddPremisesActivity";
			this.ddPremisesActivity.Size = new System.Drawing.Size(232, 23);
			this.ddPremisesActivity.TabIndex = 2;
			this.ddPremisesActivity.ValueChanged += new System.EventHandler(this.ddPremisesActivity_ValueChanged);
			this.ddPremisesActivity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddPremisesActivity.Validating += new System.ComponentModel.CancelEventHandler(this.ddPremisesActivity_Validating);
			// 
			// ddHolding
			// 
			this.ddHolding.Location = new System.Drawing.Point(128, 32);
			this.ddHolding.Name = "ddHolding";
			this.ddHolding.Size = new System.Drawing.Size(232, 23);
			this.ddHolding.TabIndex = 1;
			this.ddHolding.ValueChanged += new System.EventHandler(this.ddHolding_ValueChanged);
			this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// frmAddLocation
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 535);
			this.Controls.Add(this.pnlLocationType);
			this.Controls.Add(this.pnlBasicDetails);
			this.Controls.Add(this.pnlHaulier);
			this.Controls.Add(this.pnlContactDetails);
			this.Controls.Add(this.pnlNotes);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmAddLocation";
			this.ShowSettings = true;
			this.Text = "Add Location";
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlNotes, 0);
			this.Controls.SetChildIndex(this.pnlContactDetails, 0);
			this.Controls.SetChildIndex(this.pnlHaulier, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlLocationType, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel9.ClientArea.ResumeLayout(false);
			this.ultraPanel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkCreateHaulier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).EndInit();
			this.pnlSlaughterhouseNumber.ClientArea.ResumeLayout(false);
			this.pnlSlaughterhouseNumber.ResumeLayout(false);
			this.pnlHoldingNumber.ClientArea.ResumeLayout(false);
			this.pnlHoldingNumber.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).EndInit();
			this.ultraPanel6.ClientArea.ResumeLayout(false);
			this.ultraPanel6.ResumeLayout(false);
			this.pnlHolding.ClientArea.ResumeLayout(false);
			this.pnlHolding.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtOwnerFirstName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOwnerSurname)).EndInit();
			this.pnlHaulier.ClientArea.ResumeLayout(false);
			this.pnlHaulier.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkHaulierDropDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddHaulierType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHaulageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehicleReg)).EndInit();
			this.pnlContactDetails.ClientArea.ResumeLayout(false);
			this.pnlContactDetails.ResumeLayout(false);
			this.ultraPanel8.ClientArea.ResumeLayout(false);
			this.ultraPanel8.ResumeLayout(false);
			this.pnlLocationType.ClientArea.ResumeLayout(false);
			this.pnlLocationType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSlaughterhouseNumber)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMobile;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocationName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
		private Infragistics.Win.Misc.UltraLabel lblContactName;
		private ValraLin.Panels.NotesSingle pnlNotes;
		private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private ValraLin.Controls.Buttons.ImageButton btnEmail;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraPanel pnlHolding;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDropDown;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private ValraLin.Controls.SummaryBox summaryBox;
		private RalveLia.Contacts.PremisesActivityItems.PremisesActivityDropDown ddPremisesActivity;
		private Infragistics.Win.Misc.UltraLabel lblPremisesActivity;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOwnerFirstName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOwnerSurname;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateHaulier;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraPanel pnlHaulier;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHaulageNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVehicleReg;
		private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCostCattle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private ValraLin.Controls.NumberEditors.PriceEditor numHaulageCostSheep;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.Misc.UltraLabel lblHaulierType;
		private ValraLin.Controls.DropDowns.IntDropDown ddHaulierType;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHaulierDropDown;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraPanel pnlContactDetails;
		private Infragistics.Win.Misc.UltraPanel ultraPanel8;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader7;
		private Infragistics.Win.Misc.UltraPanel ultraPanel6;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.Misc.UltraLabel lblCountry;
		private Infragistics.Win.Misc.UltraPanel ultraPanel9;
		private Infragistics.Win.Misc.UltraPanel pnlHoldingNumber;
		private Infragistics.Win.Misc.UltraPanel pnlSlaughterhouseNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private RalveLia.Contacts.CountryItems.LocationCountryDropDown ddCountry;
		private ValraLin.Controls.Buttons.FindButton btnFindHoldingNumber;
		private SlaughterhouseEditor txtSlaughterhouseNumber;
		private Infragistics.Win.Misc.UltraPanel pnlLocationType;
		private ValraLin.Controls.Buttons.ImageButton btnOther;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
		private ValraLin.Controls.Buttons.ImageButton btnSlaughterhouse;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
		private ValraLin.Controls.Buttons.ImageButton btnMarket;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel7;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private ValraLin.Controls.Buttons.ImageButton btnYourFarm;
		private ValraLin.Controls.Buttons.ImageButton btnExternalFarm;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
	}
}
