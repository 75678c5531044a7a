/*
 * Edits one breed society's registry credential in a modal dialog. The constructor loads the
 * stored credential for the society number, or builds a new one stamped with that number, and
 * copies its fields into the controls. Save writes the controls back into that same object,
 * persists it and refreshes the global scheme manager. The logout button deletes it instead and
 * closes with Abort. The member ID, password and email checks run in two places: per text box from
 * its Validating event, and together from the Validation override.
 */
using System;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.Abri;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Net;
using ValraLin.Validation;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
    /// <summary>
    /// Settings dialog for one breed society's registry login. It edits a single credential, loaded
    /// from storage or created new for the society.
    /// </summary>
    public class frmAbriLogin : EditForm
    {
        #region Members

        /// <summary>
        /// Set once in the constructor and shared by Save and the logout handler. Save changes this
        /// object in place, so a later save or logout acts on the same instance.
        /// </summary>
        private readonly AbriCredential creds;

        #endregion

        #region Contructors

        /// <summary>
        /// InitializeComponent must run first, because every later line writes into controls it
        /// creates. The society number drives the organisation lookup, the credential load, the
        /// banner, the header title and the registration-type lists. A null from Load means nothing
        /// is stored, so the new credential has only Society set and the rest of its fields at
        /// their defaults.
        /// </summary>
        public frmAbriLogin( int society )
        {
            InitializeComponent();
            SetHeader( "Settings" );
            var organisation = AbriOrganisation.GetOrganisation( society );
            var c = AbriCredentialFactory.Load( society );
            
            if( c == null ) {
                c = new AbriCredential();
                c.Society = society;
            }

            creds = c;
            picLogo.Image = BreedSocietyLogo.GetBanner( society );
            btnLogout.LoadImages( Common.Images.Size24x24.Normal.UserLogout, Common.Images.Size24x24.Hot.UserLogout );
            hdrSociety.Title = Enums.BreedSociety.ToFullName( society );
            // These overwrite the designer's placeholder label text with the organisation's own
            // breed names plus " Default".
            lblPureDefault.Text = organisation.PureBreed + " Default";
            lblCrossDefault.Text = organisation.CrossBreed + " Default";
            // Hiding the panel does not stop Save from writing the cross default from its
            // dropdown.
            pnlCrossBreed.Visible = organisation.AllowCrosses;
            ddPureDefault.Populate( Enums.BreedSocietyRegistrationType.ValuePairs( Enums.BreedSociety.GetRegistrationTypes(society, true, true).ToArray() ) );
            // Both dropdowns list the same registration types. Only their labels differ by breed.
            ddCrossDefault.Populate( Enums.BreedSocietyRegistrationType.ValuePairs( Enums.BreedSociety.GetRegistrationTypes( society, true, true ).ToArray() ) );
            txtUsername.Text = creds.Username;
            // The stored password is encrypted, so it is decrypted for display. An empty value is
            // left as is, because a new credential has nothing to decrypt.
            txtPassword.Text = creds.Password.Empty() ? string.Empty : new AES().DecryptString( creds.Password );
            txtEmail.Text = creds.Email;
            // Populate has already filled both lists, so these stored values are assigned against
            // the listed registration types.
            ddPureDefault.Value = creds.PureDefault;
            ddCrossDefault.Value = creds.CrossDefault;
            // This replaces the designer's default of checked, so a loaded inactive credential
            // shows unchecked.
            chkActive.Checked = creds.Active;
            ActiveControl = txtUsername;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Calls the same three methods the Validating handlers use, so a save and a focus change
        /// apply identical rules. The result comes from CheckAllValidation over the errors those
        /// methods add.
        /// </summary>
        protected override bool Validation()
        {
            // Per-field Validating handlers may have left errors behind. Clearing everything first
            // means only the current state is reported.
            ClearAllErrors();
            Username_Validation();
            Password_Validation();
            Email_Validation();
            return CheckAllValidation();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The username and password are set together through SetCredentials rather than as
        /// separate properties. The scheme manager is refreshed only after Update returns.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving";
            // The password goes in as typed. It is only decrypted on the way into the form.
            creds.SetCredentials( txtUsername.Text, txtPassword.Text );
            creds.Email = txtEmail.Text;
            creds.PureDefault = ddPureDefault.Value;
            creds.CrossDefault = ddCrossDefault.Value;
            creds.Active = chkActive.Checked;
            creds.Update();
            Data.Globals.SchemeManager.Refresh();
        }

        /// <summary>
        /// base.OnLoad runs before the caption is set.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            // The caption copies the society name that the constructor put in the header.
            Text = hdrSociety.Title;
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs no validation and writes none of the edited fields. Anything typed since opening is
        /// discarded.
        /// </summary>
        private void btnLogout_Click( object sender, EventArgs e )
        {
            Status = "Logging Out";

            // Only a credential that is not fresh gets deleted. Either way the scheme manager is
            // refreshed and the dialog closes.
            if( !creds.IsFresh ) {
                creds.DeleteAndUpdate();
            }

            Data.Globals.SchemeManager.Refresh();
            // Abort closes the dialog and lets the caller tell a logout apart from a save or a
            // cancel.
            DialogResult = System.Windows.Forms.DialogResult.Abort;
        }

        private void txtUsername_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Username_Validation();
        }

        private void txtPassword_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Password_Validation();
        }

        private void txtEmail_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Email_Validation();
        }

        /// <summary>
        /// ClearError removes only this text box's earlier error, so validating the same field
        /// again does not stack a second message. The error is tied to both the text box and its
        /// label.
        /// </summary>
        private void Username_Validation()
        {
            ClearError( -1, txtUsername );

            // The fields are required only while Active is checked, so an inactive credential can
            // be saved blank.
            if( chkActive.Checked && txtUsername.Empty() ) {
                AddError(  -1, ValidationMessage.MissingEnter( "Member ID", 0 ), txtUsername, lblUsername );
            }
        }

        private void Password_Validation()
        {
            ClearError( -1, txtPassword );

            if( chkActive.Checked && txtPassword.Empty() ) {
                AddError( -1, ValidationMessage.MissingEnter( "Password", 0), txtPassword, lblPassword );
            }
        }

        /// <summary>
        /// The second check also runs only while Active is checked, so an inactive credential can
        /// hold a malformed address.
        /// </summary>
        private void Email_Validation()
        {
            ClearError( -1, txtEmail );

            // An empty address gets the missing-field message. The format check runs only on a
            // non-empty value, so the two messages never both appear.
            if( chkActive.Checked && txtEmail.Empty() ) {
                AddError( -1, ValidationMessage.MissingEnter( "Email", 0), txtEmail, lblEmail );
            } else if( chkActive.Checked && !Email.IsEmail(txtEmail.Text) ) {
                AddError( -1, new ValidationItem( "Please enter a valid email address", 1), txtEmail, lblEmail );
            }
        }

        /// <summary>
        /// KeyUp handler shared by the three text boxes, both dropdowns and the Active checkbox. It
        /// forwards the key to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            NavigateControl( sender, e );
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private Infragistics.Win.Misc.UltraLabel lblUsername;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsername;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private DialogSectionHeader hdrSociety;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraLabel lblEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.Misc.UltraLabel lblActive;
        private Infragistics.Win.Misc.UltraLabel lblPureDefault;
        private IntDropDown ddPureDefault;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel pnlCrossBreed;
        private IntDropDown ddCrossDefault;
        private Infragistics.Win.Misc.UltraLabel lblCrossDefault;
        protected ImageButton btnLogout;
        /// <summary>
        /// The fields panel, the cross-breed panel and the Active panel dock to the top of
        /// ultraPanel1 beneath the logo header, at y = 120, 248 and 272. The logout button goes
        /// into the base form's pnlButtons. Only the three text boxes get Validating handlers.
        /// Their MaxLength values cap the member ID at 7 characters, the password at 30 and the
        /// email at 255.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ddPureDefault = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblUsername = new Infragistics.Win.Misc.UltraLabel();
            this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPureDefault = new Infragistics.Win.Misc.UltraLabel();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblActive = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCrossBreed = new Infragistics.Win.Misc.UltraPanel();
            this.ddCrossDefault = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCrossDefault = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.hdrSociety = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnLogout = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPureDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.pnlCrossBreed.ClientArea.SuspendLayout();
            this.pnlCrossBreed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCrossDefault)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add( this.btnLogout );
            this.pnlButtons.Location = new System.Drawing.Point( 0, 367 );
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add( this.ddPureDefault );
            this.panel8.ClientArea.Controls.Add( this.lblEmail );
            this.panel8.ClientArea.Controls.Add( this.txtEmail );
            this.panel8.ClientArea.Controls.Add( this.hdrPedigree );
            this.panel8.ClientArea.Controls.Add( this.lblPassword );
            this.panel8.ClientArea.Controls.Add( this.txtPassword );
            this.panel8.ClientArea.Controls.Add( this.lblUsername );
            this.panel8.ClientArea.Controls.Add( this.txtUsername );
            this.panel8.ClientArea.Controls.Add( this.lblPureDefault );
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point( 0, 120 );
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size( 366, 128 );
            this.panel8.TabIndex = 1;
            // 
            // ddPureDefault
            // 
            this.ddPureDefault.AutoSize = false;
            this.ddPureDefault.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddPureDefault.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPureDefault.Location = new System.Drawing.Point( 120, 104 );
            this.ddPureDefault.Name = "ddPureDefault";
            this.ddPureDefault.Size = new System.Drawing.Size( 200, 23 );
            this.ddPureDefault.TabIndex = 4;
            this.ddPureDefault.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point( 8, 80 );
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size( 104, 23 );
            this.lblEmail.StyleSetName = "OptionalLabel";
            this.lblEmail.TabIndex = 685;
            this.lblEmail.Text = "Email:";
            // 
            // txtEmail
            // 
            this.txtEmail.AutoSize = false;
            this.txtEmail.Location = new System.Drawing.Point( 120, 80 );
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size( 200, 23 );
            this.txtEmail.TabIndex = 3;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point( 0, 0 );
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size( 366, 24 );
            this.hdrPedigree.TabIndex = 683;
            this.hdrPedigree.Title = "Credentials && Setup";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point( 8, 56 );
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size( 104, 23 );
            this.lblPassword.StyleSetName = "OptionalLabel";
            this.lblPassword.TabIndex = 643;
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.AutoSize = false;
            this.txtPassword.Location = new System.Drawing.Point( 120, 56 );
            this.txtPassword.MaxLength = 30;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '•';
            this.txtPassword.Size = new System.Drawing.Size( 200, 23 );
            this.txtPassword.TabIndex = 2;
            this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtPassword_Validating);
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point( 8, 32 );
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size( 104, 23 );
            this.lblUsername.StyleSetName = "OptionalLabel";
            this.lblUsername.TabIndex = 641;
            this.lblUsername.Text = "Member ID:";
            // 
            // txtUsername
            // 
            this.txtUsername.AutoSize = false;
            this.txtUsername.Location = new System.Drawing.Point( 120, 32 );
            this.txtUsername.MaxLength = 7;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size( 200, 23 );
            this.txtUsername.TabIndex = 1;
            this.txtUsername.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtUsername.Validating += new System.ComponentModel.CancelEventHandler(this.txtUsername_Validating);
            // 
            // lblPureDefault
            // 
            this.lblPureDefault.Location = new System.Drawing.Point( 8, 104 );
            this.lblPureDefault.Name = "lblPureDefault";
            this.lblPureDefault.Size = new System.Drawing.Size( 104, 23 );
            this.lblPureDefault.StyleSetName = "OptionalLabel";
            this.lblPureDefault.TabIndex = 641;
            this.lblPureDefault.Text = "AA Default:";
            // 
            // chkActive
            // 
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point( 120, 0 );
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size( 16, 23 );
            this.chkActive.TabIndex = 1;
            this.chkActive.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblActive
            // 
            this.lblActive.Location = new System.Drawing.Point( 0, 0 );
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new System.Drawing.Size( 112, 23 );
            this.lblActive.StyleSetName = "OptionalLabel";
            this.lblActive.TabIndex = 688;
            this.lblActive.Text = "Active:";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add( this.ultraPanel3 );
            this.ultraPanel1.ClientArea.Controls.Add( this.pnlCrossBreed );
            this.ultraPanel1.ClientArea.Controls.Add( this.panel8 );
            this.ultraPanel1.ClientArea.Controls.Add( this.ultraPanel2 );
            this.ultraPanel1.Location = new System.Drawing.Point( 0, 48 );
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size( 366, 320 );
            this.ultraPanel1.TabIndex = 683;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add( this.lblActive );
            this.ultraPanel3.ClientArea.Controls.Add( this.chkActive );
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point( 0, 272 );
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size( 366, 24 );
            this.ultraPanel3.TabIndex = 3;
            // 
            // pnlCrossBreed.ClientArea
            // 
            this.pnlCrossBreed.ClientArea.Controls.Add( this.ddCrossDefault );
            this.pnlCrossBreed.ClientArea.Controls.Add( this.lblCrossDefault );
            this.pnlCrossBreed.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCrossBreed.Location = new System.Drawing.Point( 0, 248 );
            this.pnlCrossBreed.Name = "pnlCrossBreed";
            this.pnlCrossBreed.Size = new System.Drawing.Size( 366, 24 );
            this.pnlCrossBreed.TabIndex = 2;
            // 
            // ddCrossDefault
            // 
            this.ddCrossDefault.AutoSize = false;
            this.ddCrossDefault.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddCrossDefault.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCrossDefault.Location = new System.Drawing.Point( 120, 0 );
            this.ddCrossDefault.Name = "ddCrossDefault";
            this.ddCrossDefault.Size = new System.Drawing.Size( 200, 23 );
            this.ddCrossDefault.TabIndex = 1;
            this.ddCrossDefault.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCrossDefault
            // 
            this.lblCrossDefault.Location = new System.Drawing.Point( 8, 0 );
            this.lblCrossDefault.Name = "lblCrossDefault";
            this.lblCrossDefault.Size = new System.Drawing.Size( 104, 23 );
            this.lblCrossDefault.StyleSetName = "OptionalLabel";
            this.lblCrossDefault.TabIndex = 643;
            this.lblCrossDefault.Text = "AA Default:";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add( this.hdrSociety );
            this.ultraPanel2.ClientArea.Controls.Add( this.picLogo );
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point( 0, 0 );
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size( 366, 120 );
            this.ultraPanel2.TabIndex = 682;
            // 
            // hdrSociety
            // 
            this.hdrSociety.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSociety.Location = new System.Drawing.Point( 0, 0 );
            this.hdrSociety.Name = "hdrSociety";
            this.hdrSociety.Size = new System.Drawing.Size( 366, 24 );
            this.hdrSociety.TabIndex = 683;
            this.hdrSociety.Title = "Aberdeen-Angus Cattle Society";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point( 15, 32 );
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size( 336, 80 );
            this.picLogo.StyleSetName = "DialogPanel";
            this.picLogo.TabIndex = 644;
            // 
            // btnLogout
            // 
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLogout.Appearance = appearance16;
            this.btnLogout.ImageSize = new System.Drawing.Size( 24, 24 );
            this.btnLogout.Location = new System.Drawing.Point( 8, 8 );
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size( 32, 32 );
            this.btnLogout.StyleSetName = "DialogHeader";
            this.btnLogout.TabIndex = 672;
            this.btnLogout.TabStop = false;
            this.btnLogout.Click += new System.EventHandler( this.btnLogout_Click );
            // 
            // frmAbriLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size( 366, 415 );
            this.Controls.Add( this.ultraPanel1 );
            this.Name = "frmAbriLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Breed Society";
            this.Controls.SetChildIndex( this.pnlButtons, 0 );
            this.Controls.SetChildIndex( this.ultraPanel1, 0 );
            this.pnlButtons.ClientArea.ResumeLayout( false );
            this.pnlButtons.ResumeLayout( false );
            this.panel8.ClientArea.ResumeLayout( false );
            this.panel8.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.ddPureDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout( false );
            this.ultraPanel1.ResumeLayout( false );
            this.ultraPanel3.ClientArea.ResumeLayout( false );
            this.ultraPanel3.ResumeLayout( false );
            this.pnlCrossBreed.ClientArea.ResumeLayout(false);
            this.pnlCrossBreed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCrossDefault)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout( false );
            this.ultraPanel2.ResumeLayout( false );
            this.ResumeLayout(false);

        }
        #endregion
    }
}
