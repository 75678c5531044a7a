namespace RalveLia.Cattle.TradeItems
{
    partial class frmAddTradeSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddMaleStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddFemaleStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblManagementTag = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkBreedList = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkDecodeStatus = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkScrollToLast = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMaleStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFemaleStatus)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkScrollToLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 391);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 264);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 64);
            this.ultraPanel1.TabIndex = 3;
            this.ultraPanel1.TabStop = false;
            //
            // dialogSectionHeader2
            //
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 651;
            this.dialogSectionHeader2.Title = "Wizard pages";
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(8, 32);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 592;
            this.lblDateOfBirth.Text = "Notes Page:";
            // 
            // chkPageNotes
            // 
            this.chkPageNotes.Location = new System.Drawing.Point(128, 32);
            this.chkPageNotes.Name = "chkPageNotes";
            this.chkPageNotes.Size = new System.Drawing.Size(16, 23);
            this.chkPageNotes.TabIndex = 2;
            this.chkPageNotes.KeyUp += this.OnNavigateControl;
            //
            // panel2
            //
            this.panel2.ClientArea.Controls.Add(this.lblHaulier);
            this.panel2.ClientArea.Controls.Add(this.ddMaleStatus);
            this.panel2.ClientArea.Controls.Add(this.ddFemaleStatus);
            this.panel2.ClientArea.Controls.Add(this.ddHaulier);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel2.ClientArea.Controls.Add(this.lblManagementTag);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 88);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // ddMaleStatus
            // 
            this.ddMaleStatus.AutoSize = false;
            this.ddMaleStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddMaleStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddMaleStatus.Location = new System.Drawing.Point(128, 8);
            this.ddMaleStatus.Name = "ddMaleStatus";
            this.ddMaleStatus.Size = new System.Drawing.Size(184, 23);
            this.ddMaleStatus.TabIndex = 642;
            // 
            // ddFemaleStatus
            // 
            this.ddFemaleStatus.AutoSize = false;
            this.ddFemaleStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddFemaleStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddFemaleStatus.Location = new System.Drawing.Point(128, 32);
            this.ddFemaleStatus.Name = "ddFemaleStatus";
            this.ddFemaleStatus.Size = new System.Drawing.Size(184, 23);
            this.ddFemaleStatus.TabIndex = 642;
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 56);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.ActivesOnly;
            this.ddHaulier.Size = new System.Drawing.Size(216, 23);
            this.ddHaulier.TabIndex = 3;
            this.ddHaulier.KeyUp += this.OnNavigateControl;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 615;
            this.ultraLabel2.Text = "Female Default:";
            // 
            // lblManagementTag
            // 
            this.lblManagementTag.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblManagementTag.Location = new System.Drawing.Point(16, 8);
            this.lblManagementTag.Name = "lblManagementTag";
            this.lblManagementTag.Size = new System.Drawing.Size(104, 23);
            this.lblManagementTag.StyleSetName = "OptionalLabel";
            this.lblManagementTag.TabIndex = 606;
            this.lblManagementTag.Text = "Male Default:";
            ultraToolTipInfo7.ToolTipTextFormatted = "\"<span style=\\\"font-weight:normal; text-decoration:none;\\\">Please note that this wil" +
    "\" +";
            this.ToolTipController.SetUltraToolTip(this.lblManagementTag, ultraToolTipInfo7);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 344);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel29);
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkBreedList);
            this.ultraPanel3.ClientArea.Controls.Add(this.lnkDecodeStatus);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 176);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(352, 88);
            this.ultraPanel3.TabIndex = 653;
            this.ultraPanel3.TabStop = false;
            //
            // dialogSectionHeader3
            //
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 683;
            this.dialogSectionHeader3.Title = "Tools";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 681;
            this.ultraLabel8.Text = "Decode Status:";
            // 
            // ultraLabel29
            // 
            this.ultraLabel29.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel29.StyleSetName = "OptionalLabel";
            this.ultraLabel29.TabIndex = 681;
            this.ultraLabel29.Text = "Breed List:";
            // 
            // lnkBreedList
            // 
            appearance4.FontData.Name = "Arial";
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextVAlignAsString = "Middle";
            this.lnkBreedList.Appearance = appearance4;
            this.lnkBreedList.Location = new System.Drawing.Point(120, 32);
            this.lnkBreedList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkBreedList.Name = "lnkBreedList";
            this.lnkBreedList.Padding = new System.Drawing.Size(15, 0);
            this.lnkBreedList.Size = new System.Drawing.Size(256, 24);
            this.lnkBreedList.TabIndex = 682;
            this.lnkBreedList.TabStop = true;
            this.lnkBreedList.UseAppStyling = false;
            this.lnkBreedList.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkBreedList.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Res" +
    "et\">here </a>to setup breed list)&edsp;</span></p>";
            this.lnkBreedList.LinkClicked += this.lnkBreedList_LinkClicked;
            // 
            // lnkDecodeStatus
            // 
            appearance5.FontData.Name = "Arial";
            appearance5.ForeColor = System.Drawing.Color.DimGray;
            appearance5.TextVAlignAsString = "Middle";
            this.lnkDecodeStatus.Appearance = appearance5;
            this.lnkDecodeStatus.Location = new System.Drawing.Point(120, 56);
            this.lnkDecodeStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkDecodeStatus.Name = "lnkDecodeStatus";
            this.lnkDecodeStatus.Padding = new System.Drawing.Size(15, 0);
            this.lnkDecodeStatus.Size = new System.Drawing.Size(256, 24);
            this.lnkDecodeStatus.TabIndex = 682;
            this.lnkDecodeStatus.TabStop = true;
            this.lnkDecodeStatus.UseAppStyling = false;
            this.lnkDecodeStatus.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkDecodeStatus.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Res" +
    "et\">here </a>to setup status decoding)&edsp;</span></p>";
            this.lnkDecodeStatus.LinkClicked += this.lnkDecodeStatus_LinkClicked;
            //
            // ultraPanel2
            //
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkScrollToLast);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel2.TabIndex = 2;
            this.ultraPanel2.TabStop = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(152, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(208, 23);
            this.ultraLabel7.StyleSetName = "GrayNoteLabel";
            this.ultraLabel7.TabIndex = 659;
            this.ultraLabel7.Text = "(Scroll last added animal into view)";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 592;
            this.ultraLabel6.Text = "Scroll to Last:";
            // 
            // chkScrollToLast
            // 
            this.chkScrollToLast.Location = new System.Drawing.Point(128, 8);
            this.chkScrollToLast.Name = "chkScrollToLast";
            this.chkScrollToLast.Size = new System.Drawing.Size(16, 23);
            this.chkScrollToLast.TabIndex = 1;
            this.chkScrollToLast.KeyUp += this.OnNavigateControl;
            //
            // dialogSectionHeader1
            //
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 651;
            this.dialogSectionHeader1.Title = "User Interface";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(352, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Trade settings";
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddColour.Key = "RalveLia.Cattle.Colour";
            this.ddColour.Location = new System.Drawing.Point(128, 56);
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size(200, 23);
            this.ddColour.TabIndex = 3;
            // 
            // ddPedPrefix
            // 
            this.ddPedPrefix.AutoSize = false;
            this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddPedPrefix.Key = "RalveLia.Cattle.PedigreePrefix";
            this.ddPedPrefix.Location = new System.Drawing.Point(128, 32);
            this.ddPedPrefix.MaxLength = 50;
            this.ddPedPrefix.Name = "ddPedPrefix";
            this.ddPedPrefix.Size = new System.Drawing.Size(200, 23);
            this.ddPedPrefix.TabIndex = 2;
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 56);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 668;
            this.lblHaulier.Text = "Haulier:";
            // 
            // frmAddTradeSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 439);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddTradeSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Darker;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMaleStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFemaleStatus)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkScrollToLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblManagementTag;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Contacts.PersonItems.PersonDropDown ddHaulier;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScrollToLast;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ValraLin.Controls.DropDowns.IntDropDown ddMaleStatus;
        private ValraLin.Controls.DropDowns.IntDropDown ddFemaleStatus;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkBreedList;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDecodeStatus;
        private Contacts.PersonItems.HaulierPrompt lblHaulier;
    }
}
