namespace RalveLia.Cattle.WeightItems
{
    partial class frmEditWeightMulti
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
            this.lblPrice = new Infragistics.Win.Misc.UltraLabel();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.chkWeight = new RalveLia.Common.Controls.CheckboxEnabler();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.dtpWeight = new ValraLin.Controls.Editors.DateEditor();
            this.lblWeightDate = new Infragistics.Win.Misc.UltraLabel();
            this.chkWeightDate = new RalveLia.Common.Controls.CheckboxEnabler();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeightDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(392, 48);
            // 
            // lblPrice
            // 
            this.lblPrice.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblPrice.Location = new System.Drawing.Point(16, 32);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(104, 23);
            this.lblPrice.StyleSetName = "OptionalLabel";
            this.lblPrice.TabIndex = 719;
            this.lblPrice.Text = "Weight:";
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(152, 32);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 4;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkWeight
            // 
            this.chkWeight.Checked = true;
            this.chkWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeight.Location = new System.Drawing.Point(128, 32);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Sibling = this.numWeight;
            this.chkWeight.Size = new System.Drawing.Size(16, 23);
            this.chkWeight.TabIndex = 3;
            this.chkWeight.TabStop = false;
            this.chkWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(392, 415);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkWeightDate);
            this.panel4.Controls.Add(this.dtpWeight);
            this.panel4.Controls.Add(this.lblWeightDate);
            this.panel4.Controls.Add(this.lblPrice);
            this.panel4.Controls.Add(this.numWeight);
            this.panel4.Controls.Add(this.chkWeight);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(392, 72);
            this.panel4.TabIndex = 1;
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(392, 24);
            this.hdrPedigree.TabIndex = 622;
            this.hdrPedigree.Title = "Weight details";
            this.hdrPedigree.TopLine = false;
            // 
            // dtpWeight
            // 
            this.dtpWeight.AllowNull = false;
            this.dtpWeight.AutoSize = false;
            this.dtpWeight.DateButtons.Add(dateButton1);
            this.dtpWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpWeight.Location = new System.Drawing.Point(152, 8);
            this.dtpWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpWeight.Name = "dtpWeight";
            this.dtpWeight.NonAutoSizeHeight = 23;
            this.dtpWeight.Size = new System.Drawing.Size(200, 23);
            this.dtpWeight.TabIndex = 2;
            this.dtpWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblWeightDate
            // 
            this.lblWeightDate.Location = new System.Drawing.Point(16, 8);
            this.lblWeightDate.Name = "lblWeightDate";
            this.lblWeightDate.Size = new System.Drawing.Size(104, 23);
            this.lblWeightDate.StyleSetName = "MandatoryLabel";
            this.lblWeightDate.TabIndex = 721;
            this.lblWeightDate.Text = "Weight Date:";
            // 
            // chkWeightDate
            // 
            this.chkWeightDate.Checked = true;
            this.chkWeightDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeightDate.Location = new System.Drawing.Point(128, 8);
            this.chkWeightDate.Name = "chkWeightDate";
            this.chkWeightDate.Sibling = this.dtpWeight;
            this.chkWeightDate.Size = new System.Drawing.Size(16, 23);
            this.chkWeightDate.TabIndex = 1;
            this.chkWeightDate.TabStop = false;
            this.chkWeightDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmEditWeightMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 510);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditWeightEventMulti";
            this.Text = "Edit Multiple Weights";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeightDate)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel panel4;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private RalveLia.Common.Controls.CheckboxEnabler chkWeight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel lblPrice;
        private RalveLia.Common.Controls.CheckboxEnabler chkWeightDate;
        private ValraLin.Controls.Editors.DateEditor dtpWeight;
        private Infragistics.Win.Misc.UltraLabel lblWeightDate;
    }
}
