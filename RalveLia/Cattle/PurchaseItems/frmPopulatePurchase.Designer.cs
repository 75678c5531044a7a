namespace RalveLia.Cattle.PurchaseItems
{
    partial class frmPopulatePurchase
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Calculator", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Calculator", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTbTest = new ValraLin.Controls.Editors.DateEditor();
            this.btnPriceCalculator = new ValraLin.Controls.Buttons.ImageButton();
            this.numPrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTbTest = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPricePerKgCalculator = new ValraLin.Controls.Buttons.ImageButton();
            this.numPricePerKg = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPreviousOwner = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTbTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 351);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 304);
            this.ultraPanel1.TabIndex = 678;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ddPreviousOwner);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel32);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddStatus);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblCattleStatus);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpTbTest);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPriceCalculator);
            this.ultraPanel2.ClientArea.Controls.Add(this.numPrice);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddAssurance);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel31);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblTbTest);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 160);
            this.ultraPanel2.TabIndex = 1;
            // 
            // ddStatus
            // 
            this.ddStatus.AutoSize = false;
            this.ddStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddStatus.Location = new System.Drawing.Point(128, 8);
            this.ddStatus.Name = "ddStatus";
            this.ddStatus.Size = new System.Drawing.Size(200, 23);
            this.ddStatus.TabIndex = 1;
            this.ddStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(16, 8);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Size = new System.Drawing.Size(104, 23);
            this.lblCattleStatus.StyleSetName = "OptionalLabel";
            this.lblCattleStatus.TabIndex = 686;
            this.lblCattleStatus.Text = "Cattle Status:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(16, 32);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "OptionalLabel";
            this.lblBreed.TabIndex = 687;
            this.lblBreed.Text = "Breed:";
            // 
            // dtpTbTest
            // 
            this.dtpTbTest.AutoSize = false;
            this.dtpTbTest.DateButtons.Add(dateButton1);
            this.dtpTbTest.Location = new System.Drawing.Point(128, 128);
            this.dtpTbTest.Name = "dtpTbTest";
            this.dtpTbTest.NonAutoSizeHeight = 21;
            this.dtpTbTest.Size = new System.Drawing.Size(200, 23);
            this.dtpTbTest.TabIndex = 6;
            this.dtpTbTest.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // btnPriceCalculator
            // 
            this.btnPriceCalculator.Location = new System.Drawing.Point(336, 56);
            this.btnPriceCalculator.Name = "btnPriceCalculator";
            this.btnPriceCalculator.Size = new System.Drawing.Size(23, 23);
            this.btnPriceCalculator.TabIndex = 683;
            this.btnPriceCalculator.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Calculator";
            this.ToolTipController.SetUltraToolTip(this.btnPriceCalculator, ultraToolTipInfo1);
            this.btnPriceCalculator.Click += new System.EventHandler(this.btnPriceCalculator_Click);
            // 
            // numPrice
            // 
            this.numPrice.AllowNull = true;
            this.numPrice.Location = new System.Drawing.Point(128, 56);
            this.numPrice.Name = "numPrice";
            this.numPrice.RightText = "each";
            this.numPrice.Size = new System.Drawing.Size(200, 23);
            this.numPrice.TabIndex = 3;
            this.numPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DefaultValue = 0;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(128, 80);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 4;
            this.ddAssurance.Value = 0;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel31.Location = new System.Drawing.Point(72, 56);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 661;
            this.ultraLabel31.Text = "Price:";
            // 
            // lblTbTest
            // 
            this.lblTbTest.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblTbTest.Location = new System.Drawing.Point(16, 128);
            this.lblTbTest.Name = "lblTbTest";
            this.lblTbTest.Size = new System.Drawing.Size(104, 23);
            this.lblTbTest.StyleSetName = "OptionalLabel";
            this.lblTbTest.TabIndex = 663;
            this.lblTbTest.Text = "TB Test Date:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 663;
            this.ultraLabel5.Text = "Assurance:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Fill values";
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel32.StyleSetName = "OptionalLabel";
            this.ultraLabel32.TabIndex = 697;
            this.ultraLabel32.Text = "Previous Owner:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 184);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 665;
            this.dialogSectionHeader1.Title = "Calculations";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.btnPricePerKgCalculator);
            this.ultraPanel3.ClientArea.Controls.Add(this.numPricePerKg);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 208);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel3.TabIndex = 2;
            // 
            // btnPricePerKgCalculator
            // 
            this.btnPricePerKgCalculator.Location = new System.Drawing.Point(336, 8);
            this.btnPricePerKgCalculator.Name = "btnPricePerKgCalculator";
            this.btnPricePerKgCalculator.Size = new System.Drawing.Size(23, 23);
            this.btnPricePerKgCalculator.TabIndex = 683;
            this.btnPricePerKgCalculator.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Calculator";
            this.ToolTipController.SetUltraToolTip(this.btnPricePerKgCalculator, ultraToolTipInfo2);
            this.btnPricePerKgCalculator.Click += new System.EventHandler(this.btnPricePerKgCalculator_Click);
            // 
            // numPricePerKg
            // 
            this.numPricePerKg.AllowNull = true;
            this.numPricePerKg.Location = new System.Drawing.Point(128, 8);
            this.numPricePerKg.Name = "numPricePerKg";
            this.numPricePerKg.RightText = "£/kg";
            this.numPricePerKg.Size = new System.Drawing.Size(200, 23);
            this.numPricePerKg.TabIndex = 3;
            this.numPricePerKg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel4.Location = new System.Drawing.Point(24, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 661;
            this.ultraLabel4.Text = "Price per Kg:";
            // 
            // ddPreviousOwner
            // 
            this.ddPreviousOwner.Location = new System.Drawing.Point(128, 104);
            this.ddPreviousOwner.Name = "ddPreviousOwner";
            this.ddPreviousOwner.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Suppliers;
            this.ddPreviousOwner.Size = new System.Drawing.Size(232, 23);
            this.ddPreviousOwner.TabIndex = 5;
            this.ddPreviousOwner.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.BreedCode = "breedDropDown1";
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddBreed.DisplayLayout.Appearance = appearance1;
            this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
            this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddBreed.DisplayLayout.Override.CellAppearance = appearance8;
            this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddBreed.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ddBreed.DisplayLayout.Override.RowAppearance = appearance11;
            this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 32);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 2;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmPopulatePurchase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 399);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Edit;
            this.Name = "frmPopulatePurchase";
            this.SaveText = "OK";
            this.Text = "Populate Purchases";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTbTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnPriceCalculator;
        private Infragistics.Win.Misc.UltraLabel lblTbTest;
        private ValraLin.Controls.Editors.DateEditor dtpTbTest;
        private ValraLin.Controls.DropDowns.IntDropDown ddStatus;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPreviousOwner;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.Buttons.ImageButton btnPricePerKgCalculator;
        private ValraLin.Controls.NumberEditors.PaddedEditor numPricePerKg;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
