namespace RalveLia.Sheep.WeightItems
{
    partial class frmEditWeightAnon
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.pnlEdit = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblQty = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.numTotalWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numMinimumWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.lblAverageWeight = new ValraLin.Controls.Labels.PaddedDataLabel();
            this.numMaximumWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblReference = new Infragistics.Win.Misc.UltraLabel();
            this.dtpSessionDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblSessionDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlEdit.ClientArea.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSessionDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlEdit);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 103;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 208);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 208);
            this.pnlNotes.TabIndex = 2;
            // 
            // pnlEdit
            // 
            this.pnlEdit.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlEdit.ClientArea.Controls.Add(this.numQty);
            this.pnlEdit.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlEdit.ClientArea.Controls.Add(this.lblQty);
            this.pnlEdit.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlEdit.ClientArea.Controls.Add(this.numTotalWeight);
            this.pnlEdit.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlEdit.ClientArea.Controls.Add(this.numMinimumWeight);
            this.pnlEdit.ClientArea.Controls.Add(this.lblAverageWeight);
            this.pnlEdit.ClientArea.Controls.Add(this.numMaximumWeight);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Location = new System.Drawing.Point(0, 80);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(368, 128);
            this.pnlEdit.StyleSetName = "DialogPanel";
            this.pnlEdit.TabIndex = 648;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(0, 96);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 593;
            this.ultraLabel5.Text = "Average Weight:";
            // 
            // numQty
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numQty.Appearance = appearance1;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(128, 0);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 3;
            this.numQty.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 593;
            this.ultraLabel3.Text = "Min Weight:";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(0, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(120, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 589;
            this.lblQty.Text = "Sheep Count:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 72);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 592;
            this.ultraLabel4.Text = "Max Weight:";
            // 
            // numTotalWeight
            // 
            this.numTotalWeight.Location = new System.Drawing.Point(128, 24);
            this.numTotalWeight.Name = "numTotalWeight";
            this.numTotalWeight.RightText = "kg";
            this.numTotalWeight.Size = new System.Drawing.Size(200, 23);
            this.numTotalWeight.TabIndex = 4;
            this.numTotalWeight.ValueChanged += new System.EventHandler(this.Amount_ValueChanged);
            this.numTotalWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 592;
            this.ultraLabel2.Text = "Total Weight:";
            // 
            // numMinimumWeight
            // 
            this.numMinimumWeight.Location = new System.Drawing.Point(128, 48);
            this.numMinimumWeight.Name = "numMinimumWeight";
            this.numMinimumWeight.RightText = "kg";
            this.numMinimumWeight.Size = new System.Drawing.Size(200, 23);
            this.numMinimumWeight.TabIndex = 5;
            this.numMinimumWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblAverageWeight
            // 
            this.lblAverageWeight.Location = new System.Drawing.Point(128, 96);
            this.lblAverageWeight.Name = "lblAverageWeight";
            this.lblAverageWeight.RightText = "kg";
            this.lblAverageWeight.Size = new System.Drawing.Size(200, 23);
            this.lblAverageWeight.TabIndex = 591;
            // 
            // numMaximumWeight
            // 
            this.numMaximumWeight.Location = new System.Drawing.Point(128, 72);
            this.numMaximumWeight.Name = "numMaximumWeight";
            this.numMaximumWeight.RightText = "kg";
            this.numMaximumWeight.Size = new System.Drawing.Size(200, 23);
            this.numMaximumWeight.TabIndex = 6;
            this.numMaximumWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.txtReference);
            this.panel8.ClientArea.Controls.Add(this.lblReference);
            this.panel8.ClientArea.Controls.Add(this.dtpSessionDate);
            this.panel8.ClientArea.Controls.Add(this.lblSessionDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 56);
            this.panel8.StyleSetName = "DialogPanel";
            this.panel8.TabIndex = 1;
            // 
            // txtReference
            // 
            this.txtReference.AutoSize = false;
            this.txtReference.Location = new System.Drawing.Point(128, 32);
            this.txtReference.MaxLength = 255;
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(200, 23);
            this.txtReference.TabIndex = 2;
            this.txtReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtReference.Validating += new System.ComponentModel.CancelEventHandler(this.txtReference_Validating);
            // 
            // lblReference
            // 
            this.lblReference.Location = new System.Drawing.Point(0, 32);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(120, 23);
            this.lblReference.StyleSetName = "MandatoryLabel";
            this.lblReference.TabIndex = 589;
            this.lblReference.Text = "Reference:";
            // 
            // dtpSessionDate
            // 
            this.dtpSessionDate.AllowNull = false;
            this.dtpSessionDate.AutoSize = false;
            this.dtpSessionDate.DateButtons.Add(dateButton1);
            this.dtpSessionDate.Location = new System.Drawing.Point(128, 8);
            this.dtpSessionDate.Name = "dtpSessionDate";
            this.dtpSessionDate.NonAutoSizeHeight = 21;
            this.dtpSessionDate.Size = new System.Drawing.Size(200, 23);
            this.dtpSessionDate.TabIndex = 1;
            this.dtpSessionDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSessionDate
            // 
            this.lblSessionDate.Location = new System.Drawing.Point(0, 8);
            this.lblSessionDate.Name = "lblSessionDate";
            this.lblSessionDate.Size = new System.Drawing.Size(120, 23);
            this.lblSessionDate.StyleSetName = "MandatoryLabel";
            this.lblSessionDate.TabIndex = 587;
            this.lblSessionDate.Text = "Weight Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Weight details";
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(364, 389);
            // 
            // frmEditWeightAnon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditWeightAnon";
            this.Text = "View/Edit Anonymous Weights";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlEdit.ClientArea.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSessionDate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraLabel lblSessionDate;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.Editors.DateEditor dtpSessionDate;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblReference;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.Labels.PaddedDataLabel lblAverageWeight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMaximumWeight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numMinimumWeight;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTotalWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlEdit;
    }
}
