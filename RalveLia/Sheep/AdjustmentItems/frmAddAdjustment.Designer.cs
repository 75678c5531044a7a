namespace RalveLia.Sheep.AdjustmentItems
{
    partial class frmAddAdjustment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Grid.PhsEditGrid gridAdjustments;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.Editors.DateEditor dtpAdjustmentDate;
        private Infragistics.Win.Misc.UltraLabel lblBirthDate;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
        private Infragistics.Win.Misc.UltraLabel lblStartHolding;
        private Infragistics.Win.Misc.UltraPanel pnlAdjustments;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel lblNote;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlAdjustments = new Infragistics.Win.Misc.UltraPanel();
            this.gridAdjustments = new ValraLin.Grid.PhsEditGrid();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.lblStartHolding = new Infragistics.Win.Misc.UltraLabel();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblNote = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.dtpAdjustmentDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblBirthDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlAdjustments.ClientArea.SuspendLayout();
            this.pnlAdjustments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdjustments)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdjustmentDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ToolTip
            // 
            this.ToolTip.ContainingControl = this;
            this.ToolTip.InitialDelay = 250;
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlAdjustments);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 156;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlAdjustments
            // 
            // 
            // pnlAdjustments.ClientArea
            // 
            this.pnlAdjustments.ClientArea.Controls.Add(this.gridAdjustments);
            this.pnlAdjustments.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlAdjustments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAdjustments.Location = new System.Drawing.Point(0, 136);
            this.pnlAdjustments.Name = "pnlAdjustments";
            this.pnlAdjustments.Size = new System.Drawing.Size(368, 280);
            this.pnlAdjustments.TabIndex = 674;
            this.pnlAdjustments.Visible = false;
            // 
            // gridAdjustments
            // 
            this.gridAdjustments.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAdjustments.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAdjustments.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridAdjustments.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAdjustments.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridAdjustments.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAdjustments.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridAdjustments.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridAdjustments.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAdjustments.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAdjustments.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAdjustments.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAdjustments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdjustments.LayoutName = null;
            this.gridAdjustments.Location = new System.Drawing.Point(0, 24);
            this.gridAdjustments.Name = "gridAdjustments";
            this.gridAdjustments.PhsLayout = null;
            this.gridAdjustments.Size = new System.Drawing.Size(368, 256);
            this.gridAdjustments.TabIndex = 667;
            this.gridAdjustments.Text = "grid1";
            this.gridAdjustments.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAdjustments_AfterCellUpdate);
            this.gridAdjustments.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAdjustments_InitializeLayout);
            this.gridAdjustments.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAdjustments_InitializeRow);
            this.gridAdjustments.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridAdjustments_CellChange);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 674;
            this.dialogSectionHeader3.Title = "Adjustments";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.txtNote);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddHolding);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblStartHolding);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddFlock);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblNote);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFlock);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpAdjustmentDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblBirthDate);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 112);
            this.ultraPanel1.TabIndex = 672;
            // 
            // txtNote
            // 
            this.txtNote.AutoSize = false;
            this.txtNote.Location = new System.Drawing.Point(128, 80);
            this.txtNote.MaxLength = 255;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(200, 23);
            this.txtNote.TabIndex = 4;
            this.txtNote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddHolding
            // 
            this.ddHolding.FindHidden = true;
            this.ddHolding.Location = new System.Drawing.Point(128, 32);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "";
            this.ddHolding.Size = new System.Drawing.Size(232, 23);
            this.ddHolding.TabIndex = 2;
            this.ddHolding.ValueChanged += new System.EventHandler(this.ddHolding_ValueChanged);
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddHolding.Validating += new System.ComponentModel.CancelEventHandler(this.ddHolding_Validating);
            // 
            // lblStartHolding
            // 
            this.lblStartHolding.Location = new System.Drawing.Point(0, 32);
            this.lblStartHolding.Name = "lblStartHolding";
            this.lblStartHolding.Size = new System.Drawing.Size(120, 23);
            this.lblStartHolding.StyleSetName = "MandatoryLabel";
            this.lblStartHolding.TabIndex = 672;
            this.lblStartHolding.Text = "Holding:";
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 56);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(200, 23);
            this.ddFlock.TabIndex = 3;
            this.ddFlock.ValueChanged += new System.EventHandler(this.ddFlock_ValueChanged);
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlock_Validating);
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(0, 80);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(120, 23);
            this.lblNote.StyleSetName = "OptionalLabel";
            this.lblNote.TabIndex = 646;
            this.lblNote.Text = "Note:";
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(0, 56);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(120, 23);
            this.lblFlock.StyleSetName = "MandatoryLabel";
            this.lblFlock.TabIndex = 646;
            this.lblFlock.Text = "Flock:";
            // 
            // dtpAdjustmentDate
            // 
            this.dtpAdjustmentDate.AllowNull = false;
            this.dtpAdjustmentDate.AutoSize = false;
            this.dtpAdjustmentDate.DateButtons.Add(dateButton1);
            this.dtpAdjustmentDate.Location = new System.Drawing.Point(128, 8);
            this.dtpAdjustmentDate.Name = "dtpAdjustmentDate";
            this.dtpAdjustmentDate.NonAutoSizeHeight = 21;
            this.dtpAdjustmentDate.Size = new System.Drawing.Size(200, 23);
            this.dtpAdjustmentDate.TabIndex = 1;
            this.dtpAdjustmentDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(0, 8);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(120, 23);
            this.lblBirthDate.StyleSetName = "MandatoryLabel";
            this.lblBirthDate.TabIndex = 587;
            this.lblBirthDate.Text = "Adjustment Date:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 622;
            this.dialogSectionHeader1.Title = "Enter adjustment details";
            // 
            // frmAddAdjustment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddAdjustment";
            this.Text = "Add Adjustment";
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlAdjustments.ClientArea.ResumeLayout(false);
            this.pnlAdjustments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAdjustments)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdjustmentDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
