namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
    partial class frmAbriImport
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbriImport));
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCreateAnimals = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCreateNew = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lblTop = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.txtPrefixName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblImportType = new Infragistics.Win.Misc.UltraLabel();
            this.ddImportType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlCreateAnimals.ClientArea.SuspendLayout();
            this.pnlCreateAnimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateNew)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefixName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddImportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCreateAnimals);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 352);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 677;
            // 
            // pnlCreateAnimals
            // 
            this.pnlCreateAnimals.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlCreateAnimals.ClientArea.Controls.Add(this.chkCreateNew);
            this.pnlCreateAnimals.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlCreateAnimals.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCreateAnimals.Location = new System.Drawing.Point(0, 104);
            this.pnlCreateAnimals.Name = "pnlCreateAnimals";
            this.pnlCreateAnimals.Size = new System.Drawing.Size(368, 32);
            this.pnlCreateAnimals.TabIndex = 2;
            this.pnlCreateAnimals.Visible = false;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(152, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(208, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 652;
            this.ultraLabel6.Text = "(Create animals that don't exist)";
            // 
            // chkCreateNew
            // 
            this.chkCreateNew.Location = new System.Drawing.Point(128, 0);
            this.chkCreateNew.Name = "chkCreateNew";
            this.chkCreateNew.Size = new System.Drawing.Size(16, 23);
            this.chkCreateNew.TabIndex = 1;
            this.chkCreateNew.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 646;
            this.ultraLabel4.Text = "Create:";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTop);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 280);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 72);
            this.ultraPanel1.TabIndex = 650;
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance1;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 71);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 1;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // lblTop
            // 
            this.lblTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTop.Location = new System.Drawing.Point(0, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(368, 1);
            this.lblTop.StyleSetName = "CustomControlDivider";
            this.lblTop.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.txtPrefixName);
            this.panel8.ClientArea.Controls.Add(this.lblImportType);
            this.panel8.ClientArea.Controls.Add(this.ddImportType);
            this.panel8.ClientArea.Controls.Add(this.ddBreed);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.lblBreed);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 80);
            this.panel8.TabIndex = 1;
            // 
            // txtPrefixName
            // 
            this.txtPrefixName.AutoSize = false;
            this.txtPrefixName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefixName.Location = new System.Drawing.Point(128, 56);
            this.txtPrefixName.MaxLength = 50;
            this.txtPrefixName.Name = "txtPrefixName";
            this.txtPrefixName.Size = new System.Drawing.Size(200, 23);
            this.txtPrefixName.TabIndex = 3;
            this.txtPrefixName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblImportType
            // 
            this.lblImportType.Location = new System.Drawing.Point(8, 8);
            this.lblImportType.Name = "lblImportType";
            this.lblImportType.Size = new System.Drawing.Size(112, 23);
            this.lblImportType.StyleSetName = "MandatoryLabel";
            this.lblImportType.TabIndex = 621;
            this.lblImportType.Text = "Import Type:";
            // 
            // ddImportType
            // 
            this.ddImportType.AutoSize = false;
            this.ddImportType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddImportType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddImportType.Location = new System.Drawing.Point(128, 8);
            this.ddImportType.Name = "ddImportType";
            this.ddImportType.Size = new System.Drawing.Size(200, 23);
            this.ddImportType.TabIndex = 1;
            this.ddImportType.ValueChanged += new System.EventHandler(this.ddImportType_ValueChanged);
            this.ddImportType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddImportType.Validating += new System.ComponentModel.CancelEventHandler(this.ddImportType_Validating);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddBreed.DisplayLayout.Appearance = appearance2;
            this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
            this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddBreed.DisplayLayout.Override.CellAppearance = appearance9;
            this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddBreed.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ddBreed.DisplayLayout.Override.RowAppearance = appearance12;
            this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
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
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 589;
            this.ultraLabel1.Text = "Name Prefix:";
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(0, 32);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(120, 23);
            this.lblBreed.StyleSetName = "MandatoryLabel";
            this.lblBreed.TabIndex = 587;
            this.lblBreed.Text = "Breed:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 649;
            this.hdrPedigree.Title = "Import details";
            // 
            // frmAbriImport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 447);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmAbriImport";
            this.SaveText = "Import";
            this.Text = "ABRI Import";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlCreateAnimals.ClientArea.ResumeLayout(false);
            this.pnlCreateAnimals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateNew)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefixName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddImportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraLabel lblTop;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlCreateAnimals;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateNew;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblImportType;
        private ValraLin.Controls.DropDowns.IntDropDown ddImportType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrefixName;
    }
}
