namespace RalveLia.Common.Cattle.Cts
{
    partial class frmAddCtsCredentials
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.txtUsername = new RalveLia.Common.Cattle.Cts.CtwsUsernameEditor();
            this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
            this.txtSubLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSubLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblUsername = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludeCrossCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.txtHoldingNumber ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtSubLocation ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtPassword ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddHerd ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkIncludeCrossCheck ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point( 0, 272 );
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add( this.panel2 );
            this.pnlBasicDetails.ClientArea.Controls.Add( this.dialogSectionHeader3 );
            this.pnlBasicDetails.Location = new System.Drawing.Point( -1, 47 );
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size( 368, 273 );
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 109;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add( this.ultraLabel6 );
            this.panel2.ClientArea.Controls.Add( this.chkIncludeCrossCheck );
            this.panel2.ClientArea.Controls.Add( this.ultraLabel1 );
            this.panel2.ClientArea.Controls.Add( this.txtUsername );
            this.panel2.ClientArea.Controls.Add( this.txtHoldingNumber );
            this.panel2.ClientArea.Controls.Add( this.txtSubLocation );
            this.panel2.ClientArea.Controls.Add( this.lblSubLocation );
            this.panel2.ClientArea.Controls.Add( this.lblHoldingNumber );
            this.panel2.ClientArea.Controls.Add( this.lblPassword );
            this.panel2.ClientArea.Controls.Add( this.txtPassword );
            this.panel2.ClientArea.Controls.Add( this.lblUsername );
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point( 0, 24 );
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size( 368, 136 );
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point( 128, 32 );
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size( 200, 23 );
            this.txtUsername.TabIndex = 2;
            this.txtUsername.Username = "--";
            this.txtUsername.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.txtUsername.Validating += new System.ComponentModel.CancelEventHandler( this.txtUsername_Validating );
            // 
            // txtHoldingNumber
            // 
            this.txtHoldingNumber.AllowEmptyString = true;
            this.txtHoldingNumber.AutoSize = false;
            this.txtHoldingNumber.Location = new System.Drawing.Point( 128, 8 );
            this.txtHoldingNumber.MaxLength = 11;
            this.txtHoldingNumber.Name = "txtHoldingNumber";
            this.txtHoldingNumber.Size = new System.Drawing.Size( 200, 23 );
            this.txtHoldingNumber.TabIndex = 1;
            this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler( this.txtHoldingNumber_Validating );
            // 
            // txtSubLocation
            // 
            this.txtSubLocation.AutoSize = false;
            this.txtSubLocation.Location = new System.Drawing.Point( 128, 80 );
            this.txtSubLocation.MaxLength = 2;
            this.txtSubLocation.Name = "txtSubLocation";
            this.txtSubLocation.Size = new System.Drawing.Size( 200, 23 );
            this.txtSubLocation.TabIndex = 4;
            this.txtSubLocation.Tag = "";
            this.txtSubLocation.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.txtSubLocation.Validating += new System.ComponentModel.CancelEventHandler( this.txtSubLocation_Validating );
            // 
            // lblSubLocation
            // 
            this.lblSubLocation.Location = new System.Drawing.Point( 0, 80 );
            this.lblSubLocation.Name = "lblSubLocation";
            this.lblSubLocation.Size = new System.Drawing.Size( 120, 23 );
            this.lblSubLocation.StyleSetName = "OptionalLabel";
            this.lblSubLocation.TabIndex = 591;
            this.lblSubLocation.Text = "Sub Location:";
            // 
            // lblHoldingNumber
            // 
            this.lblHoldingNumber.Location = new System.Drawing.Point( 0, 8 );
            this.lblHoldingNumber.Name = "lblHoldingNumber";
            this.lblHoldingNumber.Size = new System.Drawing.Size( 120, 23 );
            this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
            this.lblHoldingNumber.TabIndex = 590;
            this.lblHoldingNumber.Text = "Holding Number:";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point( 16, 55 );
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size( 104, 23 );
            this.lblPassword.StyleSetName = "MandatoryLabel";
            this.lblPassword.TabIndex = 589;
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.AutoSize = false;
            this.txtPassword.Location = new System.Drawing.Point( 128, 56 );
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size( 200, 23 );
            this.txtPassword.TabIndex = 3;
            this.txtPassword.Tag = "";
            this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            this.txtPassword.Validating += new System.ComponentModel.CancelEventHandler( this.txtPassword_Validating );
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point( 16, 32 );
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size( 104, 23 );
            this.lblUsername.StyleSetName = "MandatoryLabel";
            this.lblUsername.TabIndex = 587;
            this.lblUsername.Text = "User ID:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point( 0, 0 );
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size( 368, 24 );
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Enter credentials";
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point( 128, 24 );
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size( 200, 23 );
            this.ddHerd.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point( 0, 104 );
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size( 120, 23 );
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 592;
            this.ultraLabel1.Text = "Cross Check:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point( 152, 104 );
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size( 176, 23 );
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 653;
            this.ultraLabel6.Text = "(Include in cross check)";
            // 
            // chkIncludeCrossCheck
            // 
            this.chkIncludeCrossCheck.Checked = true;
            this.chkIncludeCrossCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeCrossCheck.Location = new System.Drawing.Point( 128, 104 );
            this.chkIncludeCrossCheck.Name = "chkIncludeCrossCheck";
            this.chkIncludeCrossCheck.Size = new System.Drawing.Size( 16, 23 );
            this.chkIncludeCrossCheck.TabIndex = 5;
            this.chkIncludeCrossCheck.KeyUp += new System.Windows.Forms.KeyEventHandler( this.OnNavigateControl );
            // 
            // frmAddCtsCredentials
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size( 366, 368 );
            this.Controls.Add( this.pnlBasicDetails );
            this.Name = "frmAddCtsCredentials";
            this.Text = "Add CTWS Credentials";
            this.Controls.SetChildIndex( this.pnlButtons, 0 );
            this.Controls.SetChildIndex( this.pnlBasicDetails, 0 );
            this.pnlButtons.ClientArea.ResumeLayout( false );
            this.pnlButtons.ResumeLayout( false );
            this.pnlBasicDetails.ClientArea.ResumeLayout( false );
            this.pnlBasicDetails.ResumeLayout( false );
            this.panel2.ClientArea.ResumeLayout( false );
            this.panel2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.txtHoldingNumber ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtSubLocation ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtPassword ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ddHerd ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkIncludeCrossCheck ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Infragistics.Win.Misc.UltraLabel lblUsername;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel lblPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubLocation;
        private Infragistics.Win.Misc.UltraLabel lblSubLocation;
        private Infragistics.Win.Misc.UltraLabel lblHoldingNumber;
        private ValraLin.Controls.Editors.HoldingEditor txtHoldingNumber;
        private CtwsUsernameEditor txtUsername;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeCrossCheck;
    }
}
