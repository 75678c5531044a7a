namespace RalveLia.Contacts.TrainingItems
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using ValraLin.Controls;
    using ValraLin.Controls.Editors;

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinSchedule.CalendarCombo;

    /// <summary>
    /// Training IU dialog Designer
    /// </summary>
    public partial class frmEditTraining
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            DateButton dateButton12                    = new DateButton();
            this.pnlComplaint                          = new System.Windows.Forms.Panel();
            this.txtDescription                        = new UltraTextEditor();
            this.dialogSectionHeader1                  = new DialogSectionHeader();
            this.panel8                                = new UltraPanel();
            this.dtpDate                               = new DateEditor();
            this.ultraLabel1                           = new UltraLabel();
            this.lblTrainer                            = new UltraLabel();
            this.txtTrainee                            = new UltraTextEditor();
            this.txtTrainer                            = new UltraTextEditor();
            this.lblTrainee                            = new UltraLabel();
            this.dialogSectionHeader13                 = new DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            ((ISupportInitialize)(this.txtDescription)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.dtpDate)).BeginInit();
            ((ISupportInitialize)(this.txtTrainee)).BeginInit();
            ((ISupportInitialize)(this.txtTrainer)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 414);
            // 
            // pnlComplaint
            // 
            this.pnlComplaint.Controls.Add(this.txtDescription);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader1);
            this.pnlComplaint.Controls.Add(this.panel8);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader13);
            this.pnlComplaint.Location                 = new System.Drawing.Point(-1, 47);
            this.pnlComplaint.Name                     = "pnlComplaint";
            this.pnlComplaint.Size                     = new System.Drawing.Size(368, 416);
            this.pnlComplaint.TabIndex                 = 1;
            this.pnlComplaint.Tag                      = "1";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn          = true;
            this.txtDescription.AcceptsTab             = true;
            this.txtDescription.Dock                   = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location               = new System.Drawing.Point(0, 136);
            this.txtDescription.Multiline              = true;
            this.txtDescription.Name                   = "txtDescription";
            this.txtDescription.Size                   = new System.Drawing.Size(368, 280);
            this.txtDescription.StyleSetName           = "Borderless";
            this.txtDescription.TabIndex               = 2;
            this.txtDescription.Validating             += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock             = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location         = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name             = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size             = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex         = 652;
            this.dialogSectionHeader1.Title            = "Description";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.dtpDate);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.lblTrainer);
            this.panel8.ClientArea.Controls.Add(this.txtTrainee);
            this.panel8.ClientArea.Controls.Add(this.txtTrainer);
            this.panel8.ClientArea.Controls.Add(this.lblTrainee);
            this.panel8.Dock                           = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location                       = new System.Drawing.Point(0, 24);
            this.panel8.Name                           = "panel8";
            this.panel8.Size                           = new System.Drawing.Size(368, 88);
            this.panel8.TabIndex                       = 1;
            // 
            // dtpDate
            // 
            this.dtpDate.AllowNull                     = false;
            this.dtpDate.AutoSize                      = false;
            this.dtpDate.DateButtons.Add(dateButton12);
            this.dtpDate.Location                      = new System.Drawing.Point(128, 8);
            this.dtpDate.Name                          = "dtpDate";
            this.dtpDate.NonAutoSizeHeight             = 21;
            this.dtpDate.NullDateLabel                 = "";
            this.dtpDate.Size                          = new System.Drawing.Size(200, 23);
            this.dtpDate.TabIndex                      = 1;
            this.dtpDate.KeyUp                         += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location                  = new System.Drawing.Point(16, 8);
            this.ultraLabel1.Name                      = "ultraLabel1";
            this.ultraLabel1.Size                      = new System.Drawing.Size(100, 23);
            this.ultraLabel1.StyleSetName              = "MandatoryLabel";
            this.ultraLabel1.TabIndex                  = 586;
            this.ultraLabel1.Text                      = "Date:";
            // 
            // lblTrainer
            // 
            this.lblTrainer.Location                   = new System.Drawing.Point(16, 56);
            this.lblTrainer.Name                       = "lblTrainer";
            this.lblTrainer.Size                       = new System.Drawing.Size(100, 23);
            this.lblTrainer.StyleSetName               = "MandatoryLabel";
            this.lblTrainer.TabIndex                   = 597;
            this.lblTrainer.Text                       = "Trainer:";
            // 
            // txtTrainee
            // 
            this.txtTrainee.AutoSize                   = false;
            this.txtTrainee.Location                   = new System.Drawing.Point(128, 32);
            this.txtTrainee.MaxLength                  = 40;
            this.txtTrainee.Name                       = "txtTrainee";
            this.txtTrainee.Size                       = new System.Drawing.Size(200, 23);
            this.txtTrainee.TabIndex                   = 2;
            this.txtTrainee.KeyUp                      += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtTrainee.Validating                 += new System.ComponentModel.CancelEventHandler(this.txtTrainee_Validating);
            // 
            // txtTrainer
            // 
            this.txtTrainer.AutoSize                   = false;
            this.txtTrainer.Location                   = new System.Drawing.Point(128, 56);
            this.txtTrainer.MaxLength                  = 40;
            this.txtTrainer.Name                       = "txtTrainer";
            this.txtTrainer.Size                       = new System.Drawing.Size(200, 23);
            this.txtTrainer.TabIndex                   = 3;
            this.txtTrainer.KeyUp                      += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtTrainer.Validating                 += new System.ComponentModel.CancelEventHandler(this.txtTrainer_Validating);
            // 
            // lblTrainee
            // 
            this.lblTrainee.Location                   = new System.Drawing.Point(16, 32);
            this.lblTrainee.Name                       = "lblTrainee";
            this.lblTrainee.Size                       = new System.Drawing.Size(100, 23);
            this.lblTrainee.StyleSetName               = "MandatoryLabel";
            this.lblTrainee.TabIndex                   = 595;
            this.lblTrainee.Text                       = "Trainee:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock            = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location        = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name            = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size            = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex        = 651;
            this.dialogSectionHeader13.Title           = "Enter training details";
            // 
            // frmEditTraining
            // 
            this.AutoScaleDimensions                   = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode                         = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize                            = new System.Drawing.Size(366, 510);
            this.Controls.Add(this.pnlComplaint);
            this.Name                                  = "frmEditTraining";
            this.Text                                  = "Add Training";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComplaint, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlComplaint.ResumeLayout(false);
            this.pnlComplaint.PerformLayout();
            ((ISupportInitialize)(this.txtDescription)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.dtpDate)).EndInit();
            ((ISupportInitialize)(this.txtTrainee)).EndInit();
            ((ISupportInitialize)(this.txtTrainer)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlComplaint;
        private UltraTextEditor txtDescription;
        private UltraLabel lblTrainee;
        private UltraTextEditor txtTrainee;
        private UltraLabel ultraLabel1;
        private UltraLabel lblTrainer;
        private UltraTextEditor txtTrainer;
        private UltraPanel panel8;
        private DialogSectionHeader dialogSectionHeader13;
        private DialogSectionHeader dialogSectionHeader1;
        private DateEditor dtpDate;
    }
}
