namespace RalveLia.Cattle.MiscCostItems
{
    partial class frmAddMiscCost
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpCost = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numAmount = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblAmount = new Infragistics.Win.Misc.UltraLabel();
            this.lblIncome = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.radIncome = new ValraLin.Controls.Editors.YesNoRadio();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radIncome)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 136);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 280);
            this.pnlNotes.TabIndex = 2;
            this.pnlNotes.Visible = false;
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.radIncome);
            this.panel8.ClientArea.Controls.Add(this.dtpCost);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.numAmount);
            this.panel8.ClientArea.Controls.Add(this.lblAmount);
            this.panel8.ClientArea.Controls.Add(this.lblIncome);
            this.panel8.ClientArea.Controls.Add(this.lblDescription);
            this.panel8.ClientArea.Controls.Add(this.txtDescription);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 112);
            this.panel8.TabIndex = 1;
            // 
            // dtpCost
            // 
            this.dtpCost.AutoSize = false;
            this.dtpCost.DateButtons.Add(dateButton1);
            this.dtpCost.Location = new System.Drawing.Point(128, 32);
            this.dtpCost.Name = "dtpCost";
            this.dtpCost.NonAutoSizeHeight = 21;
            this.dtpCost.NullDateLabel = "if different";
            this.dtpCost.Size = new System.Drawing.Size(200, 23);
            this.dtpCost.TabIndex = 2;
            this.dtpCost.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 644;
            this.ultraLabel1.Text = "Date:";
            // 
            // numAmount
            // 
            this.numAmount.Location = new System.Drawing.Point(128, 80);
            this.numAmount.Name = "numAmount";
            this.numAmount.Size = new System.Drawing.Size(200, 23);
            this.numAmount.TabIndex = 4;
            this.numAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numAmount.Validating += new System.ComponentModel.CancelEventHandler(this.numAmount_Validating);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(8, 80);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(112, 23);
            this.lblAmount.StyleSetName = "MandatoryLabel";
            this.lblAmount.TabIndex = 643;
            this.lblAmount.Text = "Amount:";
            // 
            // lblIncome
            // 
            this.lblIncome.Location = new System.Drawing.Point(8, 8);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new System.Drawing.Size(112, 23);
            this.lblIncome.StyleSetName = "MandatoryLabel";
            this.lblIncome.TabIndex = 642;
            this.lblIncome.Text = "Type:";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(8, 56);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(112, 23);
            this.lblDescription.StyleSetName = "MandatoryLabel";
            this.lblDescription.TabIndex = 641;
            this.lblDescription.Text = "Description:";
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(128, 56);
            this.txtDescription.MaxLength = 150;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 23);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Misc income/cost details";
            // 
            // radIncome
            // 
            this.radIncome.Location = new System.Drawing.Point(128, 8);
            this.radIncome.Name = "radIncome";
            this.radIncome.Size = new System.Drawing.Size(200, 23);
            this.radIncome.TabIndex = 1;
            this.radIncome.TextFalse = "Cost";
            this.radIncome.TextTrue = "Income";
            this.radIncome.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radIncome.Validating += new System.ComponentModel.CancelEventHandler(this.radIncome_Validating);
            // 
            // frmAddMiscCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddMiscCost";
            this.Text = "Add Miscellaneous Income/Cost";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radIncome)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblAmount;
        private Infragistics.Win.Misc.UltraLabel lblIncome;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAmount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.Editors.DateEditor dtpCost;
        private ValraLin.Controls.Editors.YesNoRadio radIncome;
    }
}
