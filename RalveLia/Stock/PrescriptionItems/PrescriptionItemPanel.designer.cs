namespace RalveLia.Stock.PrescriptionItems
{
    partial class PrescriptionItemPanel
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Supplement", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Stock", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("VMD Database", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.lblSupplement = new Infragistics.Win.Misc.UltraLabel();
            this.lblStock = new Infragistics.Win.Misc.UltraLabel();
            this.lblVmd = new Infragistics.Win.Misc.UltraLabel();
            this.btnClose = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlReasonOther = new Infragistics.Win.Misc.UltraPanel();
            this.lblOtherReason = new Infragistics.Win.Misc.UltraLabel();
            this.ddReasonOther = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.pnlReason = new Infragistics.Win.Misc.UltraPanel();
            this.ddReason = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblReason = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDose = new Infragistics.Win.Misc.UltraPanel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.QuantityEditor();
            this.ddTreatmentType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTreatmentType = new Infragistics.Win.Misc.UltraLabel();
            this.pnlStock = new Infragistics.Win.Misc.UltraPanel();
            this.ddMedicine = new RalveLia.Stock.Controls.ProductNameDropDown();
            this.lblStockName = new Infragistics.Win.Misc.UltraLabel();
            this.pnlVmd = new Infragistics.Win.Misc.UltraPanel();
            this.lblMedicineName = new Infragistics.Win.Misc.UltraLabel();
            this.lblVmdName = new Infragistics.Win.Misc.UltraLabel();
            this.picFindMedicine = new ValraLin.Controls.Buttons.FindButton();
            this.hdrHeader = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlSupplement = new Infragistics.Win.Misc.UltraPanel();
            this.lblSupplementName = new Infragistics.Win.Misc.UltraLabel();
            this.ddSupplementName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlReasonOther.ClientArea.SuspendLayout();
            this.pnlReasonOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddReasonOther)).BeginInit();
            this.pnlReason.ClientArea.SuspendLayout();
            this.pnlReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddReason)).BeginInit();
            this.pnlDose.ClientArea.SuspendLayout();
            this.pnlDose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).BeginInit();
            this.pnlStock.ClientArea.SuspendLayout();
            this.pnlStock.SuspendLayout();
            this.pnlVmd.ClientArea.SuspendLayout();
            this.pnlVmd.SuspendLayout();
            this.pnlSupplement.ClientArea.SuspendLayout();
            this.pnlSupplement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSupplementName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.lblSupplement);
            this.pnlContent.ClientArea.Controls.Add(this.lblStock);
            this.pnlContent.ClientArea.Controls.Add(this.lblVmd);
            this.pnlContent.ClientArea.Controls.Add(this.btnClose);
            this.pnlContent.ClientArea.Controls.Add(this.pnlReasonOther);
            this.pnlContent.ClientArea.Controls.Add(this.pnlReason);
            this.pnlContent.ClientArea.Controls.Add(this.pnlDose);
            this.pnlContent.ClientArea.Controls.Add(this.pnlStock);
            this.pnlContent.ClientArea.Controls.Add(this.pnlVmd);
            this.pnlContent.ClientArea.Controls.Add(this.pnlSupplement);
            this.pnlContent.ClientArea.Controls.Add(this.hdrHeader);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(368, 203);
            this.pnlContent.StyleSetName = "DialogPanel";
            this.pnlContent.TabIndex = 0;
            // 
            // lblSupplement
            // 
            this.lblSupplement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(155)))), ((int)(((byte)(50)))));
            appearance1.BorderColor = System.Drawing.Color.Gray;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblSupplement.Appearance = appearance1;
            this.lblSupplement.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSupplement.Location = new System.Drawing.Point(322, 3);
            this.lblSupplement.Name = "lblSupplement";
            this.lblSupplement.Size = new System.Drawing.Size(18, 18);
            this.lblSupplement.StyleSetName = "Custom";
            this.lblSupplement.TabIndex = 686;
            ultraToolTipInfo2.ToolTipText = "Supplement";
            this.ToolTipManager.SetUltraToolTip(this.lblSupplement, ultraToolTipInfo2);
            this.lblSupplement.Click += new System.EventHandler(this.lblSupplement_Click);
            // 
            // lblStock
            // 
            this.lblStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.Color.MediumOrchid;
            appearance19.BorderColor = System.Drawing.Color.Gray;
            appearance19.ForeColor = System.Drawing.Color.White;
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.lblStock.Appearance = appearance19;
            this.lblStock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStock.Location = new System.Drawing.Point(302, 3);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(18, 18);
            this.lblStock.StyleSetName = "Custom";
            this.lblStock.TabIndex = 685;
            ultraToolTipInfo1.ToolTipText = "Stock";
            this.ToolTipManager.SetUltraToolTip(this.lblStock, ultraToolTipInfo1);
            this.lblStock.Click += new System.EventHandler(this.lblStock_Click);
            // 
            // lblVmd
            // 
            this.lblVmd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.BackColor = System.Drawing.Color.Red;
            appearance22.BorderColor = System.Drawing.Color.Gray;
            appearance22.ForeColor = System.Drawing.Color.White;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.lblVmd.Appearance = appearance22;
            this.lblVmd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVmd.Location = new System.Drawing.Point(281, 3);
            this.lblVmd.Name = "lblVmd";
            this.lblVmd.Size = new System.Drawing.Size(18, 18);
            this.lblVmd.StyleSetName = "Custom";
            this.lblVmd.TabIndex = 684;
            this.lblVmd.Text = "•";
            ultraToolTipInfo3.ToolTipText = "VMD Database";
            this.ToolTipManager.SetUltraToolTip(this.lblVmd, ultraToolTipInfo3);
            this.lblVmd.Click += new System.EventHandler(this.lblVmd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClose.Appearance = appearance23;
            this.btnClose.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageSize = new System.Drawing.Size(20, 20);
            this.btnClose.Location = new System.Drawing.Point(344, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(22, 22);
            this.btnClose.StyleSetName = "ListingHeader";
            this.btnClose.TabIndex = 683;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "X";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlReasonOther
            // 
            // 
            // pnlReasonOther.ClientArea
            // 
            this.pnlReasonOther.ClientArea.Controls.Add(this.lblOtherReason);
            this.pnlReasonOther.ClientArea.Controls.Add(this.ddReasonOther);
            this.pnlReasonOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReasonOther.Location = new System.Drawing.Point(0, 192);
            this.pnlReasonOther.Name = "pnlReasonOther";
            this.pnlReasonOther.Size = new System.Drawing.Size(368, 24);
            this.pnlReasonOther.TabIndex = 6;
            // 
            // lblOtherReason
            // 
            this.lblOtherReason.Location = new System.Drawing.Point(0, 0);
            this.lblOtherReason.Name = "lblOtherReason";
            this.lblOtherReason.Size = new System.Drawing.Size(120, 23);
            this.lblOtherReason.StyleSetName = "OptionalLabel";
            this.lblOtherReason.TabIndex = 658;
            this.lblOtherReason.Text = "Treatment Reason:";
            // 
            // ddReasonOther
            // 
            this.ddReasonOther.AutoSize = false;
            this.ddReasonOther.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterElementOrParent;
            this.ddReasonOther.Key = "RalveLia.Medical.TreatmentReason";
            this.ddReasonOther.Location = new System.Drawing.Point(128, 0);
            this.ddReasonOther.MaxLength = 20;
            this.ddReasonOther.Name = "ddReasonOther";
            this.ddReasonOther.Size = new System.Drawing.Size(200, 23);
            this.ddReasonOther.TabIndex = 1;
            this.ddReasonOther.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlReason
            // 
            // 
            // pnlReason.ClientArea
            // 
            this.pnlReason.ClientArea.Controls.Add(this.ddReason);
            this.pnlReason.ClientArea.Controls.Add(this.lblReason);
            this.pnlReason.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReason.Location = new System.Drawing.Point(0, 168);
            this.pnlReason.Name = "pnlReason";
            this.pnlReason.Size = new System.Drawing.Size(368, 24);
            this.pnlReason.TabIndex = 5;
            this.pnlReason.Visible = false;
            // 
            // ddReason
            // 
            this.ddReason.AutoSize = false;
            this.ddReason.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterElementOrParent;
            this.ddReason.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddReason.Location = new System.Drawing.Point(128, 0);
            this.ddReason.Name = "ddReason";
            this.ddReason.Size = new System.Drawing.Size(200, 23);
            this.ddReason.TabIndex = 1;
            this.ddReason.ValueChanged += new System.EventHandler(this.ddReason_ValueChanged);
            this.ddReason.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblReason
            // 
            this.lblReason.AutoEllipsis = false;
            this.lblReason.Location = new System.Drawing.Point(-8, 0);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(128, 23);
            this.lblReason.StyleSetName = "OptionalLabel";
            this.lblReason.TabIndex = 658;
            this.lblReason.Text = "Treatment Reason:";
            this.lblReason.WrapText = false;
            // 
            // pnlDose
            // 
            // 
            // pnlDose.ClientArea
            // 
            this.pnlDose.ClientArea.Controls.Add(this.lblQty);
            this.pnlDose.ClientArea.Controls.Add(this.numQty);
            this.pnlDose.ClientArea.Controls.Add(this.ddTreatmentType);
            this.pnlDose.ClientArea.Controls.Add(this.lblTreatmentType);
            this.pnlDose.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDose.Location = new System.Drawing.Point(0, 120);
            this.pnlDose.Name = "pnlDose";
            this.pnlDose.Size = new System.Drawing.Size(368, 48);
            this.pnlDose.TabIndex = 4;
            // 
            // lblQty
            // 
            this.lblQty.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblQty.Location = new System.Drawing.Point(-8, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(128, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 661;
            this.lblQty.Text = "Dose per Animal:";
            // 
            // numQty
            // 
            this.numQty.BackColor = System.Drawing.Color.White;
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(128, 0);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 1;
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // ddTreatmentType
            // 
            this.ddTreatmentType.AutoSize = false;
            this.ddTreatmentType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterElementOrParent;
            this.ddTreatmentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTreatmentType.Location = new System.Drawing.Point(128, 24);
            this.ddTreatmentType.Name = "ddTreatmentType";
            this.ddTreatmentType.Size = new System.Drawing.Size(200, 23);
            this.ddTreatmentType.TabIndex = 2;
            this.ddTreatmentType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblTreatmentType
            // 
            this.lblTreatmentType.AutoEllipsis = false;
            this.lblTreatmentType.Location = new System.Drawing.Point(0, 24);
            this.lblTreatmentType.Name = "lblTreatmentType";
            this.lblTreatmentType.Size = new System.Drawing.Size(120, 23);
            this.lblTreatmentType.StyleSetName = "OptionalLabel";
            this.lblTreatmentType.TabIndex = 662;
            this.lblTreatmentType.Text = "Treatment Type:";
            this.lblTreatmentType.WrapText = false;
            // 
            // pnlStock
            // 
            // 
            // pnlStock.ClientArea
            // 
            this.pnlStock.ClientArea.Controls.Add(this.ddMedicine);
            this.pnlStock.ClientArea.Controls.Add(this.lblStockName);
            this.pnlStock.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStock.Location = new System.Drawing.Point(0, 88);
            this.pnlStock.Name = "pnlStock";
            this.pnlStock.Size = new System.Drawing.Size(368, 32);
            this.pnlStock.TabIndex = 3;
            this.pnlStock.Visible = false;
            // 
            // ddMedicine
            // 
            this.ddMedicine.BackColor = System.Drawing.Color.White;
            this.ddMedicine.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ddMedicine.Location = new System.Drawing.Point(128, 8);
            this.ddMedicine.Name = "ddMedicine";
            this.ddMedicine.Size = new System.Drawing.Size(200, 23);
            this.ddMedicine.TabIndex = 1;
            this.ddMedicine.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddMedicine.Validating += new System.ComponentModel.CancelEventHandler(this.ddMedicine_Validating);
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(0, 8);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(120, 23);
            this.lblStockName.StyleSetName = "MandatoryLabel";
            this.lblStockName.TabIndex = 658;
            this.lblStockName.Text = "Medicine Name:";
            // 
            // pnlVmd
            // 
            // 
            // pnlVmd.ClientArea
            // 
            this.pnlVmd.ClientArea.Controls.Add(this.lblMedicineName);
            this.pnlVmd.ClientArea.Controls.Add(this.lblVmdName);
            this.pnlVmd.ClientArea.Controls.Add(this.picFindMedicine);
            this.pnlVmd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVmd.Location = new System.Drawing.Point(0, 56);
            this.pnlVmd.Name = "pnlVmd";
            this.pnlVmd.Size = new System.Drawing.Size(368, 32);
            this.pnlVmd.TabIndex = 2;
            // 
            // lblMedicineName
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.ForeColor = System.Drawing.Color.DimGray;
            appearance18.TextVAlignAsString = "Middle";
            this.lblMedicineName.Appearance = appearance18;
            this.lblMedicineName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblMedicineName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMedicineName.Location = new System.Drawing.Point(128, 8);
            this.lblMedicineName.Name = "lblMedicineName";
            this.lblMedicineName.Size = new System.Drawing.Size(200, 23);
            this.lblMedicineName.TabIndex = 654;
            this.lblMedicineName.Text = "Click here to select medicine";
            this.lblMedicineName.UseAppStyling = false;
            this.lblMedicineName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblMedicineName.WrapText = false;
            this.lblMedicineName.Click += new System.EventHandler(this.picFindMedicine_Click);
            // 
            // lblVmdName
            // 
            this.lblVmdName.Location = new System.Drawing.Point(0, 8);
            this.lblVmdName.Name = "lblVmdName";
            this.lblVmdName.Size = new System.Drawing.Size(120, 23);
            this.lblVmdName.StyleSetName = "MandatoryLabel";
            this.lblVmdName.TabIndex = 652;
            this.lblVmdName.Text = "Medicine Name:";
            // 
            // picFindMedicine
            // 
            this.picFindMedicine.Location = new System.Drawing.Point(336, 8);
            this.picFindMedicine.Name = "picFindMedicine";
            this.picFindMedicine.Size = new System.Drawing.Size(23, 23);
            this.picFindMedicine.TabIndex = 653;
            this.picFindMedicine.Click += new System.EventHandler(this.picFindMedicine_Click);
            // 
            // hdrHeader
            // 
            this.hdrHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrHeader.Location = new System.Drawing.Point(0, 0);
            this.hdrHeader.Name = "hdrHeader";
            this.hdrHeader.Size = new System.Drawing.Size(368, 24);
            this.hdrHeader.TabIndex = 682;
            this.hdrHeader.Title = "Medicine";
            this.hdrHeader.TopLine = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 203);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 1;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // pnlSupplement
            // 
            // 
            // pnlSupplement.ClientArea
            // 
            this.pnlSupplement.ClientArea.Controls.Add(this.ddSupplementName);
            this.pnlSupplement.ClientArea.Controls.Add(this.lblSupplementName);
            this.pnlSupplement.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSupplement.Location = new System.Drawing.Point(0, 24);
            this.pnlSupplement.Name = "pnlSupplement";
            this.pnlSupplement.Size = new System.Drawing.Size(368, 32);
            this.pnlSupplement.TabIndex = 1;
            this.pnlSupplement.Visible = false;
            // 
            // lblSupplementName
            // 
            this.lblSupplementName.AutoEllipsis = false;
            this.lblSupplementName.Location = new System.Drawing.Point(-16, 8);
            this.lblSupplementName.Name = "lblSupplementName";
            this.lblSupplementName.Size = new System.Drawing.Size(136, 23);
            this.lblSupplementName.StyleSetName = "MandatoryLabel";
            this.lblSupplementName.TabIndex = 652;
            this.lblSupplementName.Text = "Supplement Name:";
            this.lblSupplementName.WrapText = false;
            // 
            // ddSupplementName
            // 
            this.ddSupplementName.AutoSize = false;
            this.ddSupplementName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterElementOrParent;
            this.ddSupplementName.Key = "RalveLia.Medical.SupplementName";
            this.ddSupplementName.Location = new System.Drawing.Point(128, 8);
            this.ddSupplementName.MaxLength = 20;
            this.ddSupplementName.Name = "ddSupplementName";
            this.ddSupplementName.Size = new System.Drawing.Size(200, 23);
            this.ddSupplementName.TabIndex = 1;
            this.ddSupplementName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSupplementName.Validating += new System.ComponentModel.CancelEventHandler(this.ddSupplementName_Validating);
            // 
            // PrescriptionItemPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "PrescriptionItemPanel";
            this.Size = new System.Drawing.Size(368, 204);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlReasonOther.ClientArea.ResumeLayout(false);
            this.pnlReasonOther.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddReasonOther)).EndInit();
            this.pnlReason.ClientArea.ResumeLayout(false);
            this.pnlReason.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddReason)).EndInit();
            this.pnlDose.ClientArea.ResumeLayout(false);
            this.pnlDose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).EndInit();
            this.pnlStock.ClientArea.ResumeLayout(false);
            this.pnlStock.ResumeLayout(false);
            this.pnlVmd.ClientArea.ResumeLayout(false);
            this.pnlVmd.ResumeLayout(false);
            this.pnlSupplement.ClientArea.ResumeLayout(false);
            this.pnlSupplement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSupplementName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlStock;
        private Infragistics.Win.Misc.UltraPanel pnlVmd;
        private Infragistics.Win.Misc.UltraLabel lblMedicineName;
        private Infragistics.Win.Misc.UltraLabel lblVmdName;
        private ValraLin.Controls.Buttons.FindButton picFindMedicine;
        private RalveLia.Stock.Controls.ProductNameDropDown ddMedicine;
        private Infragistics.Win.Misc.UltraLabel lblStockName;
        private Infragistics.Win.Misc.UltraPanel pnlDose;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.QuantityEditor numQty;
        private ValraLin.Controls.DropDowns.IntDropDown ddTreatmentType;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentType;
        private Infragistics.Win.Misc.UltraPanel pnlReasonOther;
        private Infragistics.Win.Misc.UltraLabel lblOtherReason;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddReasonOther;
        private Infragistics.Win.Misc.UltraPanel pnlReason;
        private ValraLin.Controls.DropDowns.IntDropDown ddReason;
        private Infragistics.Win.Misc.UltraLabel lblReason;
        private ValraLin.Controls.DialogSectionHeader hdrHeader;
        protected ValraLin.Controls.Buttons.ImageButton btnClose;
        private Infragistics.Win.Misc.UltraLabel lblVmd;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel lblSupplement;
        private Infragistics.Win.Misc.UltraLabel lblStock;
        private Infragistics.Win.Misc.UltraPanel pnlSupplement;
        private Infragistics.Win.Misc.UltraLabel lblSupplementName;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddSupplementName;
    }
}
