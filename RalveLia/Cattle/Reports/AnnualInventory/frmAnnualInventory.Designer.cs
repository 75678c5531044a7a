namespace RalveLia.Cattle.Reports.AnnualInventory
{
    partial class frmAnnualInventory
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSettings = new Infragistics.Win.Misc.UltraPanel();
            this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.ddHolding = new RalveLia.Contacts.HoldingItems.HoldingDropDown();
            this.lblHolding = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlSettings.ClientArea.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSettings);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(353, 264);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 2;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(353, 24);
            this.dialogSectionHeader1.TabIndex = 623;
            this.dialogSectionHeader1.Title = "Content";
            // 
            // pnlSettings
            // 
            this.pnlSettings.ClientArea.Controls.Add(this.ddHolding);
            this.pnlSettings.ClientArea.Controls.Add(this.lblHolding);
            this.pnlSettings.ClientArea.Controls.Add(this.dtpTo);
            this.pnlSettings.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlSettings.ClientArea.Controls.Add(this.dtpFrom);
            this.pnlSettings.ClientArea.Controls.Add(this.lblEartag);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSettings.Location = new System.Drawing.Point(0, 24);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(353, 88);
            this.pnlSettings.StyleSetName = "DialogPanel";
            this.pnlSettings.TabIndex = 627;
            this.pnlSettings.TabStop = false;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(dateButton1);
            this.dtpTo.EmptyValue = new System.DateTime(3500, 1, 1, 0, 0, 0, 0);
            this.dtpTo.Location = new System.Drawing.Point(136, 32);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.Size = new System.Drawing.Size(184, 23);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 593;
            this.ultraLabel1.Text = "Date To:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(dateButton2);
            this.dtpFrom.Location = new System.Drawing.Point(136, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.Size = new System.Drawing.Size(184, 23);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblEartag
            // 
            this.lblEartag.Location = new System.Drawing.Point(8, 8);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(120, 23);
            this.lblEartag.StyleSetName = "MandatoryLabel";
            this.lblEartag.TabIndex = 588;
            this.lblEartag.Text = "Date From:";
            // 
            // ddHolding
            // 
            this.ddHolding.FindHidden = true;
            this.ddHolding.Location = new System.Drawing.Point(136, 56);
            this.ddHolding.Name = "ddHolding";
            this.ddHolding.NullText = "(All holdings)";
            this.ddHolding.Size = new System.Drawing.Size(216, 23);
            this.ddHolding.TabIndex = 3;
            this.ddHolding.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHolding
            // 
            this.lblHolding.Location = new System.Drawing.Point(56, 56);
            this.lblHolding.Name = "lblHolding";
            this.lblHolding.Size = new System.Drawing.Size(72, 23);
            this.lblHolding.StyleSetName = "OptionalLabel";
            this.lblHolding.TabIndex = 595;
            this.lblHolding.Text = "Holding:";
            // 
            // frmAnnualInventory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 359);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAnnualInventory";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Print;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlSettings.ClientArea.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel pnlSettings;
        private ValraLin.Controls.Editors.DateEditor dtpTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Editors.DateEditor dtpFrom;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private RalveLia.Contacts.HoldingItems.HoldingDropDown ddHolding;
        private Infragistics.Win.Misc.UltraLabel lblHolding;
    }
}
