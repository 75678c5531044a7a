namespace RalveLia.Cattle.BreedSocietyItems
{
    partial class frmBreedSocietyAnimal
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridHistory = new ValraLin.Grid.PhsGrid();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblSociety = new Infragistics.Win.Misc.UltraLabel();
            this.ddSociety = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblRegistrationType = new Infragistics.Win.Misc.UltraLabel();
            this.ddRegistrationType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSociety)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRegistrationType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridHistory);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrResult);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // gridHistory
            // 
            this.gridHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridHistory.DisplayLayout.MaxBandDepth = 1;
            this.gridHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHistory.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHistory.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistory.LayoutName = null;
            this.gridHistory.Location = new System.Drawing.Point(0, 112);
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.PhsLayout = null;
            this.gridHistory.Size = new System.Drawing.Size(368, 304);
            this.gridHistory.TabIndex = 656;
            this.gridHistory.Text = "grid1";
            this.gridHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHistory_InitializeLayout);
            this.gridHistory.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridHistory_ClickCell);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 655;
            this.dialogSectionHeader1.Title = "Message History";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSociety);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddSociety);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblRegistrationType);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddRegistrationType);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 654;
            // 
            // lblSociety
            // 
            this.lblSociety.Location = new System.Drawing.Point(8, 8);
            this.lblSociety.Name = "lblSociety";
            this.lblSociety.Size = new System.Drawing.Size(112, 23);
            this.lblSociety.StyleSetName = "MandatoryLabel";
            this.lblSociety.TabIndex = 623;
            this.lblSociety.Text = "Society:";
            // 
            // ddSociety
            // 
            this.ddSociety.AutoSize = false;
            this.ddSociety.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddSociety.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSociety.Location = new System.Drawing.Point(128, 8);
            this.ddSociety.Name = "ddSociety";
            this.ddSociety.Size = new System.Drawing.Size(200, 23);
            this.ddSociety.TabIndex = 1;
            this.ddSociety.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSociety.Validating += new System.ComponentModel.CancelEventHandler(this.ddSociety_Validating);
            // 
            // lblRegistrationType
            // 
            this.lblRegistrationType.Location = new System.Drawing.Point(8, 32);
            this.lblRegistrationType.Name = "lblRegistrationType";
            this.lblRegistrationType.Size = new System.Drawing.Size(112, 23);
            this.lblRegistrationType.StyleSetName = "MandatoryLabel";
            this.lblRegistrationType.TabIndex = 621;
            this.lblRegistrationType.Text = "Reg Type:";
            // 
            // ddRegistrationType
            // 
            this.ddRegistrationType.AutoSize = false;
            this.ddRegistrationType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddRegistrationType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddRegistrationType.Location = new System.Drawing.Point(128, 32);
            this.ddRegistrationType.Name = "ddRegistrationType";
            this.ddRegistrationType.Size = new System.Drawing.Size(200, 23);
            this.ddRegistrationType.TabIndex = 2;
            this.ddRegistrationType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddRegistrationType.Validating += new System.ComponentModel.CancelEventHandler(this.ddRegistrationStatus_Validating);
            // 
            // hdrResult
            // 
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 0);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(368, 24);
            this.hdrResult.TabIndex = 653;
            this.hdrResult.Title = "Animal Status";
            // 
            // frmBreedSocietyAnimal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmBreedSocietyAnimal";
            this.Text = "Breed Society";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSociety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRegistrationType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrResult;
        private Infragistics.Win.Misc.UltraLabel lblRegistrationType;
        private ValraLin.Controls.DropDowns.IntDropDown ddRegistrationType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        protected ValraLin.Grid.PhsGrid gridHistory;
        private Infragistics.Win.Misc.UltraLabel lblSociety;
        private ValraLin.Controls.DropDowns.IntDropDown ddSociety;
    }
}
