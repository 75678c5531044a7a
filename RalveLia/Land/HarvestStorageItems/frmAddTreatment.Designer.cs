namespace RalveLia.Land.HarvestStorageItems
{
    partial class frmAddTreatment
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlProduct = new Infragistics.Win.Misc.UltraPanel();
            this.ddProductName = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblRate = new Infragistics.Win.Misc.UltraLabel();
            this.ddRate = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.optStock = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblStock = new Infragistics.Win.Misc.UltraLabel();
            this.lblTreatmentType = new Infragistics.Win.Misc.UltraLabel();
            this.ddTreatmentType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblTreatmentDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTreatmentDate = new ValraLin.Controls.Editors.DateEditor();
            this.ddPerformedBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblPerformedBy = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlProduct.ClientArea.SuspendLayout();
            this.pnlProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRate)).BeginInit();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).BeginInit();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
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
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlProduct);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlProduct
            // 
            // 
            // pnlProduct.ClientArea
            // 
            this.pnlProduct.ClientArea.Controls.Add(this.ddProductName);
            this.pnlProduct.ClientArea.Controls.Add(this.lblRate);
            this.pnlProduct.ClientArea.Controls.Add(this.ddRate);
            this.pnlProduct.ClientArea.Controls.Add(this.lblProductName);
            this.pnlProduct.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProduct.Location = new System.Drawing.Point(0, 136);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.Size = new System.Drawing.Size(368, 88);
            this.pnlProduct.TabIndex = 2;
            this.pnlProduct.TabStop = false;
            // 
            // ddProductName
            // 
            this.ddProductName.AutoSize = false;
            this.ddProductName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddProductName.Key = "RalveLia.Stock.SprayName";
            this.ddProductName.Location = new System.Drawing.Point(128, 32);
            this.ddProductName.MaxLength = 20;
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.Size = new System.Drawing.Size(200, 23);
            this.ddProductName.TabIndex = 723;
            this.ddProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddProductName.Validating += new System.ComponentModel.CancelEventHandler(this.ddProductName_Validating);
            // 
            // lblRate
            // 
            this.lblRate.Location = new System.Drawing.Point(40, 56);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(80, 23);
            this.lblRate.StyleSetName = "MandatoryLabel";
            this.lblRate.TabIndex = 722;
            this.lblRate.Text = "Rate:";
            // 
            // ddRate
            // 
            this.ddRate.AutoSize = false;
            this.ddRate.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddRate.Key = "RalveLia.Land.HarvestStorage.Rate";
            this.ddRate.Location = new System.Drawing.Point(128, 56);
            this.ddRate.MaxLength = 20;
            this.ddRate.Name = "ddRate";
            this.ddRate.Size = new System.Drawing.Size(200, 23);
            this.ddRate.TabIndex = 720;
            this.ddRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddRate.Validating += new System.ComponentModel.CancelEventHandler(this.ddRate_Validating);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(0, 32);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 721;
            this.lblProductName.Text = "Spray Name:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 673;
            this.dialogSectionHeader1.Title = "Product";
            // 
            // panel6
            // 
            // 
            // panel6.ClientArea
            // 
            this.panel6.ClientArea.Controls.Add(this.optStock);
            this.panel6.ClientArea.Controls.Add(this.lblStock);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentType);
            this.panel6.ClientArea.Controls.Add(this.ddTreatmentType);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentDate);
            this.panel6.ClientArea.Controls.Add(this.dtpTreatmentDate);
            this.panel6.ClientArea.Controls.Add(this.ddPerformedBy);
            this.panel6.ClientArea.Controls.Add(this.lblPerformedBy);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 112);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // optStock
            // 
            this.optStock.CheckedIndex = 1;
            this.optStock.Location = new System.Drawing.Point(128, 80);
            this.optStock.Name = "optStock";
            this.optStock.Size = new System.Drawing.Size(200, 24);
            this.optStock.TabIndex = 4;
            this.optStock.Text = "No";
            this.optStock.ValueChanged += new System.EventHandler(this.optStock_ValueChanged);
            this.optStock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.optStock.Validating += new System.ComponentModel.CancelEventHandler(this.optStock_Validating);
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(16, 80);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(104, 23);
            this.lblStock.StyleSetName = "MandatoryLabel";
            this.lblStock.TabIndex = 663;
            this.lblStock.Text = "Use Stock:";
            // 
            // lblTreatmentType
            // 
            this.lblTreatmentType.Location = new System.Drawing.Point(-8, 56);
            this.lblTreatmentType.Name = "lblTreatmentType";
            this.lblTreatmentType.Size = new System.Drawing.Size(128, 23);
            this.lblTreatmentType.StyleSetName = "MandatoryLabel";
            this.lblTreatmentType.TabIndex = 662;
            this.lblTreatmentType.Text = "Treatment Type:";
            // 
            // ddTreatmentType
            // 
            this.ddTreatmentType.AutoSize = false;
            this.ddTreatmentType.DefaultValue = 0;
            this.ddTreatmentType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddTreatmentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTreatmentType.Location = new System.Drawing.Point(128, 56);
            this.ddTreatmentType.Name = "ddTreatmentType";
            this.ddTreatmentType.Size = new System.Drawing.Size(200, 23);
            this.ddTreatmentType.TabIndex = 661;
            this.ddTreatmentType.Value = 0;
            this.ddTreatmentType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddTreatmentType.Validating += new System.ComponentModel.CancelEventHandler(this.ddTreatmentType_Validating);
            // 
            // lblTreatmentDate
            // 
            this.lblTreatmentDate.Location = new System.Drawing.Point(8, 8);
            this.lblTreatmentDate.Name = "lblTreatmentDate";
            this.lblTreatmentDate.Size = new System.Drawing.Size(112, 23);
            this.lblTreatmentDate.StyleSetName = "MandatoryLabel";
            this.lblTreatmentDate.TabIndex = 640;
            this.lblTreatmentDate.Text = "Treatment Date:";
            // 
            // dtpTreatmentDate
            // 
            this.dtpTreatmentDate.AllowNull = false;
            this.dtpTreatmentDate.AutoSize = false;
            this.dtpTreatmentDate.DateButtons.Add(dateButton1);
            this.dtpTreatmentDate.Location = new System.Drawing.Point(128, 8);
            this.dtpTreatmentDate.Name = "dtpTreatmentDate";
            this.dtpTreatmentDate.NonAutoSizeHeight = 21;
            this.dtpTreatmentDate.Size = new System.Drawing.Size(200, 23);
            this.dtpTreatmentDate.TabIndex = 1;
            this.dtpTreatmentDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPerformedBy
            // 
            this.ddPerformedBy.Location = new System.Drawing.Point(128, 32);
            this.ddPerformedBy.Name = "ddPerformedBy";
            this.ddPerformedBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employees | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contractors;
            this.ddPerformedBy.Size = new System.Drawing.Size(232, 23);
            this.ddPerformedBy.TabIndex = 4;
            this.ddPerformedBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddPerformedBy.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerformedBy_Validating);
            // 
            // lblPerformedBy
            // 
            this.lblPerformedBy.Location = new System.Drawing.Point(0, 32);
            this.lblPerformedBy.Name = "lblPerformedBy";
            this.lblPerformedBy.Size = new System.Drawing.Size(120, 23);
            this.lblPerformedBy.StyleSetName = "MandatoryLabel";
            this.lblPerformedBy.TabIndex = 601;
            this.lblPerformedBy.Text = "Performed By:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Enter treatment details";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Location = new System.Drawing.Point(0, 48);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 416);
            this.pnlNotes.TabIndex = 134;
            this.pnlNotes.Visible = false;
            // 
            // pnlSummary
            // 
            // 
            // pnlSummary.ClientArea
            // 
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 135;
            this.pnlSummary.Tag = "1";
            this.pnlSummary.Visible = false;
            // 
            // summaryBox
            // 
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.Qty = "1";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 702;
            this.summaryBox.Unit = "";
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader5.TabIndex = 648;
            this.dialogSectionHeader5.Title = "Summary";
            // 
            // frmAddTreatment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlSummary);
            this.Controls.Add(this.pnlNotes);
            this.Name = "frmAddTreatment";
            this.Text = "Add Treatment";
            this.Controls.SetChildIndex(this.pnlNotes, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlProduct.ClientArea.ResumeLayout(false);
            this.pnlProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRate)).EndInit();
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).EndInit();
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentDate;
        private ValraLin.Controls.Editors.DateEditor dtpTreatmentDate;
        private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.DropDowns.IntDropDown ddTreatmentType;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentType;
        private Infragistics.Win.Misc.UltraPanel pnlProduct;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel lblRate;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddRate;
        protected Infragistics.Win.Misc.UltraLabel lblProductName;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddProductName;
        private Infragistics.Win.Misc.UltraLabel lblStock;
        private ValraLin.Controls.Editors.YesNoRadio optStock;
    }
}
