namespace RalveLia.Stock.MedicineItems
{
    partial class MedicinePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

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
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.lblOtherReason = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMilkWithdrawal = new Infragistics.Win.Misc.UltraPanel();
            this.numOrganicMilkWithdrawal = new RalveLia.Stock.MedicineItems.WithdrawalEditor();
            this.numMilkWithdrawal = new RalveLia.Stock.MedicineItems.WithdrawalEditor();
            this.lblDairyWithdrawal = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.picMedicineName = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ddMedicine = new RalveLia.Stock.Controls.ProductNameDropDown();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.ddReasonOther = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDiscard = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.gridBreakdown = new ValraLin.Grid.CyvirenEditGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.numOrganicMeatWithdrawal = new RalveLia.Stock.MedicineItems.WithdrawalEditor();
            this.numMeatWithdrawal = new RalveLia.Stock.MedicineItems.WithdrawalEditor();
            this.pnlOrganicHeader = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlReasonOther = new Infragistics.Win.Misc.UltraPanel();
            this.pnlReason = new Infragistics.Win.Misc.UltraPanel();
            this.ddReason = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblReason = new Infragistics.Win.Misc.UltraLabel();
            this.pnlTreatmentType = new Infragistics.Win.Misc.UltraPanel();
            this.ddTreatmentType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTreatmentType = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.lblSelectProduct = new System.Windows.Forms.Label();
            this.pnlWithdrawalWarning = new RalveLia.Stock.MedicineItems.MedicinePanelWarning();
            this.pnlRightHeader = new Infragistics.Win.Misc.UltraPanel();
            this.btnUseAll = new ValraLin.Controls.Buttons.ImageButton();
            this.btnClose = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.lblHeaderBottom = new Infragistics.Win.Misc.UltraLabel();
            this.txtDiscardReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnlMilkWithdrawal.ClientArea.SuspendLayout();
            this.pnlMilkWithdrawal.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddReasonOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBreakdown)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.pnlOrganicHeader.ClientArea.SuspendLayout();
            this.pnlOrganicHeader.SuspendLayout();
            this.pnlReasonOther.ClientArea.SuspendLayout();
            this.pnlReasonOther.SuspendLayout();
            this.pnlReason.ClientArea.SuspendLayout();
            this.pnlReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddReason)).BeginInit();
            this.pnlTreatmentType.ClientArea.SuspendLayout();
            this.pnlTreatmentType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).BeginInit();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlRightHeader.ClientArea.SuspendLayout();
            this.pnlRightHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscardReason)).BeginInit();
            this.SuspendLayout();
            // 
            // lblQty
            // 
            this.lblQty.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblQty.Location = new System.Drawing.Point(0, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(128, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 657;
            this.lblQty.Text = "Dose per Animal:";
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(16, 8);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(112, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 656;
            this.lblProductName.Text = "Medicine Name:";
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // lblOtherReason
            // 
            this.lblOtherReason.Location = new System.Drawing.Point(0, 0);
            this.lblOtherReason.Name = "lblOtherReason";
            this.lblOtherReason.Size = new System.Drawing.Size(128, 23);
            this.lblOtherReason.StyleSetName = "OptionalLabel";
            this.lblOtherReason.TabIndex = 658;
            this.lblOtherReason.Text = "Other Reason:";
            // 
            // pnlMilkWithdrawal
            // 
            // 
            // pnlMilkWithdrawal.ClientArea
            // 
            this.pnlMilkWithdrawal.ClientArea.Controls.Add(this.numOrganicMilkWithdrawal);
            this.pnlMilkWithdrawal.ClientArea.Controls.Add(this.numMilkWithdrawal);
            this.pnlMilkWithdrawal.ClientArea.Controls.Add(this.lblDairyWithdrawal);
            this.pnlMilkWithdrawal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMilkWithdrawal.Location = new System.Drawing.Point(0, 192);
            this.pnlMilkWithdrawal.Name = "pnlMilkWithdrawal";
            this.pnlMilkWithdrawal.Size = new System.Drawing.Size(344, 24);
            this.pnlMilkWithdrawal.TabIndex = 7;
            this.pnlMilkWithdrawal.Visible = false;
            // 
            // numOrganicMilkWithdrawal
            // 
            this.numOrganicMilkWithdrawal.AllowNull = true;
            this.numOrganicMilkWithdrawal.Location = new System.Drawing.Point(237, 0);
            this.numOrganicMilkWithdrawal.Name = "numOrganicMilkWithdrawal";
            this.numOrganicMilkWithdrawal.RightText = "hrs";
            this.numOrganicMilkWithdrawal.Size = new System.Drawing.Size(99, 23);
            this.numOrganicMilkWithdrawal.TabIndex = 664;
            this.numOrganicMilkWithdrawal.Withdrawal = -1;
            // 
            // numMilkWithdrawal
            // 
            this.numMilkWithdrawal.AllowNull = true;
            this.numMilkWithdrawal.Location = new System.Drawing.Point(136, 0);
            this.numMilkWithdrawal.Name = "numMilkWithdrawal";
            this.numMilkWithdrawal.RightText = "hrs";
            this.numMilkWithdrawal.Size = new System.Drawing.Size(100, 23);
            this.numMilkWithdrawal.TabIndex = 663;
            this.numMilkWithdrawal.Withdrawal = -1;
            this.numMilkWithdrawal.ValueChanged += new System.EventHandler(this.numMilkWithdrawal_ValueChanged);
            this.numMilkWithdrawal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDairyWithdrawal
            // 
            this.lblDairyWithdrawal.Location = new System.Drawing.Point(8, 0);
            this.lblDairyWithdrawal.Name = "lblDairyWithdrawal";
            this.lblDairyWithdrawal.Size = new System.Drawing.Size(120, 23);
            this.lblDairyWithdrawal.StyleSetName = "OptionalLabel";
            this.lblDairyWithdrawal.TabIndex = 662;
            this.lblDairyWithdrawal.Text = "Milk Withdrawal:";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.picMedicineName);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblProductName);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddMedicine);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblQty);
            this.ultraPanel1.ClientArea.Controls.Add(this.numQty);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(344, 56);
            this.ultraPanel1.TabIndex = 1;
            // 
            // picMedicineName
            // 
            this.picMedicineName.BorderShadowColor = System.Drawing.Color.Empty;
            this.picMedicineName.Cursor = System.Windows.Forms.Cursors.Help;
            this.picMedicineName.Location = new System.Drawing.Point(2, 8);
            this.picMedicineName.Name = "picMedicineName";
            this.picMedicineName.Size = new System.Drawing.Size(24, 24);
            this.picMedicineName.StyleSetName = "DialogPanelBorderless";
            this.picMedicineName.TabIndex = 658;
            this.picMedicineName.Visible = false;
            // 
            // ddMedicine
            // 
            this.ddMedicine.BackColor = System.Drawing.Color.White;
            this.ddMedicine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddMedicine.Location = new System.Drawing.Point(136, 8);
            this.ddMedicine.Name = "ddMedicine";
            this.ddMedicine.Size = new System.Drawing.Size(200, 23);
            this.ddMedicine.TabIndex = 1;
            this.ddMedicine.ValueChanged += new System.EventHandler(this.ddMedicine_ValueChanged);
            this.ddMedicine.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMedicine.Validating += new System.ComponentModel.CancelEventHandler(this.ddMedicine_Validating);
            // 
            // numQty
            // 
            this.numQty.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(136, 32);
            this.numQty.Name = "numQty";
            this.numQty.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 2;
            this.numQty.Unit = 0;
            this.numQty.UnitChanged += new System.EventHandler(this.numQty_UnitChanged);
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddReasonOther
            // 
            this.ddReasonOther.AutoSize = false;
            this.ddReasonOther.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddReasonOther.Key = "RalveLia.Medical.TreatmentReason";
            this.ddReasonOther.Location = new System.Drawing.Point(136, 0);
            this.ddReasonOther.MaxLength = 20;
            this.ddReasonOther.Name = "ddReasonOther";
            this.ddReasonOther.Size = new System.Drawing.Size(200, 23);
            this.ddReasonOther.TabIndex = 3;
            this.ddReasonOther.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddReasonOther.Validating += new System.ComponentModel.CancelEventHandler(this.ddOtherReason_Validating);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, -2);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 662;
            this.ultraLabel3.Text = "Meat Withdrawal:";
            // 
            // chkDiscard
            // 
            this.chkDiscard.Location = new System.Drawing.Point(136, 0);
            this.chkDiscard.Name = "chkDiscard";
            this.chkDiscard.Size = new System.Drawing.Size(16, 23);
            this.chkDiscard.StyleSetName = "Custom";
            this.chkDiscard.TabIndex = 1;
            this.chkDiscard.TabStop = false;
            this.chkDiscard.CheckedChanged += new System.EventHandler(this.chkDiscard_CheckedChanged);
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // gridBreakdown
            // 
            this.gridBreakdown.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBreakdown.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBreakdown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridBreakdown.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBreakdown.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridBreakdown.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBreakdown.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridBreakdown.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridBreakdown.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBreakdown.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridBreakdown.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBreakdown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridBreakdown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBreakdown.LayoutName = null;
            this.gridBreakdown.Location = new System.Drawing.Point(0, 24);
            this.gridBreakdown.Name = "gridBreakdown";
            this.gridBreakdown.CyvirenLayout = null;
            this.gridBreakdown.Size = new System.Drawing.Size(437, 215);
            this.gridBreakdown.StyleSetName = "PrintScreen";
            this.gridBreakdown.TabIndex = 663;
            this.gridBreakdown.Text = "grid1";
            this.gridBreakdown.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_AfterCellUpdate);
            this.gridBreakdown.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.gridBreakdown.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.gridBreakdown.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_CellChange);
            this.gridBreakdown.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.grid_MouseEnterElement);
            this.gridBreakdown.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.grid_MouseLeaveElement);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkDiscard);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtDiscardReason);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 216);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(344, 24);
            this.ultraPanel2.TabIndex = 8;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 665;
            this.ultraLabel4.Text = "Discard Remainder:";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.AutoScroll = true;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlMilkWithdrawal);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlOrganicHeader);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlReasonOther);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlReason);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlTreatmentType);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            scrollBarLook1.VerticalScrollBarWidth = 6;
            this.ultraPanel3.ScrollBarLook = scrollBarLook1;
            this.ultraPanel3.Size = new System.Drawing.Size(344, 240);
            this.ultraPanel3.TabIndex = 685;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.numOrganicMeatWithdrawal);
            this.ultraPanel4.ClientArea.Controls.Add(this.numMeatWithdrawal);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 168);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(344, 24);
            this.ultraPanel4.TabIndex = 6;
            // 
            // numOrganicMeatWithdrawal
            // 
            this.numOrganicMeatWithdrawal.AllowNull = true;
            this.numOrganicMeatWithdrawal.Location = new System.Drawing.Point(237, 0);
            this.numOrganicMeatWithdrawal.Name = "numOrganicMeatWithdrawal";
            this.numOrganicMeatWithdrawal.RightText = "days";
            this.numOrganicMeatWithdrawal.Size = new System.Drawing.Size(99, 23);
            this.numOrganicMeatWithdrawal.TabIndex = 663;
            this.numOrganicMeatWithdrawal.Withdrawal = -1;
            // 
            // numMeatWithdrawal
            // 
            this.numMeatWithdrawal.AllowNull = true;
            this.numMeatWithdrawal.Location = new System.Drawing.Point(136, 0);
            this.numMeatWithdrawal.Name = "numMeatWithdrawal";
            this.numMeatWithdrawal.RightText = "days";
            this.numMeatWithdrawal.Size = new System.Drawing.Size(100, 23);
            this.numMeatWithdrawal.TabIndex = 4;
            this.numMeatWithdrawal.Withdrawal = -1;
            this.numMeatWithdrawal.ValueChanged += new System.EventHandler(this.numMeatWithdrawal_ValueChanged);
            this.numMeatWithdrawal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlOrganicHeader
            // 
            // 
            // pnlOrganicHeader.ClientArea
            // 
            this.pnlOrganicHeader.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlOrganicHeader.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlOrganicHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOrganicHeader.Location = new System.Drawing.Point(0, 152);
            this.pnlOrganicHeader.Name = "pnlOrganicHeader";
            this.pnlOrganicHeader.Size = new System.Drawing.Size(344, 16);
            this.pnlOrganicHeader.TabIndex = 5;
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(236, 3);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(65, 14);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 1;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Center;\"><span style=\"color:Silver; font-family:Arial; font-size:8pt;\">Organic<br/><br/></span></p>";
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(136, 3);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(65, 14);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<p style=\"text-align:Center;\"><span style=\"color:Silver; font-family:Arial; font-size:8pt;\">Standard</span></p>";
            // 
            // pnlReasonOther
            // 
            // 
            // pnlReasonOther.ClientArea
            // 
            this.pnlReasonOther.ClientArea.Controls.Add(this.lblOtherReason);
            this.pnlReasonOther.ClientArea.Controls.Add(this.ddReasonOther);
            this.pnlReasonOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReasonOther.Location = new System.Drawing.Point(0, 128);
            this.pnlReasonOther.Name = "pnlReasonOther";
            this.pnlReasonOther.Size = new System.Drawing.Size(344, 24);
            this.pnlReasonOther.TabIndex = 4;
            // 
            // pnlReason
            // 
            // 
            // pnlReason.ClientArea
            // 
            this.pnlReason.ClientArea.Controls.Add(this.ddReason);
            this.pnlReason.ClientArea.Controls.Add(this.lblReason);
            this.pnlReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReason.Location = new System.Drawing.Point(0, 104);
            this.pnlReason.Name = "pnlReason";
            this.pnlReason.Size = new System.Drawing.Size(344, 24);
            this.pnlReason.TabIndex = 3;
            // 
            // ddReason
            // 
            this.ddReason.AutoSize = false;
            this.ddReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddReason.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddReason.Location = new System.Drawing.Point(136, 0);
            this.ddReason.Name = "ddReason";
            this.ddReason.Size = new System.Drawing.Size(200, 23);
            this.ddReason.TabIndex = 659;
            this.ddReason.ValueChanged += new System.EventHandler(this.ddReason_ValueChanged);
            this.ddReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddReason.Validating += new System.ComponentModel.CancelEventHandler(this.ddReason_Validating);
            // 
            // lblReason
            // 
            this.lblReason.AutoEllipsis = false;
            this.lblReason.Location = new System.Drawing.Point(-8, 0);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(136, 23);
            this.lblReason.StyleSetName = "OptionalLabel";
            this.lblReason.TabIndex = 658;
            this.lblReason.Text = "Treatment Reason:";
            this.lblReason.WrapText = false;
            // 
            // pnlTreatmentType
            // 
            // 
            // pnlTreatmentType.ClientArea
            // 
            this.pnlTreatmentType.ClientArea.Controls.Add(this.ddTreatmentType);
            this.pnlTreatmentType.ClientArea.Controls.Add(this.lblTreatmentType);
            this.pnlTreatmentType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreatmentType.Location = new System.Drawing.Point(0, 80);
            this.pnlTreatmentType.Name = "pnlTreatmentType";
            this.pnlTreatmentType.Size = new System.Drawing.Size(344, 24);
            this.pnlTreatmentType.TabIndex = 2;
            // 
            // ddTreatmentType
            // 
            this.ddTreatmentType.AutoSize = false;
            this.ddTreatmentType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddTreatmentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTreatmentType.Location = new System.Drawing.Point(136, 0);
            this.ddTreatmentType.Name = "ddTreatmentType";
            this.ddTreatmentType.Size = new System.Drawing.Size(200, 23);
            this.ddTreatmentType.TabIndex = 659;
            this.ddTreatmentType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTreatmentType.Validating += new System.ComponentModel.CancelEventHandler(this.ddTreatmentType_Validating);
            // 
            // lblTreatmentType
            // 
            this.lblTreatmentType.AutoEllipsis = false;
            this.lblTreatmentType.Location = new System.Drawing.Point(0, 0);
            this.lblTreatmentType.Name = "lblTreatmentType";
            this.lblTreatmentType.Size = new System.Drawing.Size(128, 23);
            this.lblTreatmentType.StyleSetName = "MandatoryLabel";
            this.lblTreatmentType.TabIndex = 658;
            this.lblTreatmentType.Text = "Treatment Type:";
            this.lblTreatmentType.WrapText = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(344, 24);
            this.dialogSectionHeader1.TabIndex = 681;
            this.dialogSectionHeader1.Title = "Medicine";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 240);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(782, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 690;
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(344, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 240);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 691;
            // 
            // pnlRight
            // 
            // 
            // pnlRight.ClientArea
            // 
            this.pnlRight.ClientArea.Controls.Add(this.lblSelectProduct);
            this.pnlRight.ClientArea.Controls.Add(this.gridBreakdown);
            this.pnlRight.ClientArea.Controls.Add(this.pnlWithdrawalWarning);
            this.pnlRight.ClientArea.Controls.Add(this.pnlRightHeader);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(345, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(437, 240);
            this.pnlRight.TabIndex = 692;
            // 
            // lblSelectProduct
            // 
            this.lblSelectProduct.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSelectProduct.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSelectProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectProduct.ForeColor = System.Drawing.Color.DimGray;
            this.lblSelectProduct.Location = new System.Drawing.Point(0, 24);
            this.lblSelectProduct.Name = "lblSelectProduct";
            this.lblSelectProduct.Size = new System.Drawing.Size(437, 215);
            this.lblSelectProduct.TabIndex = 673;
            this.lblSelectProduct.Text = "Please select a medicine";
            this.lblSelectProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlWithdrawalWarning
            // 
            this.pnlWithdrawalWarning.Cursor = System.Windows.Forms.Cursors.Help;
            this.pnlWithdrawalWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWithdrawalWarning.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlWithdrawalWarning.Location = new System.Drawing.Point(0, 239);
            this.pnlWithdrawalWarning.Name = "pnlWithdrawalWarning";
            this.pnlWithdrawalWarning.Size = new System.Drawing.Size(437, 1);
            this.pnlWithdrawalWarning.TabIndex = 685;
            this.pnlWithdrawalWarning.Visible = false;
            // 
            // pnlRightHeader
            // 
            // 
            // pnlRightHeader.ClientArea
            // 
            this.pnlRightHeader.ClientArea.Controls.Add(this.btnUseAll);
            this.pnlRightHeader.ClientArea.Controls.Add(this.btnClose);
            this.pnlRightHeader.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlRightHeader.ClientArea.Controls.Add(this.lblHeaderBottom);
            this.pnlRightHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRightHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlRightHeader.Name = "pnlRightHeader";
            this.pnlRightHeader.Size = new System.Drawing.Size(437, 24);
            this.pnlRightHeader.StyleSetName = "ListingHeader";
            this.pnlRightHeader.TabIndex = 684;
            // 
            // btnUseAll
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUseAll.Appearance = appearance4;
            this.btnUseAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUseAll.Location = new System.Drawing.Point(393, 0);
            this.btnUseAll.Name = "btnUseAll";
            this.btnUseAll.Size = new System.Drawing.Size(22, 23);
            this.btnUseAll.StyleSetName = "ListingHeader";
            this.btnUseAll.TabIndex = 674;
            this.btnUseAll.Click += new System.EventHandler(this.btnUseAll_Click);
            // 
            // btnClose
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClose.Appearance = appearance5;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageSize = new System.Drawing.Size(20, 20);
            this.btnClose.Location = new System.Drawing.Point(415, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(22, 23);
            this.btnClose.StyleSetName = "ListingHeader";
            this.btnClose.TabIndex = 677;
            this.btnClose.Text = "X";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.BottomLine = false;
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(437, 23);
            this.dialogSectionHeader2.TabIndex = 672;
            this.dialogSectionHeader2.Title = "Available";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // lblHeaderBottom
            // 
            this.lblHeaderBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblHeaderBottom.Location = new System.Drawing.Point(0, 23);
            this.lblHeaderBottom.Name = "lblHeaderBottom";
            this.lblHeaderBottom.Size = new System.Drawing.Size(437, 1);
            this.lblHeaderBottom.StyleSetName = "CustomControlDivider";
            this.lblHeaderBottom.TabIndex = 678;
            // 
            // txtDiscardReason
            // 
            this.txtDiscardReason.AutoSize = false;
            this.txtDiscardReason.Location = new System.Drawing.Point(160, 0);
            this.txtDiscardReason.MaxLength = 30;
            this.txtDiscardReason.Name = "txtDiscardReason";
            this.txtDiscardReason.Size = new System.Drawing.Size(176, 23);
            this.txtDiscardReason.TabIndex = 666;
            this.txtDiscardReason.Visible = false;
            // 
            // MedicinePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.lblCentre);
            this.Controls.Add(this.ultraPanel3);
            this.Controls.Add(this.lblBottom);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MedicinePanel";
            this.Size = new System.Drawing.Size(782, 241);
            this.pnlMilkWithdrawal.ClientArea.ResumeLayout(false);
            this.pnlMilkWithdrawal.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddReasonOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBreakdown)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.pnlOrganicHeader.ClientArea.ResumeLayout(false);
            this.pnlOrganicHeader.ResumeLayout(false);
            this.pnlReasonOther.ClientArea.ResumeLayout(false);
            this.pnlReasonOther.ResumeLayout(false);
            this.pnlReason.ClientArea.ResumeLayout(false);
            this.pnlReason.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddReason)).EndInit();
            this.pnlTreatmentType.ClientArea.ResumeLayout(false);
            this.pnlTreatmentType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).EndInit();
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlRightHeader.ClientArea.ResumeLayout(false);
            this.pnlRightHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscardReason)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddReasonOther;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblOtherReason;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
        private RalveLia.Stock.Controls.ProductNameDropDown ddMedicine;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlMilkWithdrawal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblDairyWithdrawal;
        private RalveLia.Stock.MedicineItems.WithdrawalEditor numMilkWithdrawal;
        private RalveLia.Stock.MedicineItems.WithdrawalEditor numMeatWithdrawal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDiscard;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected Infragistics.Win.Misc.UltraLabel lblBottom;
        protected Infragistics.Win.Misc.UltraLabel lblCentre;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        protected System.Windows.Forms.Label lblSelectProduct;
        protected ValraLin.Grid.CyvirenEditGrid gridBreakdown;
        private Infragistics.Win.Misc.UltraPanel pnlRightHeader;
        protected ValraLin.Controls.Buttons.ImageButton btnUseAll;
        protected ValraLin.Controls.Buttons.ImageButton btnClose;
        protected ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        protected Infragistics.Win.Misc.UltraLabel lblHeaderBottom;
        private RalveLia.Stock.MedicineItems.WithdrawalEditor numOrganicMeatWithdrawal;
        private RalveLia.Stock.MedicineItems.WithdrawalEditor numOrganicMilkWithdrawal;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel pnlOrganicHeader;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlReasonOther;
        private Infragistics.Win.Misc.UltraPanel pnlReason;
        private Infragistics.Win.Misc.UltraLabel lblReason;
        private ValraLin.Controls.DropDowns.IntDropDown ddReason;
        private Infragistics.Win.Misc.UltraPanel pnlTreatmentType;
        private ValraLin.Controls.DropDowns.IntDropDown ddTreatmentType;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentType;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picMedicineName;
        private RalveLia.Stock.MedicineItems.MedicinePanelWarning pnlWithdrawalWarning;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDiscardReason;
    }
}
