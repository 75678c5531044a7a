namespace RalveLia.Contacts.LocationItems
{
    partial class frmMergeLocation
    {
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Selects whether the sub location will appear in drop downs when adding/editing events", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Slaughterhouse Approval Number", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDropDown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlSlaughterhouseNumber = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlHoldingNumber = new Infragistics.Win.Misc.UltraPanel();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.txtLocationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblContactName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddCountry = new RalveLia.Contacts.CountryItems.LocationCountryDropDown();
            this.ddPremisesActivity = new RalveLia.Contacts.PremisesActivityItems.PremisesActivityDropDown();
            this.lblPremisesActivity = new Infragistics.Win.Misc.UltraLabel();
            this.lblCountry = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.txtSlaughterhouseNumber = new SlaughterhouseEditor();
            this.btnFindHoldingNumber = new ValraLin.Controls.Buttons.FindButton();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel9.ClientArea.SuspendLayout();
            this.ultraPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).BeginInit();
            this.pnlSlaughterhouseNumber.ClientArea.SuspendLayout();
            this.pnlSlaughterhouseNumber.SuspendLayout();
            this.pnlHoldingNumber.ClientArea.SuspendLayout();
            this.pnlHoldingNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlaughterhouseNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 490);
            this.pnlButtons.Size = new System.Drawing.Size(372, 48);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlBasicDetails);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(368, 415);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel9);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSlaughterhouseNumber);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlHoldingNumber);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 415);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 151;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel9
            // 
            this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel9.ClientArea.Controls.Add(this.chkDropDown);
            this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel9.Location = new System.Drawing.Point(0, 256);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel9.TabIndex = 6;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 631;
            this.ultraLabel10.Text = "Drop Down List:";
            ultraToolTipInfo1.ToolTipText = "Selects whether the sub location will appear in drop downs when adding/editing events";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel10, ultraToolTipInfo1);
            // 
            // chkDropDown
            // 
            this.chkDropDown.Checked = true;
            this.chkDropDown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDropDown.Location = new System.Drawing.Point(128, 0);
            this.chkDropDown.Name = "chkDropDown";
            this.chkDropDown.Size = new System.Drawing.Size(24, 23);
            this.chkDropDown.TabIndex = 1;
            this.chkDropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlSlaughterhouseNumber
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
            this.pnlHoldingNumber.ClientArea.Controls.Add(this.btnFindHoldingNumber);
            this.pnlHoldingNumber.ClientArea.Controls.Add(this.txtHoldingNumber);
            this.pnlHoldingNumber.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.pnlHoldingNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHoldingNumber.Location = new System.Drawing.Point(0, 208);
            this.pnlHoldingNumber.Name = "pnlHoldingNumber";
            this.pnlHoldingNumber.Size = new System.Drawing.Size(368, 24);
            this.pnlHoldingNumber.TabIndex = 4;
            // 
            // txtHoldingNumber
            // 
            this.txtHoldingNumber.AllowEmptyString = true;
            this.txtHoldingNumber.AutoSize = false;
            this.txtHoldingNumber.Location = new System.Drawing.Point(128, 0);
            this.txtHoldingNumber.MaxLength = 11;
            this.txtHoldingNumber.Name = "txtHoldingNumber";
            this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.txtHoldingNumber.TabIndex = 1;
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
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.txtLocationName);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblContactName);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 176);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel4.TabIndex = 3;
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
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 152);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 653;
            this.dialogSectionHeader3.Title = "Location details";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ddCountry);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddPremisesActivity);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblPremisesActivity);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblCountry);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel2.TabIndex = 2;
            // 
            // ddCountry
            // 
            this.ddCountry.Location = new System.Drawing.Point(130, 8);
            this.ddCountry.Name = "ddCountry";
            this.ddCountry.Size = new System.Drawing.Size(230, 23);
            this.ddCountry.TabIndex = 1;
            this.ddCountry.ValueChanged += new System.EventHandler(this.ddCountry_ValueChanged);
            this.ddCountry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCountry.Validating += new System.ComponentModel.CancelEventHandler(this.ddCountry_Validating);
            // 
            // ddPremisesActivity
            // 
            this.ddPremisesActivity.Location = new System.Drawing.Point(130, 32);
            this.ddPremisesActivity.Name = "ddPremisesActivity";
            this.ddPremisesActivity.Size = new System.Drawing.Size(230, 23);
            this.ddPremisesActivity.TabIndex = 2;
            this.ddPremisesActivity.ValueChanged += new System.EventHandler(this.ddPremisesActivity_ValueChanged);
            this.ddPremisesActivity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddPremisesActivity.Validating += new System.ComponentModel.CancelEventHandler(this.ddPremisesActivity_Validating);
            // 
            // lblPremisesActivity
            // 
            this.lblPremisesActivity.Location = new System.Drawing.Point(2, 32);
            this.lblPremisesActivity.Name = "lblPremisesActivity";
            this.lblPremisesActivity.Size = new System.Drawing.Size(120, 23);
            this.lblPremisesActivity.StyleSetName = "MandatoryLabel";
            this.lblPremisesActivity.TabIndex = 660;
            this.lblPremisesActivity.Text = "Premises Type:";
            // 
            // lblCountry
            // 
            this.lblCountry.Location = new System.Drawing.Point(2, 8);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(120, 23);
            this.lblCountry.StyleSetName = "MandatoryLabel";
            this.lblCountry.TabIndex = 659;
            this.lblCountry.Text = "Country:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 64);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Premises Details";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ddHolding);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ddHolding
            // 
            this.ddHolding.Location = new System.Drawing.Point(128, 8);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 1;
            this.ddHolding.ValueChanged += new System.EventHandler(this.ddHolding_ValueChanged);
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 587;
            this.ultraLabel8.Text = "Holding:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 651;
            this.dialogSectionHeader1.Title = "Holding";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl3.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(368, 415);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.txtAddress1);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtPostcode);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtEmail);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtAddress5);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtMobile);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtAddress4);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtFax);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtAddress3);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtTelephone);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel17);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtAddress2);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 256);
            this.ultraPanel3.TabIndex = 1;
            // 
            // txtAddress1
            // 
            this.txtAddress1.AutoSize = false;
            this.txtAddress1.Location = new System.Drawing.Point(128, 8);
            this.txtAddress1.MaxLength = 40;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(200, 23);
            this.txtAddress1.TabIndex = 3;
            this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtPostcode
            // 
            this.txtPostcode.AutoSize = false;
            this.txtPostcode.Location = new System.Drawing.Point(128, 128);
            this.txtPostcode.MaxLength = 10;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 8;
            this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtEmail
            // 
            this.txtEmail.AutoSize = false;
            this.txtEmail.Location = new System.Drawing.Point(128, 224);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 12;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // txtAddress5
            // 
            this.txtAddress5.AutoSize = false;
            this.txtAddress5.Location = new System.Drawing.Point(128, 104);
            this.txtAddress5.MaxLength = 40;
            this.txtAddress5.Name = "txtAddress5";
            this.txtAddress5.Size = new System.Drawing.Size(200, 23);
            this.txtAddress5.TabIndex = 7;
            this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtMobile
            // 
            this.txtMobile.AutoSize = false;
            this.txtMobile.Location = new System.Drawing.Point(128, 200);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(200, 23);
            this.txtMobile.TabIndex = 11;
            this.txtMobile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // txtAddress4
            // 
            this.txtAddress4.AutoSize = false;
            this.txtAddress4.Location = new System.Drawing.Point(128, 80);
            this.txtAddress4.MaxLength = 40;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(200, 23);
            this.txtAddress4.TabIndex = 6;
            this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtFax
            // 
            this.txtFax.AutoSize = false;
            this.txtFax.Location = new System.Drawing.Point(128, 176);
            this.txtFax.MaxLength = 20;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(200, 23);
            this.txtFax.TabIndex = 10;
            this.txtFax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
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
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(16, 152);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 591;
            this.ultraLabel14.Text = "Tel Number:";
            // 
            // txtAddress3
            // 
            this.txtAddress3.AutoSize = false;
            this.txtAddress3.Location = new System.Drawing.Point(128, 56);
            this.txtAddress3.MaxLength = 40;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(200, 23);
            this.txtAddress3.TabIndex = 5;
            this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtTelephone
            // 
            this.txtTelephone.AutoSize = false;
            this.txtTelephone.Location = new System.Drawing.Point(128, 152);
            this.txtTelephone.MaxLength = 20;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(200, 23);
            this.txtTelephone.TabIndex = 9;
            this.txtTelephone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 593;
            this.ultraLabel17.Text = "Mobile Number:";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(16, 176);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 592;
            this.ultraLabel15.Text = "Fax Number:";
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(128, 32);
            this.txtAddress2.MaxLength = 40;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(200, 23);
            this.txtAddress2.TabIndex = 4;
            this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 653;
            this.dialogSectionHeader2.Title = "Contact Details";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(368, 415);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 415);
            this.pnlNotes.TabIndex = 154;
            this.pnlNotes.TopVisible = false;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(372, 442);
            this.tbcTabs.TabIndex = 676;
            ultraTab1.Key = "Basic";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Location";
            ultraTab2.Key = "Contact";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Contact";
            ultraTab3.Key = "Notes";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(368, 415);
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
            // btnFindHoldingNumber
            // 
            this.btnFindHoldingNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindHoldingNumber.Location = new System.Drawing.Point(336, 0);
            this.btnFindHoldingNumber.Name = "btnFindHoldingNumber";
            this.btnFindHoldingNumber.Size = new System.Drawing.Size(23, 23);
            this.btnFindHoldingNumber.TabIndex = 652;
            this.btnFindHoldingNumber.Visible = false;
            this.btnFindHoldingNumber.Click += new System.EventHandler(this.btnFindHoldingNumber_Click);
            // 
            // frmMergeLocation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(372, 538);
            this.Controls.Add(this.tbcTabs);
            this.Motif = default(ValraLin.Forms.BaseDialog.MotifType);
            this.Name = "frmMergeLocation";
            this.Text = "Merge Locations";
            this.Theme = default(ValraLin.Data.Enums.Theme);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).EndInit();
            this.pnlSlaughterhouseNumber.ClientArea.ResumeLayout(false);
            this.pnlSlaughterhouseNumber.ResumeLayout(false);
            this.pnlHoldingNumber.ClientArea.ResumeLayout(false);
            this.pnlHoldingNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSlaughterhouseNumber)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMobile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocationName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel lblContactName;
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDropDown;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private RalveLia.Contacts.CountryItems.LocationCountryDropDown ddCountry;
        private RalveLia.Contacts.PremisesActivityItems.PremisesActivityDropDown ddPremisesActivity;
        private Infragistics.Win.Misc.UltraLabel lblPremisesActivity;
        private Infragistics.Win.Misc.UltraLabel lblCountry;
        private Infragistics.Win.Misc.UltraPanel pnlHoldingNumber;
        private Infragistics.Win.Misc.UltraPanel pnlSlaughterhouseNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private SlaughterhouseEditor txtSlaughterhouseNumber;
        private ValraLin.Controls.Buttons.FindButton btnFindHoldingNumber;
    }
}
