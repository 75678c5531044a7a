namespace RalveLia.Contacts.HoldingItems
{
    partial class frmMergeHolding
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.txtSheepAdditionalIdentifiers = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSheepAlias = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSheepOther = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSheepBreeding = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSheepDairy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSheepWool = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSheepMeat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblSheepFlockNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtSheepRegisteredKeeper = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSheepFlockNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblCattleCountryCode = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ddCtws = new RalveLia.Common.Cattle.Cts.CtwsDropDown();
            this.txtCattleHerdNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.clrHolding = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLocationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.txtAddress4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtPostcode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblContactName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.chkSheep = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCattle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAdditionalIdentifiers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepBreeding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepDairy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepWool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepMeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepRegisteredKeeper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepFlockNumber)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCattleHerdNumber)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrHolding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Controls.Add(this.hdrPedigree);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel5);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Livestock";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Livestock";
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
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl2.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 387);
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepAdditionalIdentifiers);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepAlias);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel21);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel4.ClientArea.Controls.Add(this.chkSheepOther);
            this.ultraPanel4.ClientArea.Controls.Add(this.chkSheepBreeding);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel20);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel19);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel18);
            this.ultraPanel4.ClientArea.Controls.Add(this.chkSheepDairy);
            this.ultraPanel4.ClientArea.Controls.Add(this.chkSheepWool);
            this.ultraPanel4.ClientArea.Controls.Add(this.chkSheepMeat);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblSheepFlockNumber);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepRegisteredKeeper);
            this.ultraPanel4.ClientArea.Controls.Add(this.txtSheepFlockNumber);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(362, 256);
            this.ultraPanel4.TabIndex = 2;
            // 
            // txtSheepAdditionalIdentifiers
            // 
            this.txtSheepAdditionalIdentifiers.AcceptsReturn = true;
            this.txtSheepAdditionalIdentifiers.AutoSize = false;
            this.txtSheepAdditionalIdentifiers.Location = new System.Drawing.Point(128, 80);
            this.txtSheepAdditionalIdentifiers.MaxLength = 3000;
            this.txtSheepAdditionalIdentifiers.Multiline = true;
            this.txtSheepAdditionalIdentifiers.Name = "txtSheepAdditionalIdentifiers";
            this.txtSheepAdditionalIdentifiers.Size = new System.Drawing.Size(200, 40);
            this.txtSheepAdditionalIdentifiers.TabIndex = 6;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 32);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 603;
            this.ultraLabel2.Text = "Additional Identifiers:";
            // 
            // txtSheepAlias
            // 
            this.txtSheepAlias.AutoSize = false;
            this.txtSheepAlias.Location = new System.Drawing.Point(128, 8);
            this.txtSheepAlias.MaxLength = 50;
            this.txtSheepAlias.Name = "txtSheepAlias";
            this.txtSheepAlias.Size = new System.Drawing.Size(200, 23);
            this.txtSheepAlias.TabIndex = 2;
            this.txtSheepAlias.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(168, 152);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel21.StyleSetName = "OptionalLabel";
            this.ultraLabel21.TabIndex = 600;
            this.ultraLabel21.Text = "Other Use:";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(168, 128);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 599;
            this.ultraLabel22.Text = "Breeding:";
            // 
            // chkSheepOther
            // 
            this.chkSheepOther.Checked = true;
            this.chkSheepOther.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheepOther.Location = new System.Drawing.Point(280, 152);
            this.chkSheepOther.Name = "chkSheepOther";
            this.chkSheepOther.Size = new System.Drawing.Size(24, 23);
            this.chkSheepOther.TabIndex = 10;
            this.chkSheepOther.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSheepBreeding
            // 
            this.chkSheepBreeding.Checked = true;
            this.chkSheepBreeding.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheepBreeding.Location = new System.Drawing.Point(280, 128);
            this.chkSheepBreeding.Name = "chkSheepBreeding";
            this.chkSheepBreeding.Size = new System.Drawing.Size(24, 23);
            this.chkSheepBreeding.TabIndex = 8;
            this.chkSheepBreeding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel20.StyleSetName = "OptionalLabel";
            this.ultraLabel20.TabIndex = 596;
            this.ultraLabel20.Text = "Dairy:";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(16, 152);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel19.StyleSetName = "OptionalLabel";
            this.ultraLabel19.TabIndex = 595;
            this.ultraLabel19.Text = "Wool:";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 594;
            this.ultraLabel18.Text = "Meat:";
            // 
            // chkSheepDairy
            // 
            this.chkSheepDairy.Checked = true;
            this.chkSheepDairy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheepDairy.Location = new System.Drawing.Point(128, 176);
            this.chkSheepDairy.Name = "chkSheepDairy";
            this.chkSheepDairy.Size = new System.Drawing.Size(24, 23);
            this.chkSheepDairy.TabIndex = 11;
            this.chkSheepDairy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSheepWool
            // 
            this.chkSheepWool.Checked = true;
            this.chkSheepWool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheepWool.Location = new System.Drawing.Point(128, 152);
            this.chkSheepWool.Name = "chkSheepWool";
            this.chkSheepWool.Size = new System.Drawing.Size(24, 23);
            this.chkSheepWool.TabIndex = 9;
            this.chkSheepWool.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkSheepMeat
            // 
            this.chkSheepMeat.Checked = true;
            this.chkSheepMeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheepMeat.Location = new System.Drawing.Point(128, 128);
            this.chkSheepMeat.Name = "chkSheepMeat";
            this.chkSheepMeat.Size = new System.Drawing.Size(24, 23);
            this.chkSheepMeat.TabIndex = 7;
            this.chkSheepMeat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSheepFlockNumber
            // 
            this.lblSheepFlockNumber.Location = new System.Drawing.Point(16, 56);
            this.lblSheepFlockNumber.Name = "lblSheepFlockNumber";
            this.lblSheepFlockNumber.Size = new System.Drawing.Size(104, 23);
            this.lblSheepFlockNumber.StyleSetName = "OptionalLabel";
            this.lblSheepFlockNumber.TabIndex = 590;
            this.lblSheepFlockNumber.Text = "Flock Number:";
            // 
            // txtSheepRegisteredKeeper
            // 
            this.txtSheepRegisteredKeeper.AutoSize = false;
            this.txtSheepRegisteredKeeper.Location = new System.Drawing.Point(128, 32);
            this.txtSheepRegisteredKeeper.MaxLength = 50;
            this.txtSheepRegisteredKeeper.Name = "txtSheepRegisteredKeeper";
            this.txtSheepRegisteredKeeper.Size = new System.Drawing.Size(200, 23);
            this.txtSheepRegisteredKeeper.TabIndex = 3;
            this.txtSheepRegisteredKeeper.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSheepFlockNumber
            // 
            this.txtSheepFlockNumber.AutoSize = false;
            this.txtSheepFlockNumber.Location = new System.Drawing.Point(128, 56);
            this.txtSheepFlockNumber.MaxLength = 9;
            this.txtSheepFlockNumber.Name = "txtSheepFlockNumber";
            this.txtSheepFlockNumber.Size = new System.Drawing.Size(200, 23);
            this.txtSheepFlockNumber.TabIndex = 5;
            this.txtSheepFlockNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtSheepFlockNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtSheepFlockNumber_Validating);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(-8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 589;
            this.ultraLabel1.Text = "Registered Keeper:";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 588;
            this.ultraLabel11.Text = "Holding Alias:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader4.TabIndex = 657;
            this.dialogSectionHeader4.Title = "Sheep";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCattleCountryCode);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCtws);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtCattleHerdNumber);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(362, 64);
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblCattleCountryCode
            // 
            this.lblCattleCountryCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCattleCountryCode.Location = new System.Drawing.Point(128, 32);
            this.lblCattleCountryCode.Name = "lblCattleCountryCode";
            this.lblCattleCountryCode.Size = new System.Drawing.Size(31, 23);
            this.lblCattleCountryCode.StyleSetName = "EartagControl";
            this.lblCattleCountryCode.TabIndex = 594;
            this.lblCattleCountryCode.Text = "UK";
            this.lblCattleCountryCode.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 592;
            this.ultraLabel9.Text = "CTS Credentials:";
            // 
            // ddCtws
            // 
            this.ddCtws.Location = new System.Drawing.Point(128, 8);
            this.ddCtws.Name = "ddCtws";
            this.ddCtws.Size = new System.Drawing.Size(232, 23);
            this.ddCtws.TabIndex = 1;
            this.ddCtws.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtCattleHerdNumber
            // 
            this.txtCattleHerdNumber.AutoSize = false;
            this.txtCattleHerdNumber.Location = new System.Drawing.Point(160, 32);
            this.txtCattleHerdNumber.MaxLength = 6;
            this.txtCattleHerdNumber.Name = "txtCattleHerdNumber";
            this.txtCattleHerdNumber.Size = new System.Drawing.Size(168, 23);
            this.txtCattleHerdNumber.TabIndex = 2;
            this.txtCattleHerdNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 588;
            this.ultraLabel6.Text = "Herd Number:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader3.TabIndex = 655;
            this.dialogSectionHeader3.Title = "Cattle";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 387);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(362, 387);
            this.pnlNotes.TabIndex = 154;
            this.pnlNotes.TopVisible = false;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.clrHolding);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtLocationName);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress1);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress5);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtHoldingNumber);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress4);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress3);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtAddress2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblHoldingNumber);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtPostcode);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblContactName);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(362, 256);
            this.ultraPanel2.TabIndex = 2;
            // 
            // clrHolding
            // 
            this.clrHolding.AutoSize = false;
            this.clrHolding.Color = System.Drawing.Color.White;
            this.clrHolding.DefaultColor = System.Drawing.Color.White;
            this.clrHolding.Location = new System.Drawing.Point(128, 200);
            this.clrHolding.Name = "clrHolding";
            this.clrHolding.Size = new System.Drawing.Size(200, 23);
            this.clrHolding.TabIndex = 9;
            this.clrHolding.Text = "Control";
            this.clrHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(16, 200);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 628;
            this.ultraLabel4.Text = "Colour:";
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
            // txtAddress1
            // 
            this.txtAddress1.AutoSize = false;
            this.txtAddress1.Location = new System.Drawing.Point(128, 56);
            this.txtAddress1.MaxLength = 40;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(200, 23);
            this.txtAddress1.TabIndex = 3;
            this.txtAddress1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress5
            // 
            this.txtAddress5.AutoSize = false;
            this.txtAddress5.Location = new System.Drawing.Point(128, 152);
            this.txtAddress5.MaxLength = 40;
            this.txtAddress5.Name = "txtAddress5";
            this.txtAddress5.Size = new System.Drawing.Size(200, 23);
            this.txtAddress5.TabIndex = 7;
            this.txtAddress5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtHoldingNumber
            // 
            this.txtHoldingNumber.AllowEmptyString = true;
            this.txtHoldingNumber.AutoSize = false;
            this.txtHoldingNumber.Location = new System.Drawing.Point(128, 32);
            this.txtHoldingNumber.MaxLength = 11;
            this.txtHoldingNumber.Name = "txtHoldingNumber";
            this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
            this.txtHoldingNumber.TabIndex = 2;
            this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtHoldingNumber_Validating);
            // 
            // txtAddress4
            // 
            this.txtAddress4.AutoSize = false;
            this.txtAddress4.Location = new System.Drawing.Point(128, 128);
            this.txtAddress4.MaxLength = 40;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(200, 23);
            this.txtAddress4.TabIndex = 6;
            this.txtAddress4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress3
            // 
            this.txtAddress3.AutoSize = false;
            this.txtAddress3.Location = new System.Drawing.Point(128, 104);
            this.txtAddress3.MaxLength = 40;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(200, 23);
            this.txtAddress3.TabIndex = 5;
            this.txtAddress3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(128, 80);
            this.txtAddress2.MaxLength = 40;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(200, 23);
            this.txtAddress2.TabIndex = 4;
            this.txtAddress2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(16, 176);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 590;
            this.ultraLabel13.Text = "Postcode:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 589;
            this.ultraLabel12.Text = "Address:";
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point(0, 32);
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
            this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
            this.lblHoldingNumber.TabIndex = 588;
            this.lblHoldingNumber.Text = "Holding Number:";
            // 
            // txtPostcode
            // 
            this.txtPostcode.AutoSize = false;
            this.txtPostcode.Location = new System.Drawing.Point(128, 176);
            this.txtPostcode.MaxLength = 10;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(200, 23);
            this.txtPostcode.TabIndex = 8;
            this.txtPostcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblContactName
            // 
            this.lblContactName.Location = new System.Drawing.Point(8, 8);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(112, 23);
            this.lblContactName.StyleSetName = "MandatoryLabel";
            this.lblContactName.TabIndex = 587;
            this.lblContactName.Text = "Holding Name:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 88);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(362, 24);
            this.hdrPedigree.TabIndex = 626;
            this.hdrPedigree.Title = "Holding details";
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.chkSheep);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel23);
            this.ultraPanel5.ClientArea.Controls.Add(this.chkCattle);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(362, 64);
            this.ultraPanel5.TabIndex = 1;
            // 
            // chkSheep
            // 
            this.chkSheep.Checked = true;
            this.chkSheep.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSheep.Location = new System.Drawing.Point(128, 32);
            this.chkSheep.Name = "chkSheep";
            this.chkSheep.Size = new System.Drawing.Size(24, 23);
            this.chkSheep.TabIndex = 3;
            this.chkSheep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel23.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel23.StyleSetName = "OptionalLabel";
            this.ultraLabel23.TabIndex = 637;
            this.ultraLabel23.Text = "Sheep Holding:";
            // 
            // chkCattle
            // 
            this.chkCattle.Checked = true;
            this.chkCattle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCattle.Location = new System.Drawing.Point(128, 8);
            this.chkCattle.Name = "chkCattle";
            this.chkCattle.Size = new System.Drawing.Size(24, 23);
            this.chkCattle.TabIndex = 2;
            this.chkCattle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 635;
            this.ultraLabel5.Text = "Cattle Holding:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(362, 24);
            this.dialogSectionHeader2.TabIndex = 652;
            this.dialogSectionHeader2.Title = "Holding types";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // frmMergeHolding
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Name = "frmMergeHolding";
            this.Text = "Merge Holdings";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAdditionalIdentifiers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepBreeding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepDairy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepWool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepMeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepRegisteredKeeper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheepFlockNumber)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCattleHerdNumber)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrHolding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSheep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCattle)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLocationName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress5;
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPostcode;
        private Infragistics.Win.Misc.UltraLabel lblContactName;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepAlias;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepOther;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepBreeding;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepDairy;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepWool;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepMeat;
        private Infragistics.Win.Misc.UltraLabel lblSheepFlockNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepRegisteredKeeper;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepFlockNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCattleHerdNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheep;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCattle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private RalveLia.Common.Cattle.Cts.CtwsDropDown ddCtws;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSheepAdditionalIdentifiers;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblCattleCountryCode;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrHolding;
    }
}
