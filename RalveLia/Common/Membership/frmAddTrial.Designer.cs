namespace RalveLia.Common.Membership
{
	partial class frmAddTrial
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddTrial));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtForename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtSurname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
			this.txtBusinessName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
			this.lblHoldingNumberHelp = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.txtPromoCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
			this.lblPostcode = new Infragistics.Win.Misc.UltraLabel();
			this.lblAddress2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblSurname = new Infragistics.Win.Misc.UltraLabel();
			this.lblForename = new Infragistics.Win.Misc.UltraLabel();
			this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
			this.lblBusinessName = new Infragistics.Win.Misc.UltraLabel();
			this.lblTelephone = new Infragistics.Win.Misc.UltraLabel();
			this.lblGreen = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.lnkPrivacy = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkPrivacy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lnkTerms = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.chkTerms = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.picLogo2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.lblPleaseTick = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlCustomerType = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.optExistingCustomer = new ValraLin.Controls.Editors.YesNoRadio();
			this.lnkExisistingCustomer = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.lblThankyou = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
			this.LinkToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.pnlNewsletter = new Infragistics.Win.Misc.UltraPanel();
			this.txtLeadSource = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ddLeadSource = new ValraLin.Controls.DropDowns.IntDropDown();
			this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.chkNewsletter = new ValraLin.Controls.Editors.YesNoRadio();
			this.lnkNewsletter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblCattleCountryCode = new Infragistics.Win.Misc.UltraLabel();
			this.txtHerdNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtForename)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSurname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBusinessName)).BeginInit();
			this.pnlBusiness.ClientArea.SuspendLayout();
			this.pnlBusiness.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPromoCode)).BeginInit();
			this.pnlSummary.ClientArea.SuspendLayout();
			this.pnlSummary.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPrivacy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTerms)).BeginInit();
			this.pnlCustomerType.ClientArea.SuspendLayout();
			this.pnlCustomerType.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.optExistingCustomer)).BeginInit();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.pnlNewsletter.ClientArea.SuspendLayout();
			this.pnlNewsletter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLeadSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddLeadSource)).BeginInit();
			this.ultraPanel5.ClientArea.SuspendLayout();
			this.ultraPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkNewsletter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHerdNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 495);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "UpdateScreen";
			// 
			// txtEmail
			// 
			this.txtEmail.AutoSize = false;
			this.txtEmail.Location = new System.Drawing.Point(128, 392);
			this.txtEmail.MaxLength = 255;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(200, 23);
			this.txtEmail.TabIndex = 13;
			this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
			// 
			// txtTelephone
			// 
			this.txtTelephone.AutoSize = false;
			this.txtTelephone.Location = new System.Drawing.Point(128, 368);
			this.txtTelephone.MaxLength = 50;
			this.txtTelephone.Name = "txtTelephone";
			this.txtTelephone.Size = new System.Drawing.Size(200, 23);
			this.txtTelephone.TabIndex = 12;
			this.txtTelephone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtTelephone.Validating += new System.ComponentModel.CancelEventHandler(this.txtTelephone_Validating);
			// 
			// txtPostcode
			// 
			this.txtPostcode.AutoSize = false;
			this.txtPostcode.Location = new System.Drawing.Point(128, 344);
			this.txtPostcode.MaxLength = 50;
			this.txtPostcode.Name = "txtPostcode";
			this.txtPostcode.Size = new System.Drawing.Size(200, 23);
			this.txtPostcode.TabIndex = 11;
			this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtPostcode.Validating += new System.ComponentModel.CancelEventHandler(this.txtPostcode_Validating);
			// 
			// txtAddress5
			// 
			this.txtAddress5.AutoSize = false;
			this.txtAddress5.Location = new System.Drawing.Point(128, 320);
			this.txtAddress5.MaxLength = 50;
			this.txtAddress5.Name = "txtAddress5";
			this.txtAddress5.Size = new System.Drawing.Size(200, 23);
			this.txtAddress5.TabIndex = 10;
			this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtAddress4
			// 
			this.txtAddress4.AutoSize = false;
			this.txtAddress4.Location = new System.Drawing.Point(128, 296);
			this.txtAddress4.MaxLength = 50;
			this.txtAddress4.Name = "txtAddress4";
			this.txtAddress4.Size = new System.Drawing.Size(200, 23);
			this.txtAddress4.TabIndex = 9;
			this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtAddress3
			// 
			this.txtAddress3.AutoSize = false;
			this.txtAddress3.Location = new System.Drawing.Point(128, 272);
			this.txtAddress3.MaxLength = 50;
			this.txtAddress3.Name = "txtAddress3";
			this.txtAddress3.Size = new System.Drawing.Size(200, 23);
			this.txtAddress3.TabIndex = 8;
			this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// txtAddress2
			// 
			this.txtAddress2.AutoSize = false;
			this.txtAddress2.Location = new System.Drawing.Point(128, 248);
			this.txtAddress2.MaxLength = 50;
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.Size = new System.Drawing.Size(200, 23);
			this.txtAddress2.TabIndex = 7;
			this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtAddress2.Validating += new System.ComponentModel.CancelEventHandler(this.txtAddress2_Validating);
			// 
			// txtAddress1
			// 
			this.txtAddress1.AutoSize = false;
			this.txtAddress1.Location = new System.Drawing.Point(128, 224);
			this.txtAddress1.MaxLength = 50;
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.Size = new System.Drawing.Size(200, 23);
			this.txtAddress1.TabIndex = 6;
			this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtAddress1.Validating += new System.ComponentModel.CancelEventHandler(this.txtAddress1_Validating);
			// 
			// txtForename
			// 
			this.txtForename.AutoSize = false;
			this.txtForename.Location = new System.Drawing.Point(128, 176);
			this.txtForename.MaxLength = 50;
			this.txtForename.Name = "txtForename";
			this.txtForename.Size = new System.Drawing.Size(200, 23);
			this.txtForename.TabIndex = 4;
			this.txtForename.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtForename.Validating += new System.ComponentModel.CancelEventHandler(this.txtForename_Validating);
			// 
			// txtSurname
			// 
			this.txtSurname.AutoSize = false;
			this.txtSurname.Location = new System.Drawing.Point(128, 200);
			this.txtSurname.MaxLength = 50;
			this.txtSurname.Name = "txtSurname";
			this.txtSurname.Size = new System.Drawing.Size(200, 23);
			this.txtSurname.TabIndex = 5;
			this.txtSurname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtSurname.Validating += new System.ComponentModel.CancelEventHandler(this.txtSurname_Validating);
			// 
			// txtHoldingNumber
			// 
			this.txtHoldingNumber.AllowEmptyString = true;
			this.txtHoldingNumber.AutoSize = false;
			this.txtHoldingNumber.Location = new System.Drawing.Point(128, 128);
			this.txtHoldingNumber.MaxLength = 11;
			this.txtHoldingNumber.Name = "txtHoldingNumber";
			this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
			this.txtHoldingNumber.TabIndex = 2;
			this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtHoldingNumber_Validating);
			// 
			// txtBusinessName
			// 
			this.txtBusinessName.AutoSize = false;
			this.txtBusinessName.Location = new System.Drawing.Point(128, 104);
			this.txtBusinessName.MaxLength = 50;
			this.txtBusinessName.Name = "txtBusinessName";
			this.txtBusinessName.Size = new System.Drawing.Size(200, 23);
			this.txtBusinessName.TabIndex = 1;
			this.txtBusinessName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.txtBusinessName.Validating += new System.ComponentModel.CancelEventHandler(this.txtBusinessName_Validating);
			// 
			// pnlBusiness
			// 
			// 
			// pnlBusiness.ClientArea
			// 
			this.pnlBusiness.ClientArea.Controls.Add(this.lblCattleCountryCode);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtHerdNumber);
			this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel6);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblHoldingNumberHelp);
			this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtPromoCode);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtEmail);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtTelephone);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtPostcode);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress5);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress4);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress3);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress2);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtAddress1);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtForename);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtSurname);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtHoldingNumber);
			this.pnlBusiness.ClientArea.Controls.Add(this.txtBusinessName);
			this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblEmail);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblPostcode);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblAddress2);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblAddress1);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblSurname);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblForename);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblHoldingNumber);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblBusinessName);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblTelephone);
			this.pnlBusiness.ClientArea.Controls.Add(this.lblGreen);
			this.pnlBusiness.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlBusiness.Location = new System.Drawing.Point(0, 48);
			this.pnlBusiness.Name = "pnlBusiness";
			this.pnlBusiness.Size = new System.Drawing.Size(368, 448);
			this.pnlBusiness.StyleSetName = "DialogPanel";
			this.pnlBusiness.TabIndex = 677;
			this.pnlBusiness.TabStop = false;
			this.pnlBusiness.Tag = "1";
			this.pnlBusiness.Visible = false;
			// 
			// lblHoldingNumberHelp
			// 
			this.lblHoldingNumberHelp.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblHoldingNumberHelp.Location = new System.Drawing.Point(336, 128);
			this.lblHoldingNumberHelp.Name = "lblHoldingNumberHelp";
			this.lblHoldingNumberHelp.Size = new System.Drawing.Size(23, 23);
			this.lblHoldingNumberHelp.StyleSetName = "DialogPanel";
			this.lblHoldingNumberHelp.TabIndex = 666;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			this.InfoToolTipManager.SetUltraToolTip(this.lblHoldingNumberHelp, ultraToolTipInfo1);
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 72);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 663;
			this.dialogSectionHeader3.Title = "Create business";
			// 
			// txtPromoCode
			// 
			this.txtPromoCode.AutoSize = false;
			this.txtPromoCode.Location = new System.Drawing.Point(128, 416);
			this.txtPromoCode.MaxLength = 255;
			this.txtPromoCode.Name = "txtPromoCode";
			this.txtPromoCode.Size = new System.Drawing.Size(200, 23);
			this.txtPromoCode.TabIndex = 14;
			this.txtPromoCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 416);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
			this.ultraLabel2.StyleSetName = "OptionalLabel";
			this.ultraLabel2.TabIndex = 662;
			this.ultraLabel2.Text = "Promo Code:";
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(32, 392);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(88, 23);
			this.lblEmail.StyleSetName = "MandatoryLabel";
			this.lblEmail.TabIndex = 662;
			this.lblEmail.Text = "Email:";
			// 
			// lblPostcode
			// 
			this.lblPostcode.Location = new System.Drawing.Point(32, 344);
			this.lblPostcode.Name = "lblPostcode";
			this.lblPostcode.Size = new System.Drawing.Size(88, 23);
			this.lblPostcode.StyleSetName = "MandatoryLabel";
			this.lblPostcode.TabIndex = 654;
			this.lblPostcode.Text = "Postcode:";
			// 
			// lblAddress2
			// 
			this.lblAddress2.Location = new System.Drawing.Point(24, 248);
			this.lblAddress2.Name = "lblAddress2";
			this.lblAddress2.Size = new System.Drawing.Size(96, 23);
			this.lblAddress2.StyleSetName = "MandatoryLabel";
			this.lblAddress2.TabIndex = 649;
			this.lblAddress2.Text = "Address:";
			// 
			// lblAddress1
			// 
			this.lblAddress1.Location = new System.Drawing.Point(24, 224);
			this.lblAddress1.Name = "lblAddress1";
			this.lblAddress1.Size = new System.Drawing.Size(96, 23);
			this.lblAddress1.StyleSetName = "MandatoryLabel";
			this.lblAddress1.TabIndex = 647;
			this.lblAddress1.Text = "Farm Name:";
			// 
			// lblSurname
			// 
			this.lblSurname.Location = new System.Drawing.Point(24, 200);
			this.lblSurname.Name = "lblSurname";
			this.lblSurname.Size = new System.Drawing.Size(96, 23);
			this.lblSurname.StyleSetName = "MandatoryLabel";
			this.lblSurname.TabIndex = 644;
			this.lblSurname.Text = "Surname:";
			// 
			// lblForename
			// 
			this.lblForename.Location = new System.Drawing.Point(0, 176);
			this.lblForename.Name = "lblForename";
			this.lblForename.Size = new System.Drawing.Size(120, 23);
			this.lblForename.StyleSetName = "MandatoryLabel";
			this.lblForename.TabIndex = 642;
			this.lblForename.Text = "Contact Name:";
			// 
			// lblHoldingNumber
			// 
			this.lblHoldingNumber.Location = new System.Drawing.Point(0, 128);
			this.lblHoldingNumber.Name = "lblHoldingNumber";
			this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
			this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
			this.lblHoldingNumber.TabIndex = 639;
			this.lblHoldingNumber.Text = "Holding Number:";
			// 
			// lblBusinessName
			// 
			this.lblBusinessName.Location = new System.Drawing.Point(8, 104);
			this.lblBusinessName.Name = "lblBusinessName";
			this.lblBusinessName.Size = new System.Drawing.Size(112, 23);
			this.lblBusinessName.StyleSetName = "MandatoryLabel";
			this.lblBusinessName.TabIndex = 637;
			this.lblBusinessName.Text = "Business Name:";
			// 
			// lblTelephone
			// 
			this.lblTelephone.Location = new System.Drawing.Point(0, 368);
			this.lblTelephone.Name = "lblTelephone";
			this.lblTelephone.Size = new System.Drawing.Size(120, 23);
			this.lblTelephone.StyleSetName = "MandatoryLabel";
			this.lblTelephone.TabIndex = 656;
			this.lblTelephone.Text = "Contact Number:";
			// 
			// lblGreen
			// 
			appearance1.BackColor = System.Drawing.Color.PaleGreen;
			appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Arial";
			appearance1.FontData.SizeInPoints = 9.75F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			appearance1.TextVAlignAsString = "Middle";
			this.lblGreen.Appearance = appearance1;
			this.lblGreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblGreen.Location = new System.Drawing.Point(0, 1);
			this.lblGreen.Name = "lblGreen";
			this.lblGreen.Size = new System.Drawing.Size(368, 71);
			this.lblGreen.StyleSetName = "ChoiceLabel";
			this.lblGreen.TabIndex = 664;
			this.lblGreen.TabStop = true;
			this.lblGreen.UseAppStyling = false;
			this.lblGreen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblGreen.Value = resources.GetString("lblGreen.Value");
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 665;
			// 
			// pnlSummary
			// 
			// 
			// pnlSummary.ClientArea
			// 
			this.pnlSummary.ClientArea.Controls.Add(this.ultraPanel3);
			this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlSummary.Location = new System.Drawing.Point(0, 48);
			this.pnlSummary.Name = "pnlSummary";
			this.pnlSummary.Size = new System.Drawing.Size(368, 448);
			this.pnlSummary.StyleSetName = "DialogPanel";
			this.pnlSummary.TabIndex = 679;
			this.pnlSummary.TabStop = false;
			this.pnlSummary.Tag = "1";
			this.pnlSummary.Visible = false;
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.lnkPrivacy);
			this.ultraPanel3.ClientArea.Controls.Add(this.chkPrivacy);
			this.ultraPanel3.ClientArea.Controls.Add(this.lnkTerms);
			this.ultraPanel3.ClientArea.Controls.Add(this.chkTerms);
			this.ultraPanel3.ClientArea.Controls.Add(this.picLogo2);
			this.ultraPanel3.ClientArea.Controls.Add(this.lblPleaseTick);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(368, 376);
			this.ultraPanel3.TabIndex = 1;
			// 
			// lnkPrivacy
			// 
			this.lnkPrivacy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance2.FontData.BoldAsString = "False";
			appearance2.FontData.ItalicAsString = "False";
			appearance2.FontData.Name = "Arial";
			appearance2.FontData.SizeInPoints = 9.75F;
			appearance2.FontData.StrikeoutAsString = "False";
			appearance2.FontData.UnderlineAsString = "False";
			appearance2.TextVAlignAsString = "Middle";
			this.lnkPrivacy.Appearance = appearance2;
			this.lnkPrivacy.Location = new System.Drawing.Point(144, 240);
			this.lnkPrivacy.Name = "lnkPrivacy";
			this.lnkPrivacy.Size = new System.Drawing.Size(99, 20);
			this.lnkPrivacy.StyleSetName = "ChoiceLabel";
			this.lnkPrivacy.TabIndex = 675;
			this.lnkPrivacy.TabStop = true;
			this.lnkPrivacy.UseAppStyling = false;
			this.lnkPrivacy.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkPrivacy.Value = "<p><span style=\"font-weight:bold;\"><span style=\"font-family:Arial; font-style:normal; font-weight:normal; font-size:10pt;\"><a href=\"terms\">Privacy Policy</a></span><br/></span></p>";
			this.lnkPrivacy.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkPrivacy_LinkClicked);
			// 
			// chkPrivacy
			// 
			this.chkPrivacy.Location = new System.Drawing.Point(27, 240);
			this.chkPrivacy.Name = "chkPrivacy";
			this.chkPrivacy.Size = new System.Drawing.Size(132, 20);
			this.chkPrivacy.TabIndex = 2;
			this.chkPrivacy.Text = "I understand the";
			this.chkPrivacy.Validating += new System.ComponentModel.CancelEventHandler(this.chkPrivacy_Validating);
			// 
			// lnkTerms
			// 
			this.lnkTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance3.FontData.BoldAsString = "False";
			appearance3.FontData.ItalicAsString = "False";
			appearance3.FontData.Name = "Arial";
			appearance3.FontData.SizeInPoints = 9.75F;
			appearance3.FontData.StrikeoutAsString = "False";
			appearance3.FontData.UnderlineAsString = "False";
			appearance3.TextVAlignAsString = "Middle";
			this.lnkTerms.Appearance = appearance3;
			this.lnkTerms.Location = new System.Drawing.Point(224, 216);
			this.lnkTerms.Name = "lnkTerms";
			this.lnkTerms.Size = new System.Drawing.Size(111, 20);
			this.lnkTerms.StyleSetName = "ChoiceLabel";
			this.lnkTerms.TabIndex = 673;
			this.lnkTerms.TabStop = true;
			this.lnkTerms.UseAppStyling = false;
			this.lnkTerms.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkTerms.Value = "<p><span style=\"font-weight:bold;\"><span style=\"font-family:Arial; font-style:normal; font-weight:normal; font-size:10pt;\"><a href=\"terms\">Terms of Service</a></span><br/></span></p>";
			this.lnkTerms.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkTerms_LinkClicked);
			// 
			// chkTerms
			// 
			this.chkTerms.Location = new System.Drawing.Point(27, 216);
			this.chkTerms.Name = "chkTerms";
			this.chkTerms.Size = new System.Drawing.Size(221, 20);
			this.chkTerms.TabIndex = 1;
			this.chkTerms.Text = "I understand and agree to the";
			this.chkTerms.Validating += new System.ComponentModel.CancelEventHandler(this.chkTerms_Validating);
			// 
			// picLogo2
			// 
			this.picLogo2.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo2.Location = new System.Drawing.Point(104, 16);
			this.picLogo2.Name = "picLogo2";
			this.picLogo2.Size = new System.Drawing.Size(160, 88);
			this.picLogo2.StyleSetName = "Borderless";
			this.picLogo2.TabIndex = 671;
			// 
			// lblPleaseTick
			// 
			this.lblPleaseTick.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance4.FontData.BoldAsString = "False";
			appearance4.FontData.ItalicAsString = "False";
			appearance4.FontData.Name = "Arial";
			appearance4.FontData.SizeInPoints = 9.75F;
			appearance4.FontData.StrikeoutAsString = "False";
			appearance4.FontData.UnderlineAsString = "False";
			appearance4.TextVAlignAsString = "Middle";
			this.lblPleaseTick.Appearance = appearance4;
			this.lblPleaseTick.Location = new System.Drawing.Point(8, 112);
			this.lblPleaseTick.Name = "lblPleaseTick";
			this.lblPleaseTick.Size = new System.Drawing.Size(352, 96);
			this.lblPleaseTick.StyleSetName = "ChoiceLabel";
			this.lblPleaseTick.TabIndex = 665;
			this.lblPleaseTick.TabStop = true;
			this.lblPleaseTick.UseAppStyling = false;
			this.lblPleaseTick.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblPleaseTick.Value = resources.GetString("lblPleaseTick.Value");
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 667;
			this.dialogSectionHeader2.Title = "Summary";
			// 
			// pnlCustomerType
			// 
			// 
			// pnlCustomerType.ClientArea
			// 
			this.pnlCustomerType.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlCustomerType.ClientArea.Controls.Add(this.ultraPanel4);
			this.pnlCustomerType.Location = new System.Drawing.Point(0, 48);
			this.pnlCustomerType.Name = "pnlCustomerType";
			this.pnlCustomerType.Size = new System.Drawing.Size(366, 448);
			this.pnlCustomerType.StyleSetName = "DialogPanel";
			this.pnlCustomerType.TabIndex = 680;
			this.pnlCustomerType.TabStop = false;
			this.pnlCustomerType.Tag = "1";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.optExistingCustomer);
			this.ultraPanel1.ClientArea.Controls.Add(this.lnkExisistingCustomer);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 288);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(366, 112);
			this.ultraPanel1.TabIndex = 674;
			// 
			// optExistingCustomer
			// 
			this.optExistingCustomer.Location = new System.Drawing.Point(144, 72);
			this.optExistingCustomer.Name = "optExistingCustomer";
			this.optExistingCustomer.Size = new System.Drawing.Size(96, 24);
			this.optExistingCustomer.TabIndex = 668;
			this.optExistingCustomer.TabStop = false;
			this.optExistingCustomer.Validating += new System.ComponentModel.CancelEventHandler(this.optExistingCustomer_Validating);
			// 
			// lnkExisistingCustomer
			// 
			this.lnkExisistingCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance5.FontData.BoldAsString = "False";
			appearance5.FontData.ItalicAsString = "False";
			appearance5.FontData.Name = "Arial";
			appearance5.FontData.SizeInPoints = 9.75F;
			appearance5.FontData.StrikeoutAsString = "False";
			appearance5.FontData.UnderlineAsString = "False";
			this.lnkExisistingCustomer.Appearance = appearance5;
			this.lnkExisistingCustomer.Location = new System.Drawing.Point(7, 40);
			this.lnkExisistingCustomer.Name = "lnkExisistingCustomer";
			this.lnkExisistingCustomer.Size = new System.Drawing.Size(353, 24);
			this.lnkExisistingCustomer.StyleSetName = "DialogPanel";
			this.lnkExisistingCustomer.TabIndex = 669;
			this.lnkExisistingCustomer.TabStop = true;
			this.lnkExisistingCustomer.Value = "<p style=\"text-align:Center;\"><span style=\"color:Black;\"><span style=\"font-family:Arial; font-weight:bold; font-size:10pt;\">Are you an existing RalveLia customer?<br/></span><br/></span></p>";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(366, 24);
			this.dialogSectionHeader1.TabIndex = 667;
			this.dialogSectionHeader1.Title = "Customer Type";
			// 
			// ultraPanel4
			// 
			// 
			// ultraPanel4.ClientArea
			// 
			this.ultraPanel4.ClientArea.Controls.Add(this.lblThankyou);
			this.ultraPanel4.ClientArea.Controls.Add(this.picLogo);
			this.ultraPanel4.ClientArea.Controls.Add(this.dialogSectionHeader5);
			this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel4.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(366, 288);
			this.ultraPanel4.TabIndex = 673;
			// 
			// lblThankyou
			// 
			appearance6.Cursor = System.Windows.Forms.Cursors.Default;
			appearance6.FontData.BoldAsString = "False";
			appearance6.FontData.ItalicAsString = "False";
			appearance6.FontData.Name = "Arial";
			appearance6.FontData.SizeInPoints = 9.75F;
			appearance6.FontData.StrikeoutAsString = "False";
			appearance6.FontData.UnderlineAsString = "False";
			appearance6.TextVAlignAsString = "Middle";
			this.lblThankyou.Appearance = appearance6;
			this.lblThankyou.Location = new System.Drawing.Point(8, 144);
			this.lblThankyou.Name = "lblThankyou";
			this.lblThankyou.Size = new System.Drawing.Size(352, 128);
			this.lblThankyou.StyleSetName = "ChoiceLabel";
			this.lblThankyou.TabIndex = 666;
			this.lblThankyou.TabStop = true;
			this.lblThankyou.UseAppStyling = false;
			this.lblThankyou.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblThankyou.Value = resources.GetString("lblThankyou.Value");
			// 
			// picLogo
			// 
			this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
			this.picLogo.Location = new System.Drawing.Point(104, 48);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(160, 88);
			this.picLogo.StyleSetName = "Borderless";
			this.picLogo.TabIndex = 670;
			// 
			// dialogSectionHeader5
			// 
			this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader5.Name = "dialogSectionHeader5";
			this.dialogSectionHeader5.Size = new System.Drawing.Size(366, 24);
			this.dialogSectionHeader5.TabIndex = 667;
			this.dialogSectionHeader5.Title = "Free Trial";
			// 
			// LinkToolTipManager
			// 
			this.LinkToolTipManager.AutoPopDelay = 500000;
			this.LinkToolTipManager.ContainingControl = this;
			this.LinkToolTipManager.InitialDelay = 200;
			// 
			// pnlNewsletter
			// 
			// 
			// pnlNewsletter.ClientArea
			// 
			this.pnlNewsletter.ClientArea.Controls.Add(this.txtLeadSource);
			this.pnlNewsletter.ClientArea.Controls.Add(this.ddLeadSource);
			this.pnlNewsletter.ClientArea.Controls.Add(this.dialogSectionHeader4);
			this.pnlNewsletter.ClientArea.Controls.Add(this.ultraPanel5);
			this.pnlNewsletter.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.pnlNewsletter.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.pnlNewsletter.Location = new System.Drawing.Point(0, 48);
			this.pnlNewsletter.Name = "pnlNewsletter";
			this.pnlNewsletter.Size = new System.Drawing.Size(368, 448);
			this.pnlNewsletter.StyleSetName = "DialogPanel";
			this.pnlNewsletter.TabIndex = 681;
			this.pnlNewsletter.TabStop = false;
			this.pnlNewsletter.Tag = "1";
			this.pnlNewsletter.Visible = false;
			// 
			// txtLeadSource
			// 
			this.txtLeadSource.AutoSize = false;
			this.txtLeadSource.Location = new System.Drawing.Point(80, 392);
			this.txtLeadSource.MaxLength = 40;
			this.txtLeadSource.Name = "txtLeadSource";
			this.txtLeadSource.Size = new System.Drawing.Size(208, 23);
			this.txtLeadSource.TabIndex = 2;
			this.txtLeadSource.Visible = false;
			this.txtLeadSource.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ddLeadSource
			// 
			this.ddLeadSource.AutoSize = false;
			this.ddLeadSource.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
			this.ddLeadSource.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
			this.ddLeadSource.Location = new System.Drawing.Point(80, 368);
			this.ddLeadSource.MaxDropDownItems = 12;
			this.ddLeadSource.Name = "ddLeadSource";
			this.ddLeadSource.Size = new System.Drawing.Size(208, 23);
			this.ddLeadSource.TabIndex = 1;
			this.ddLeadSource.ValueChanged += new System.EventHandler(this.ddLeadSource_ValueChanged);
			this.ddLeadSource.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			this.ddLeadSource.Validating += new System.ComponentModel.CancelEventHandler(this.ddLeadSource_Validating);
			// 
			// dialogSectionHeader4
			// 
			this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 296);
			this.dialogSectionHeader4.Name = "dialogSectionHeader4";
			this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader4.TabIndex = 670;
			this.dialogSectionHeader4.Title = "RalveLia";
			// 
			// ultraPanel5
			// 
			// 
			// ultraPanel5.ClientArea
			// 
			this.ultraPanel5.ClientArea.Controls.Add(this.chkNewsletter);
			this.ultraPanel5.ClientArea.Controls.Add(this.lnkNewsletter);
			this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel5.Name = "ultraPanel5";
			this.ultraPanel5.Size = new System.Drawing.Size(368, 272);
			this.ultraPanel5.TabIndex = 1;
			// 
			// chkNewsletter
			// 
			this.chkNewsletter.Location = new System.Drawing.Point(144, 232);
			this.chkNewsletter.Name = "chkNewsletter";
			this.chkNewsletter.Size = new System.Drawing.Size(96, 24);
			this.chkNewsletter.TabIndex = 1;
			this.chkNewsletter.Validating += new System.ComponentModel.CancelEventHandler(this.chkNewsletter_Validating);
			// 
			// lnkNewsletter
			// 
			this.lnkNewsletter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance7.FontData.BoldAsString = "False";
			appearance7.FontData.ItalicAsString = "False";
			appearance7.FontData.Name = "Arial";
			appearance7.FontData.SizeInPoints = 9.75F;
			appearance7.FontData.StrikeoutAsString = "False";
			appearance7.FontData.UnderlineAsString = "False";
			appearance7.TextVAlignAsString = "Middle";
			this.lnkNewsletter.Appearance = appearance7;
			this.lnkNewsletter.Location = new System.Drawing.Point(8, 8);
			this.lnkNewsletter.Name = "lnkNewsletter";
			this.lnkNewsletter.Size = new System.Drawing.Size(352, 216);
			this.lnkNewsletter.StyleSetName = "ChoiceLabel";
			this.lnkNewsletter.TabIndex = 670;
			this.lnkNewsletter.TabStop = true;
			this.lnkNewsletter.UseAppStyling = false;
			this.lnkNewsletter.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkNewsletter.Value = resources.GetString("lnkNewsletter.Value");
			// 
			// dialogSectionHeader6
			// 
			this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader6.Name = "dialogSectionHeader6";
			this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader6.TabIndex = 669;
			this.dialogSectionHeader6.Title = "Newsletter";
			// 
			// ultraFormattedLinkLabel1
			// 
			this.ultraFormattedLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance8.FontData.BoldAsString = "False";
			appearance8.FontData.ItalicAsString = "False";
			appearance8.FontData.Name = "Arial";
			appearance8.FontData.SizeInPoints = 9.75F;
			appearance8.FontData.StrikeoutAsString = "False";
			appearance8.FontData.UnderlineAsString = "False";
			appearance8.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel1.Appearance = appearance8;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(8, 324);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(352, 40);
			this.ultraFormattedLinkLabel1.StyleSetName = "ChoiceLabel";
			this.ultraFormattedLinkLabel1.TabIndex = 672;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.UseAppStyling = false;
			this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			// 
			// lblCattleCountryCode
			// 
			this.lblCattleCountryCode.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCattleCountryCode.Location = new System.Drawing.Point(128, 152);
			this.lblCattleCountryCode.Name = "lblCattleCountryCode";
			this.lblCattleCountryCode.Size = new System.Drawing.Size(31, 23);
			this.lblCattleCountryCode.StyleSetName = "EartagControl";
			this.lblCattleCountryCode.TabIndex = 669;
			this.lblCattleCountryCode.Text = "UK";
			this.lblCattleCountryCode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			// 
			// txtHerdNumber
			// 
			this.txtHerdNumber.AutoSize = false;
			this.txtHerdNumber.Location = new System.Drawing.Point(160, 152);
			this.txtHerdNumber.MaxLength = 6;
			this.txtHerdNumber.Name = "txtHerdNumber";
			this.txtHerdNumber.Size = new System.Drawing.Size(168, 23);
			this.txtHerdNumber.TabIndex = 3;
			this.txtHerdNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(0, 152);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel6.StyleSetName = "OptionalLabel";
			this.ultraLabel6.TabIndex = 668;
			this.ultraLabel6.Text = "Herd Number:";
			// 
			// frmAddTrial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 543);
			this.Controls.Add(this.pnlBusiness);
			this.Controls.Add(this.pnlNewsletter);
			this.Controls.Add(this.pnlCustomerType);
			this.Controls.Add(this.pnlSummary);
			this.Name = "frmAddTrial";
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RalveLia";
			this.Theme = (ValraLin.Data.Enums.Theme)3;
			this.Controls.SetChildIndex(this.pnlSummary, 0);
			this.Controls.SetChildIndex(this.pnlCustomerType, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlNewsletter, 0);
			this.Controls.SetChildIndex(this.pnlBusiness, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtForename)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSurname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBusinessName)).EndInit();
			this.pnlBusiness.ClientArea.ResumeLayout(false);
			this.pnlBusiness.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPromoCode)).EndInit();
			this.pnlSummary.ClientArea.ResumeLayout(false);
			this.pnlSummary.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPrivacy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTerms)).EndInit();
			this.pnlCustomerType.ClientArea.ResumeLayout(false);
			this.pnlCustomerType.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.optExistingCustomer)).EndInit();
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ResumeLayout(false);
			this.pnlNewsletter.ClientArea.ResumeLayout(false);
			this.pnlNewsletter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtLeadSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddLeadSource)).EndInit();
			this.ultraPanel5.ClientArea.ResumeLayout(false);
			this.ultraPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkNewsletter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHerdNumber)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtForename;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSurname;
		private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusinessName;
		private Infragistics.Win.Misc.UltraPanel pnlBusiness;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblGreen;
		private Infragistics.Win.Misc.UltraLabel lblEmail;
		private Infragistics.Win.Misc.UltraLabel lblPostcode;
		private Infragistics.Win.Misc.UltraLabel lblAddress2;
		private Infragistics.Win.Misc.UltraLabel lblAddress1;
		private Infragistics.Win.Misc.UltraLabel lblSurname;
		private Infragistics.Win.Misc.UltraLabel lblForename;
		private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
		private Infragistics.Win.Misc.UltraLabel lblBusinessName;
		private Infragistics.Win.Misc.UltraLabel lblTelephone;
		private Infragistics.Win.Misc.UltraPanel pnlSummary;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblPleaseTick;
		private Infragistics.Win.Misc.UltraPanel pnlCustomerType;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblThankyou;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager LinkToolTipManager;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTerms;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTerms;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private ValraLin.Controls.Editors.YesNoRadio optExistingCustomer;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkExisistingCustomer;
		private Infragistics.Win.Misc.UltraLabel lblHoldingNumberHelp;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkPrivacy;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrivacy;
		private Infragistics.Win.Misc.UltraPanel pnlNewsletter;
		private Infragistics.Win.Misc.UltraPanel ultraPanel5;
		private ValraLin.Controls.Editors.YesNoRadio chkNewsletter;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNewsletter;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPromoCode;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
		private ValraLin.Controls.DropDowns.IntDropDown ddLeadSource;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLeadSource;
		private Infragistics.Win.Misc.UltraLabel lblCattleCountryCode;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHerdNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
	}
}
