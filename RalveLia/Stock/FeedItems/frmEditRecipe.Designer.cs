namespace RalveLia.Stock.FeedItems
{
    partial class frmEditRecipe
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
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance printAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo printToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Grid", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance addAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo addToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Animal", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance clearAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo clearToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Animals", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.gridIngredients = new ValraLin.Grid.PhsEditGrid();
            this.ctrIngredients = new ValraLin.Controls.Labels.BindingListCounter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.btnPrint = new ValraLin.Controls.Buttons.ImageButton();
            this.btnAddIngredient = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.chkIsActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtRecipeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblRecipeName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIngredients)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipeName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.gridIngredients);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ctrIngredients);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // gridIngredients
            // 
            this.gridIngredients.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.gridIngredients.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIngredients.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.gridIngredients.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridIngredients.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.gridIngredients.DisplayLayout.MaxColScrollRegions = 1;
            this.gridIngredients.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridIngredients.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridIngredients.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridIngredients.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridIngredients.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gridIngredients.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridIngredients.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridIngredients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIngredients.LayoutName = null;
            this.gridIngredients.Location = new System.Drawing.Point(0, 144);
            this.gridIngredients.Name = "gridIngredients";
            this.gridIngredients.PhsLayout = null;
            this.gridIngredients.Size = new System.Drawing.Size(368, 248);
            this.gridIngredients.TabIndex = 675;
            this.gridIngredients.Text = "grid1";
            this.gridIngredients.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridIngredients_InitializeLayout);
            this.gridIngredients.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridIngredients_ClickCell);
            // 
            // ctrIngredients
            // 
            this.ctrIngredients.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrIngredients.Location = new System.Drawing.Point(0, 392);
            this.ctrIngredients.Name = "ctrIngredients";
            this.ctrIngredients.Size = new System.Drawing.Size(368, 24);
            this.ctrIngredients.TabIndex = 677;
            this.ctrIngredients.Text = "Ingredients";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnAddIngredient);
            this.ultraPanel2.ClientArea.Controls.Add(this.btnClear);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 32);
            this.ultraPanel2.StyleSetName = "Toolbar";
            this.ultraPanel2.TabIndex = 676;
            // 
            // btnPrint
            // 
            printAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            printAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPrint.Appearance = printAppearance;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(32, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightLine = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 31);
            this.btnPrint.StyleSetName = "Toolbar";
            this.btnPrint.TabIndex = 668;
            printToolTip.ToolTipText = "Print Grid";
            this.ToolTipController.SetUltraToolTip(this.btnPrint, printToolTip);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAddIngredient
            // 
            addAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            addAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnAddIngredient.Appearance = addAppearance;
            this.btnAddIngredient.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddIngredient.ImageSize = new System.Drawing.Size(24, 24);
            this.btnAddIngredient.Location = new System.Drawing.Point(0, 0);
            this.btnAddIngredient.Name = "btnAddIngredient";
            this.btnAddIngredient.RightLine = true;
            this.btnAddIngredient.Size = new System.Drawing.Size(32, 31);
            this.btnAddIngredient.StyleSetName = "Toolbar";
            this.btnAddIngredient.TabIndex = 0;
            addToolTip.ToolTipText = "Add Animal";
            this.ToolTipController.SetUltraToolTip(this.btnAddIngredient, addToolTip);
            this.btnAddIngredient.Click += new System.EventHandler(this.btnAddIngredient_Click);
            // 
            // btnClear
            // 
            clearAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            clearAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = clearAppearance;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnClear.LeftLine = true;
            this.btnClear.Location = new System.Drawing.Point(336, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 31);
            this.btnClear.StyleSetName = "Toolbar";
            this.btnClear.TabIndex = 2;
            this.btnClear.TabStop = false;
            clearToolTip.ToolTipText = "Clear Animals";
            this.ToolTipController.SetUltraToolTip(this.btnClear, clearToolTip);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 669;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 674;
            this.dialogSectionHeader1.Title = "Ingredients";
            // 
            // panel6
            // 
            this.panel6.ClientArea.Controls.Add(this.chkIsActive);
            this.panel6.ClientArea.Controls.Add(this.txtRecipeName);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel6.ClientArea.Controls.Add(this.lblRecipeName);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 64);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // chkIsActive
            // 
            this.chkIsActive.Location = new System.Drawing.Point(128, 32);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(16, 23);
            this.chkIsActive.TabIndex = 2;
            this.chkIsActive.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtRecipeName
            // 
            this.txtRecipeName.AutoSize = false;
            this.txtRecipeName.Location = new System.Drawing.Point(128, 8);
            this.txtRecipeName.MaxLength = 100;
            this.txtRecipeName.Name = "txtRecipeName";
            this.txtRecipeName.Size = new System.Drawing.Size(200, 23);
            this.txtRecipeName.TabIndex = 1;
            this.txtRecipeName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtRecipeName.Validating += new System.ComponentModel.CancelEventHandler(this.txtRecipeName_Validating);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 640;
            this.ultraLabel2.Text = "Is Active:";
            // 
            // lblRecipeName
            // 
            this.lblRecipeName.Location = new System.Drawing.Point(8, 8);
            this.lblRecipeName.Name = "lblRecipeName";
            this.lblRecipeName.Size = new System.Drawing.Size(112, 23);
            this.lblRecipeName.StyleSetName = "MandatoryLabel";
            this.lblRecipeName.TabIndex = 640;
            this.lblRecipeName.Text = "Recipe Name:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Recipe";
            // 
            // frmEditRecipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditRecipe";
            this.Text = "View/Edit Feed Recipe";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIngredients)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipeName)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private Infragistics.Win.Misc.UltraLabel lblRecipeName;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRecipeName;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.PhsEditGrid gridIngredients;
        private ValraLin.Controls.Labels.BindingListCounter ctrIngredients;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.Buttons.ImageButton btnPrint;
        private ValraLin.Controls.Buttons.ImageButton btnAddIngredient;
        private ValraLin.Controls.Buttons.ImageButton btnClear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsActive;
    }
}
