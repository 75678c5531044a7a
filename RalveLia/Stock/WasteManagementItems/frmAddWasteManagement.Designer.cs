namespace RalveLia.Stock.WasteManagementItems
{
    partial class frmAddWasteManagement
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
            this.txtHow = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.txtWhat = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader12 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpDisposal = new ValraLin.Controls.Editors.DateEditor();
            this.lblPurchaseDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            pnlEquipment = new Infragistics.Win.Misc.UltraPanel();
            pnlEquipment.ClientArea.SuspendLayout();
            pnlEquipment.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWhat)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDisposal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEquipment
            // 
            // 
            // pnlEquipment.ClientArea
            // 
            pnlEquipment.ClientArea.Controls.Add(this.txtHow);
            pnlEquipment.ClientArea.Controls.Add(this.dialogSectionHeader1);
            pnlEquipment.ClientArea.Controls.Add(this.txtWhat);
            pnlEquipment.ClientArea.Controls.Add(this.dialogSectionHeader12);
            pnlEquipment.ClientArea.Controls.Add(this.panel8);
            pnlEquipment.ClientArea.Controls.Add(this.dialogSectionHeader13);
            pnlEquipment.Location = new System.Drawing.Point(-1, 47);
            pnlEquipment.Name = "pnlEquipment";
            pnlEquipment.Size = new System.Drawing.Size(368, 416);
            pnlEquipment.StyleSetName = "DialogPanel";
            pnlEquipment.TabIndex = 138;
            pnlEquipment.Tag = "1";
            // 
            // txtHow
            // 
            this.txtHow.AutoSize = false;
            this.txtHow.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtHow.Location = new System.Drawing.Point(0, 264);
            this.txtHow.MaxLength = 255;
            this.txtHow.Multiline = true;
            this.txtHow.Name = "txtHow";
            this.txtHow.Size = new System.Drawing.Size(368, 152);
            this.txtHow.StyleSetName = "Borderless";
            this.txtHow.TabIndex = 3;
            this.txtHow.Validating += new System.ComponentModel.CancelEventHandler(this.txtHow_Validating);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 240);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 654;
            this.dialogSectionHeader1.Title = "How was it disposed?";
            // 
            // txtWhat
            // 
            this.txtWhat.AutoSize = false;
            this.txtWhat.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtWhat.Location = new System.Drawing.Point(0, 88);
            this.txtWhat.MaxLength = 255;
            this.txtWhat.Multiline = true;
            this.txtWhat.Name = "txtWhat";
            this.txtWhat.Size = new System.Drawing.Size(368, 152);
            this.txtWhat.StyleSetName = "Borderless";
            this.txtWhat.TabIndex = 2;
            this.txtWhat.Validating += new System.ComponentModel.CancelEventHandler(this.txtWhat_Validating);
            // 
            // dialogSectionHeader12
            // 
            this.dialogSectionHeader12.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader12.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader12.Name = "dialogSectionHeader12";
            this.dialogSectionHeader12.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader12.TabIndex = 651;
            this.dialogSectionHeader12.Title = "What was disposed?";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.dtpDisposal);
            this.panel8.ClientArea.Controls.Add(this.lblPurchaseDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 40);
            this.panel8.TabIndex = 655;
            // 
            // dtpDisposal
            // 
            this.dtpDisposal.AllowNull = false;
            this.dtpDisposal.AutoSize = false;
            this.dtpDisposal.DateButtons.Add(dateButton1);
            this.dtpDisposal.Location = new System.Drawing.Point(128, 8);
            this.dtpDisposal.Name = "dtpDisposal";
            this.dtpDisposal.NonAutoSizeHeight = 21;
            this.dtpDisposal.Size = new System.Drawing.Size(200, 23);
            this.dtpDisposal.TabIndex = 1;
            this.dtpDisposal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Location = new System.Drawing.Point(0, 8);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(120, 23);
            this.lblPurchaseDate.StyleSetName = "MandatoryLabel";
            this.lblPurchaseDate.TabIndex = 587;
            this.lblPurchaseDate.Text = "Disposal Date:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex = 648;
            this.dialogSectionHeader13.Title = "Enter disposal details";
            this.dialogSectionHeader13.TopLine = false;
            // 
            // frmAddWasteManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(pnlEquipment);
            this.Name = "frmAddWasteManagement";
            this.Text = "Add Waste Management Record";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(pnlEquipment, 0);
            pnlEquipment.ClientArea.ResumeLayout(false);
            pnlEquipment.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWhat)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDisposal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlEquipment;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHow;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWhat;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader12;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.Editors.DateEditor dtpDisposal;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseDate;
    }
}
