namespace RalveLia.Contacts.ComplaintItems
{
    partial class frmAddComplaint
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
                
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlComplaint = new System.Windows.Forms.Panel();
            this.txtActionsTaken = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.txtNatureOfComplaint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.txtComplainant = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblComplainant = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtActionsTaken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNatureOfComplaint)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplainant)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point( 0, 461 );
            // 
            // pnlComplaint
            // 
            this.pnlComplaint.Controls.Add( this.txtActionsTaken );
            this.pnlComplaint.Controls.Add( this.dialogSectionHeader2 );
            this.pnlComplaint.Controls.Add( this.txtNatureOfComplaint );
            this.pnlComplaint.Controls.Add( this.dialogSectionHeader1 );
            this.pnlComplaint.Controls.Add( this.panel8 );
            this.pnlComplaint.Controls.Add( this.dialogSectionHeader13 );
            this.pnlComplaint.Location = new System.Drawing.Point( 0, 48 );
            this.pnlComplaint.Name = "pnlComplaint";
            this.pnlComplaint.Size = new System.Drawing.Size( 368, 416 );
            this.pnlComplaint.TabIndex = 151;
            this.pnlComplaint.Tag = "1";
            // 
            // txtActionsTaken
            // 
            this.txtActionsTaken.AcceptsReturn = true;
            this.txtActionsTaken.AutoSize = false;
            this.txtActionsTaken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActionsTaken.Location = new System.Drawing.Point( 0, 264 );
            this.txtActionsTaken.Multiline = true;
            this.txtActionsTaken.Name = "txtActionsTaken";
            this.txtActionsTaken.Size = new System.Drawing.Size( 368, 152 );
            this.txtActionsTaken.StyleSetName = "Borderless";
            this.txtActionsTaken.TabIndex = 3;
            this.txtActionsTaken.Validating += new System.ComponentModel.CancelEventHandler( this.txtActionsTaken_Validating );
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point( 0, 240 );
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size( 368, 24 );
            this.dialogSectionHeader2.TabIndex = 651;
            this.dialogSectionHeader2.Title = "Action taken";
            // 
            // txtNatureOfComplaint
            // 
            this.txtNatureOfComplaint.AcceptsReturn = true;
            this.txtNatureOfComplaint.AutoSize = false;
            this.txtNatureOfComplaint.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNatureOfComplaint.Location = new System.Drawing.Point( 0, 112 );
            this.txtNatureOfComplaint.Multiline = true;
            this.txtNatureOfComplaint.Name = "txtNatureOfComplaint";
            this.txtNatureOfComplaint.Size = new System.Drawing.Size( 368, 128 );
            this.txtNatureOfComplaint.StyleSetName = "Borderless";
            this.txtNatureOfComplaint.TabIndex = 2;
            this.txtNatureOfComplaint.Validating += new System.ComponentModel.CancelEventHandler( this.txtNatureOfComplaint_Validating );
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point( 0, 88 );
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size( 368, 24 );
            this.dialogSectionHeader1.TabIndex = 650;
            this.dialogSectionHeader1.Title = "Nature of complaint";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add( this.dtpDate );
            this.panel8.ClientArea.Controls.Add( this.lblDate );
            this.panel8.ClientArea.Controls.Add( this.txtComplainant );
            this.panel8.ClientArea.Controls.Add( this.lblComplainant );
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point( 0, 24 );
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size( 368, 64 );
            this.panel8.TabIndex = 1;
            // 
            // dtpDate
            // 
            this.dtpDate.DateButtons.Add( dateButton1 );
            this.dtpDate.AllowNull = false;
            this.dtpDate.AutoSize = false;
            this.dtpDate.Location = new System.Drawing.Point( 128, 8 );
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NonAutoSizeHeight = 21;
            this.dtpDate.NullDateLabel = "";
            this.dtpDate.Size = new System.Drawing.Size( 200, 23 );
            this.dtpDate.TabIndex = 1;
            this.dtpDate.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.dtpDate.Validating += new System.ComponentModel.CancelEventHandler( this.dtpDate_Validating );
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point( 0, 8 );
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size( 116, 23 );
            this.lblDate.StyleSetName = "MandatoryLabel";
            this.lblDate.TabIndex = 586;
            this.lblDate.Text = "Complaint Date:";
            // 
            // txtComplainant
            // 
            this.txtComplainant.AutoSize = false;
            this.txtComplainant.Location = new System.Drawing.Point( 128, 32 );
            this.txtComplainant.MaxLength = 255;
            this.txtComplainant.Name = "txtComplainant";
            this.txtComplainant.Size = new System.Drawing.Size( 200, 23 );
            this.txtComplainant.TabIndex = 2;
            this.txtComplainant.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.txtComplainant.Validating += new System.ComponentModel.CancelEventHandler( this.txtComplainant_Validating );
            // 
            // lblComplainant
            // 
            this.lblComplainant.Location = new System.Drawing.Point( 8, 32 );
            this.lblComplainant.Name = "lblComplainant";
            this.lblComplainant.Size = new System.Drawing.Size( 112, 23 );
            this.lblComplainant.StyleSetName = "MandatoryLabel";
            this.lblComplainant.TabIndex = 595;
            this.lblComplainant.Text = "Received From:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point( 0, 0 );
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size( 368, 24 );
            this.dialogSectionHeader13.TabIndex = 649;
            this.dialogSectionHeader13.Title = "Enter complaint details";
            // 
            // frmAddComplaint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 366, 509 );
            this.Controls.Add( this.pnlComplaint );
            this.Name = "frmAddComplaint";
            this.Text = "Add Complaint";
            this.Controls.SetChildIndex( this.pnlButtons, 0 );
            this.Controls.SetChildIndex( this.pnlComplaint, 0 );
            this.pnlButtons.ClientArea.ResumeLayout( false );
            this.pnlButtons.ResumeLayout( false );
            this.pnlComplaint.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.txtActionsTaken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNatureOfComplaint)).EndInit();
            this.panel8.ClientArea.ResumeLayout( false );
            this.panel8.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplainant)).EndInit();
            this.ResumeLayout( false );

        }
        #endregion

        private System.Windows.Forms.Panel pnlComplaint;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNatureOfComplaint;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtActionsTaken;
        private ValraLin.Controls.Editors.DateEditor dtpDate;
        private Infragistics.Win.Misc.UltraLabel lblComplainant;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtComplainant;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraPanel panel8;
    }
}
