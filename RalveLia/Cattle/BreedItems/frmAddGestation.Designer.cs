namespace RalveLia.Cattle.BreedItems
{
    partial class frmAddGestation
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find location", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblGestation = new Infragistics.Win.Misc.UltraLabel();
            this.numGestation = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.picFindBreed = new ValraLin.Controls.Buttons.FindButton();
            this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 287);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 240);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 677;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.picFindBreed);
            this.panel8.ClientArea.Controls.Add(this.ddBreed);
            this.panel8.ClientArea.Controls.Add(this.numGestation);
            this.panel8.ClientArea.Controls.Add(this.lblGestation);
            this.panel8.ClientArea.Controls.Add(this.lblBreed);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 72);
            this.panel8.TabIndex = 2;
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(0, 8);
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
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Gestation details";
            // 
            // lblGestation
            // 
            this.lblGestation.Location = new System.Drawing.Point(0, 32);
            this.lblGestation.Name = "lblGestation";
            this.lblGestation.Size = new System.Drawing.Size(120, 23);
            this.lblGestation.StyleSetName = "MandatoryLabel";
            this.lblGestation.TabIndex = 587;
            this.lblGestation.Text = "Gestation Period:";
            // 
            // numGestation
            // 
            this.numGestation.DecimalLength = 0;
            this.numGestation.Location = new System.Drawing.Point(128, 32);
            this.numGestation.Name = "numGestation";
            this.numGestation.RightText = "days";
            this.numGestation.Size = new System.Drawing.Size(200, 23);
            this.numGestation.TabIndex = 2;
            this.numGestation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numGestation.Validating += new System.ComponentModel.CancelEventHandler(this.numGestation_Validating);
            // 
            // picFindBreed
            // 
            this.picFindBreed.Location = new System.Drawing.Point(336, 8);
            this.picFindBreed.Name = "picFindBreed";
            this.picFindBreed.Size = new System.Drawing.Size(23, 23);
            this.picFindBreed.TabIndex = 684;
            ultraToolTipInfo1.ToolTipText = "Find location";
            this.ToolTipController.SetUltraToolTip(this.picFindBreed, ultraToolTipInfo1);
            this.picFindBreed.Click += new System.EventHandler(this.picFindBreed_Click);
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
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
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
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 8);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 1;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddBreed.Validating += new System.ComponentModel.CancelEventHandler(this.ddBreed_Validating);
            // 
            // frmAddGestation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 335);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Add;
            this.Name = "frmAddGestation";
            this.Text = "Add Breed Gestation";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblGestation;
        private ValraLin.Controls.NumberEditors.PaddedEditor numGestation;
        private ValraLin.Controls.Buttons.FindButton picFindBreed;
        private RalveLia.Common.Cattle.BreedItems.BreedDropDown ddBreed;
    }
}
