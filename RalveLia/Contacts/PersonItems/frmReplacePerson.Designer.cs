namespace RalveLia.Contacts.PersonItems {
    partial class frmReplacePerson {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private global::Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private global::Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel lblPerson;
        private global::Infragistics.Win.Misc.UltraLabel lblOriginal;
        private global::ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.NumberEditors.NumberEditor numOriginal;
        private PersonDropDown ddPerson;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.numOriginal = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblPerson = new Infragistics.Win.Misc.UltraLabel();
            this.lblOriginal = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ddPerson = new PersonDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOriginal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 399);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 352);
            this.ultraPanel1.TabIndex = 677;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ddPerson);
            this.ultraPanel3.ClientArea.Controls.Add(this.numOriginal);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblPerson);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblOriginal);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(368, 160);
            this.ultraPanel3.StyleSetName = "DialogPanel";
            this.ultraPanel3.TabIndex = 1;
            // 
            // numOriginal
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numOriginal.Appearance = appearance1;
            this.numOriginal.AutoSize = false;
            this.numOriginal.Location = new System.Drawing.Point(128, 8);
            this.numOriginal.Name = "numOriginal";
            this.numOriginal.Size = new System.Drawing.Size(200, 23);
            this.numOriginal.TabIndex = 1;
            this.numOriginal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblPerson
            // 
            this.lblPerson.Location = new System.Drawing.Point(16, 32);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(100, 23);
            this.lblPerson.StyleSetName = "OptionalLabel";
            this.lblPerson.TabIndex = 592;
            this.lblPerson.Text = "New Contact:";
            // 
            // lblOriginal
            // 
            this.lblOriginal.Location = new System.Drawing.Point(16, 8);
            this.lblOriginal.Name = "lblOriginal";
            this.lblOriginal.Size = new System.Drawing.Size(104, 23);
            this.lblOriginal.StyleSetName = "MandatoryLabel";
            this.lblOriginal.TabIndex = 643;
            this.lblOriginal.Text = "Original ID:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 641;
            this.dialogSectionHeader6.Title = "Replacement Options";
            // 
            // ddPerson
            // 
            this.ddPerson.Location = new System.Drawing.Point(128, 32);
            this.ddPerson.Name = "ddPerson";
            this.ddPerson.PersonFilter = PersonDropDown.PersonFilterEnum.Haulier;
            this.ddPerson.Size = new System.Drawing.Size(232, 23);
            this.ddPerson.TabIndex = 2;
            this.ddPerson.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddPerson.Validating += new System.ComponentModel.CancelEventHandler(this.ddPerson_Validating);
            // 
            // frmReplacePerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 447);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmReplacePerson";
            this.Text = "Replace Contact";
            this.Theme = ValraLin.Data.Enums.Theme.Contacts;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numOriginal)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
