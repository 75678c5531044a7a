namespace RalveLia.Contacts.LocationItems
{
    partial class frmEditLocation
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Slaughterhouse Approval Number", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnEmail = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.txtBusinessCph = new ValraLin.Controls.Editors.HoldingEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtOwnerFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOwnerSurname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.chkDropDown = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelephone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddPremisesActivity = new RalveLia.Contacts.PremisesActivityItems.PremisesActivityDropDown();
            this.lblPremisesActivity = new Infragistics.Win.Misc.UltraLabel();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtLocationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblLocationName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlLocationName = new Infragistics.Win.Misc.UltraPanel();
            this.lblLocationNameData = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ddCountry = new RalveLia.Contacts.CountryItems.LocationCountryDropDown();
            this.lblCountry = new Infragistics.Win.Misc.UltraLabel();
            this.pnlHoldingNumber = new Infragistics.Win.Misc.UltraPanel();
            this.btnFindHoldingNumber = new ValraLin.Controls.Buttons.FindButton();
            this.pnlSlaughterhouseNumber = new Infragistics.Win.Misc.UltraPanel();
            this.txtSlaughterhouseNumber = new SlaughterhouseEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessCph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerSurname)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.pnlLocationName.ClientArea.SuspendLayout();
            this.pnlLocationName.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.pnlHoldingNumber.ClientArea.SuspendLayout();
            this.pnlHoldingNumber.SuspendLayout();
            this.pnlSlaughterhouseNumber.ClientArea.SuspendLayout();
            this.pnlSlaughterhouseNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlaughterhouseNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(366, 448);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Controls.Add(this.pnlSlaughterhouseNumber);
            this.ultraTabPageControl1.Controls.Add(this.pnlHoldingNumber);
            this.ultraTabPageControl1.Controls.Add(this.pnlLocationName);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel6);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel5);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(366, 448);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Size = new System.Drawing.Size(370, 475);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "More";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "More";
            ultraTab2.Key = "Notes";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(180, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 523);
            this.pnlButtons.Size = new System.Drawing.Size(370, 48);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader1);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(366, 448);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnEmail);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel17);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtFax);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtMobile);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtEmail);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(366, 88);
            this.ultraPanel1.TabIndex = 2;
            // 
            // btnEmail
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnEmail.Appearance = appearance1;
            this.btnEmail.ImageSize = new System.Drawing.Size(20, 20);
            this.btnEmail.Location = new System.Drawing.Point(336, 56);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(23, 23);
            this.btnEmail.TabIndex = 644;
            this.btnEmail.TabStop = false;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 643;
            this.ultraLabel16.Text = "Email Address:";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 642;
            this.ultraLabel17.Text = "Mobile Number:";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 641;
            this.ultraLabel15.Text = "Fax Number:";
            // 
            // txtFax
            // 
            this.txtFax.AutoSize = false;
            this.txtFax.Location = new System.Drawing.Point(128, 8);
            this.txtFax.MaxLength = 20;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(200, 23);
            this.txtFax.TabIndex = 1;
            this.txtFax.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtMobile
            // 
            this.txtMobile.AutoSize = false;
            this.txtMobile.Location = new System.Drawing.Point(128, 32);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(200, 23);
            this.txtMobile.TabIndex = 2;
            this.txtMobile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtEmail
            // 
            this.txtEmail.AutoSize = false;
            this.txtEmail.Location = new System.Drawing.Point(128, 56);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 3;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader1.TabIndex = 628;
            this.dialogSectionHeader1.Title = "Additional contact details";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.txtBusinessCph);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtOwnerFirstName);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtOwnerSurname);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(366, 88);
            this.ultraPanel3.TabIndex = 1;
            // 
            // txtBusinessCph
            // 
            this.txtBusinessCph.AllowEmptyString = true;
            this.txtBusinessCph.AutoSize = false;
            this.txtBusinessCph.Location = new System.Drawing.Point(128, 8);
            this.txtBusinessCph.MaxLength = 11;
            this.txtBusinessCph.Name = "txtBusinessCph";
            this.txtBusinessCph.NullText = "(if different)";
            this.txtBusinessCph.Size = new System.Drawing.Size(200, 23);
            this.txtBusinessCph.TabIndex = 1;
            this.txtBusinessCph.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 642;
            this.ultraLabel2.Text = "Surname:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 641;
            this.ultraLabel1.Text = "Business CPH:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 641;
            this.ultraLabel3.Text = "First Name:";
            // 
            // txtOwnerFirstName
            // 
            this.txtOwnerFirstName.AutoSize = false;
            this.txtOwnerFirstName.Location = new System.Drawing.Point(128, 32);
            this.txtOwnerFirstName.MaxLength = 20;
            this.txtOwnerFirstName.Name = "txtOwnerFirstName";
            this.txtOwnerFirstName.Size = new System.Drawing.Size(200, 23);
            this.txtOwnerFirstName.TabIndex = 2;
            this.txtOwnerFirstName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtOwnerSurname
            // 
            this.txtOwnerSurname.AutoSize = false;
            this.txtOwnerSurname.Location = new System.Drawing.Point(128, 56);
            this.txtOwnerSurname.MaxLength = 20;
            this.txtOwnerSurname.Name = "txtOwnerSurname";
            this.txtOwnerSurname.Size = new System.Drawing.Size(200, 23);
            this.txtOwnerSurname.TabIndex = 3;
            this.txtOwnerSurname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader3.TabIndex = 629;
            this.dialogSectionHeader3.Title = "Owner details";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(366, 448);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(366, 448);
            this.pnlNotes.TabIndex = 154;
            this.pnlNotes.TopVisible = false;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.chkDropDown);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress1);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress5);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress4);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress3);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress2);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtTelephone);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtPostcode);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 256);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(366, 200);
            this.ultraPanel2.TabIndex = 2;
            // 
            // chkDropDown
            // 
            this.chkDropDown.Checked = true;
            this.chkDropDown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDropDown.Location = new System.Drawing.Point(128, 168);
            this.chkDropDown.Name = "chkDropDown";
            this.chkDropDown.Size = new System.Drawing.Size(24, 23);
            this.chkDropDown.TabIndex = 8;
            this.chkDropDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel10.Location = new System.Drawing.Point(0, 168);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 631;
            this.ultraLabel10.Text = "Drop Down List:";
            // 
            // txtAddress1
            // 
            this.txtAddress1.AutoSize = false;
            this.txtAddress1.Location = new System.Drawing.Point(128, 0);
            this.txtAddress1.MaxLength = 40;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(200, 23);
            this.txtAddress1.TabIndex = 1;
            this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress5
            // 
            this.txtAddress5.AutoSize = false;
            this.txtAddress5.Location = new System.Drawing.Point(128, 96);
            this.txtAddress5.MaxLength = 40;
            this.txtAddress5.Name = "txtAddress5";
            this.txtAddress5.Size = new System.Drawing.Size(200, 23);
            this.txtAddress5.TabIndex = 5;
            this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress4
            // 
            this.txtAddress4.AutoSize = false;
            this.txtAddress4.Location = new System.Drawing.Point(128, 72);
            this.txtAddress4.MaxLength = 40;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(200, 23);
            this.txtAddress4.TabIndex = 4;
            this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress3
            // 
            this.txtAddress3.AutoSize = false;
            this.txtAddress3.Location = new System.Drawing.Point(128, 48);
            this.txtAddress3.MaxLength = 40;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(200, 23);
            this.txtAddress3.TabIndex = 3;
            this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(128, 24);
            this.txtAddress2.MaxLength = 40;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(200, 23);
            this.txtAddress2.TabIndex = 2;
            this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtTelephone
            // 
            this.txtTelephone.AutoSize = false;
            this.txtTelephone.Location = new System.Drawing.Point(128, 144);
            this.txtTelephone.MaxLength = 20;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(200, 23);
            this.txtTelephone.TabIndex = 7;
            this.txtTelephone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(16, 144);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 591;
            this.ultraLabel14.Text = "Tel Number:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(16, 120);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 590;
            this.ultraLabel13.Text = "Postcode:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 0);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 589;
            this.ultraLabel12.Text = "Address:";
            // 
            // txtPostcode
            // 
            this.txtPostcode.AutoSize = false;
            this.txtPostcode.Location = new System.Drawing.Point(128, 120);
            this.txtPostcode.MaxLength = 10;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 6;
            this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPremisesActivity
            // 
            this.ddPremisesActivity.Location = new System.Drawing.Point(128, 32);
            this.ddPremisesActivity.Name = "ddPremisesActivity";
            this.ddPremisesActivity.Size = new System.Drawing.Size(232, 23);
            this.ddPremisesActivity.TabIndex = 2;
            this.ddPremisesActivity.ValueChanged += new System.EventHandler(this.ddPremisesActivity_ValueChanged);
            this.ddPremisesActivity.Validating += new System.ComponentModel.CancelEventHandler(this.ddPremisesActivity_Validating);
            // 
            // lblPremisesActivity
            // 
            this.lblPremisesActivity.Location = new System.Drawing.Point(0, 32);
            this.lblPremisesActivity.Name = "lblPremisesActivity";
            this.lblPremisesActivity.Size = new System.Drawing.Size(120, 23);
            this.lblPremisesActivity.StyleSetName = "MandatoryLabel";
            this.lblPremisesActivity.TabIndex = 632;
            this.lblPremisesActivity.Text = "Premises Type:";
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
            // txtLocationName
            // 
            this.txtLocationName.AutoSize = false;
            this.txtLocationName.Location = new System.Drawing.Point(128, 0);
            this.txtLocationName.MaxLength = 40;
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(200, 23);
            this.txtLocationName.TabIndex = 1;
            this.txtLocationName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtLocationName.Validating += new System.ComponentModel.CancelEventHandler(this.txtLocationName_Validating);
            // 
            // lblLocationName
            // 
            this.lblLocationName.Location = new System.Drawing.Point(8, 0);
            this.lblLocationName.Name = "lblLocationName";
            this.lblLocationName.Size = new System.Drawing.Size(112, 23);
            this.lblLocationName.StyleSetName = "MandatoryLabel";
            this.lblLocationName.TabIndex = 587;
            this.lblLocationName.Text = "Location Name:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 152);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(366, 24);
            this.hdrPedigree.TabIndex = 626;
            this.hdrPedigree.Title = "Location Details";
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ddHolding);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(366, 40);
            this.ultraPanel5.TabIndex = 1;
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
            this.ultraLabel8.TabIndex = 589;
            this.ultraLabel8.Text = "Holding:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader2.TabIndex = 652;
            this.dialogSectionHeader2.Title = "Holding";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 176);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(366, 8);
            this.ultraPanel4.TabIndex = 653;
            // 
            // pnlLocationName
            // 
            this.pnlLocationName.ClientArea.Controls.Add(this.lblLocationNameData);
            this.pnlLocationName.ClientArea.Controls.Add(this.txtLocationName);
            this.pnlLocationName.ClientArea.Controls.Add(this.lblLocationName);
            this.pnlLocationName.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLocationName.Location = new System.Drawing.Point(0, 184);
            this.pnlLocationName.Name = "pnlLocationName";
            this.pnlLocationName.Size = new System.Drawing.Size(366, 24);
            this.pnlLocationName.TabIndex = 654;
            // 
            // lblLocationNameData
            // 
            this.lblLocationNameData.Location = new System.Drawing.Point(128, 0);
            this.lblLocationNameData.Name = "lblLocationNameData";
            this.lblLocationNameData.Size = new System.Drawing.Size(200, 23);
            this.lblLocationNameData.StyleSetName = "DataDisplayLabel";
            this.lblLocationNameData.TabIndex = 587;
            this.lblLocationNameData.Text = "Location Name:";
            this.lblLocationNameData.UseMnemonic = false;
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(366, 24);
            this.dialogSectionHeader4.TabIndex = 656;
            this.dialogSectionHeader4.Title = "Premises Details";
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.ddCountry);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblCountry);
            this.ultraPanel6.ClientArea.Controls.Add(this.ddPremisesActivity);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblPremisesActivity);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(366, 64);
            this.ultraPanel6.TabIndex = 657;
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
            // lblCountry
            // 
            this.lblCountry.Location = new System.Drawing.Point(0, 8);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(120, 23);
            this.lblCountry.StyleSetName = "MandatoryLabel";
            this.lblCountry.TabIndex = 658;
            this.lblCountry.Text = "Country:";
            // 
            // pnlHoldingNumber
            // 
            this.pnlHoldingNumber.ClientArea.Controls.Add(this.btnFindHoldingNumber);
            this.pnlHoldingNumber.ClientArea.Controls.Add(this.txtHoldingNumber);
            this.pnlHoldingNumber.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.pnlHoldingNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHoldingNumber.Location = new System.Drawing.Point(0, 208);
            this.pnlHoldingNumber.Name = "pnlHoldingNumber";
            this.pnlHoldingNumber.Size = new System.Drawing.Size(366, 24);
            this.pnlHoldingNumber.TabIndex = 658;
            // 
            // btnFindHoldingNumber
            // 
            this.btnFindHoldingNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindHoldingNumber.Location = new System.Drawing.Point(336, 0);
            this.btnFindHoldingNumber.Name = "btnFindHoldingNumber";
            this.btnFindHoldingNumber.Size = new System.Drawing.Size(23, 23);
            this.btnFindHoldingNumber.TabIndex = 651;
            this.btnFindHoldingNumber.Visible = false;
            this.btnFindHoldingNumber.Click += new System.EventHandler(this.btnFindHoldingNumber_Click);
            // 
            // pnlSlaughterhouseNumber
            // 
            this.pnlSlaughterhouseNumber.ClientArea.Controls.Add(this.txtSlaughterhouseNumber);
            this.pnlSlaughterhouseNumber.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlSlaughterhouseNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSlaughterhouseNumber.Location = new System.Drawing.Point(0, 232);
            this.pnlSlaughterhouseNumber.Name = "pnlSlaughterhouseNumber";
            this.pnlSlaughterhouseNumber.Size = new System.Drawing.Size(366, 24);
            this.pnlSlaughterhouseNumber.TabIndex = 659;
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
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 590;
            this.ultraLabel5.Text = "S'house Number:";
            ultraToolTipInfo1.ToolTipText = "Slaughterhouse Approval Number";
            this.InfoToolTipManager.SetUltraToolTip(this.ultraLabel5, ultraToolTipInfo1);
            // 
            // frmEditLocation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(370, 571);
            this.Name = "frmEditLocation";
            this.Text = "View/Edit Location";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessCph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerSurname)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.pnlLocationName.ClientArea.ResumeLayout(false);
            this.pnlLocationName.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.pnlHoldingNumber.ClientArea.ResumeLayout(false);
            this.pnlHoldingNumber.ResumeLayout(false);
            this.pnlSlaughterhouseNumber.ClientArea.ResumeLayout(false);
            this.pnlSlaughterhouseNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSlaughterhouseNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocationName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelephone;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
        private Infragistics.Win.Misc.UltraLabel lblLocationName;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Buttons.ImageButton btnEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMobile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDropDown;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel lblPremisesActivity;
        private RalveLia.Contacts.PremisesActivityItems.PremisesActivityDropDown ddPremisesActivity;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOwnerFirstName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOwnerSurname;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel lblLocationNameData;
        private Infragistics.Win.Misc.UltraPanel pnlLocationName;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private RalveLia.Contacts.CountryItems.LocationCountryDropDown ddCountry;
        private Infragistics.Win.Misc.UltraLabel lblCountry;
        private Infragistics.Win.Misc.UltraPanel pnlSlaughterhouseNumber;
        private Infragistics.Win.Misc.UltraPanel pnlHoldingNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Editors.HoldingEditor txtBusinessCph;
        private SlaughterhouseEditor txtSlaughterhouseNumber;
        private ValraLin.Controls.Buttons.FindButton btnFindHoldingNumber;
    }
}
