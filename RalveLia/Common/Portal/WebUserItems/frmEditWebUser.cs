/*
 * Edits one web user's description and password in a dialog and sends the change to a web service.
 * The constructor fills the fields from the passed FmWebUser. Saving runs Validation and then
 * starts serviceWorker. Its DoWork builds FmUser credentials from the locally stored Credentials,
 * copies the edited fields into that same FmWebUser and calls UpdateWebUser. RunWorkerCompleted
 * closes the dialog with OK when the result reports success and otherwise shows the error.
 * Password_Validation serves both the Validating event and the save-time check, and the form
 * refuses to close while the worker runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Validation;
using ValraLin.Data.Cryptology;
using RalveLia.Data.FarmServices;
using RalveLia.Data.Membership;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Common.Portal.WebUserItems
{
	/// <summary>
	/// Form for editing a web user
	/// </summary>
    public class frmEditWebUser : EditForm
    {
		#region Setup
		/// <summary>
		/// Creates the dialog with the required items
		/// </summary>
		/// <param name="webUser">Web user person that we want to edit</param>
        public frmEditWebUser(FmWebUser webUser)
        {
            // Must run first, because every control and the worker are created here, so touching
            // txtDescription or txtPassword before it would throw a null reference.
            InitializeComponent(); 
            // Save the person
            this.WebUser = webUser;
            // Setup the header text
            this.SetHeader("Edit Web User");
            // Update the fields
            this.txtDescription.Text = webUser.Description;
            // The username is only displayed on a label and is never copied back in DoWork, so it
            // cannot be changed through this form.
            this.lblUsername.Text = webUser.Username;
            // The TextChanged handler is already wired at this point, so loading the stored
            // password also updates the strength meter before the form is shown.
            this.txtPassword.Text = webUser.Password;
            // Set the active control
            this.ActiveControl = this.txtDescription;
        }
		#endregion Setup
		#region Properties
		/// <summary>
		/// Web user being edited
		/// </summary>
		public FmWebUser WebUser { get; }
		#endregion Properties

		#region Overrides
		/// <summary>
		/// Virtual method for form validation
		/// </summary>
		/// <returns>True if pass, false otherwise</returns>
		protected override bool Validation()
        {
            // Cleare all the errors
            this.ClearAllErrors();
			// Password validation
            Password_Validation();
			// Check Every thing is ok
            return this.CheckAllValidation();
        }
        /// <summary>
        /// Save the changes
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            // If validation fails, don't allow the save
            if (Validation() == false)
                return;
            // Clear the save text
            this.SaveText = String.Empty;
            // Check if the worker is busy
            if (!this.serviceWorker.IsBusy)
            {
                // Start the worker
                this.serviceWorker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// On form closing, check if we are busy
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Call the base form closing
            base.OnFormClosing(e);
            // Check if the worker is busy
            if (this.serviceWorker.IsBusy)
            {
                // Don't close until the worker is done.
                e.Cancel = true;
            }
        }
        #endregion Overrides

        #region Background Thread
        /// <summary>
        /// Worker which saves all this to the server
        /// </summary>
        private void serviceWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Update the status
            this.Status = "Contacting Server";
            // Load the farm users credentials
            FmUser credentials = new FmUser();
            // Load the encrypted details
            using (Credentials myUser = Credentials.Load())
            {
                // Save the details for the server
                credentials.Username = myUser.Username;
                // The server receives the stored login password passed through MD5.Encrypt rather
                // than as typed, and the using block disposes the loaded Credentials once both
                // values are copied.
                credentials.Password = MD5.Encrypt(myUser.Password);
            }

            // Copy the fields into our web user
            WebUser.Password = this.txtPassword.Text;
            // These assignments change the object the caller passed in before the server call, so
            // that object holds the edited values whatever UpdateWebUser returns.
            WebUser.Description = this.txtDescription.Text;
            // Check the web service
            using (BeldaVioClient webService = new BeldaVioClient())
            {
                // Update the web user
                e.Result = webService.UpdateWebUser(credentials, WebUser);
            }
        }
        /// <summary>
        /// Back from server
        /// </summary>
        private void serviceWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If we have an error
            if (e.Error != null)
            {
                // Notify the user
                this.NotifyError(e.Error);
                // And exit
                return;
            }
            // Cast our result
            FmResult result = (FmResult)e.Result;
            // If is all correct
            if (result.Success)
            {
                // Set the dialog result
                this.DialogResult = DialogResult.OK;
            }
            // Otherwise
            else
            {
                // Report the error
                this.NotifyError(result.Error.ErrorMessage);
            }
        }
        #endregion Background Thread

        #region Password
        /// <summary>
        /// Check the password as its typed
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            // Check the password strength
            this.passwordStrength.CheckPassword(this.txtPassword.Text);
        }
		/// <summary>
		/// Validate the password
		/// </summary>
		private void txtPassword_Validating(object sender, CancelEventArgs e)
		{
			// This handler never sets e.Cancel, so focus can still leave the box; the error is
			// only shown. Validation runs the same check again on save. Each branch stops at the
			// first failure: an empty box reports missing, "abc" fails the 8-character minimum,
			// and "Pass 1234" fails on its space. Only a letters-and-digits value of 8 to 20
			// characters reaches the strength score, and a score under 3 is rejected.
			Password_Validation();
		}
		/// <summary>
		/// Validate the password
		/// </summary>
		private void Password_Validation()
		{
            // Clear the error
            this.ClearError(-1, this.txtPassword);
            // Check password is anything at all
            if (txtPassword.Empty())
            {
                // Report the missing password
                this.AddError(-1, ValidationMessage.MissingSelect("Password"), this.txtPassword, this.lblPassword);
            }
            // Check password length
            else if (this.txtPassword.TextLength < 8)
            {
                // Report the too short password
                this.AddError(-1, new ValidationItem("Password must be at least 8 characters long"), this.txtPassword, this.lblPassword);
            }
            // Check password length is not too long
            else if (this.txtPassword.TextLength > 20)
            {
                // Report the too long password
                this.AddError(-1, new ValidationItem("Password cannot be longer than 20 characters"), this.txtPassword, this.lblPassword);
            }
            // Check password content
            else if (this.txtPassword.Text.Any(item => !Char.IsLetterOrDigit(item)))
            {
                // Report the invalid characters
                this.AddError(-1, new ValidationItem("Password can only contain letters and numbers"), this.txtPassword, this.lblPassword);
            }
            // Check the password strength
            else if (this.passwordStrength.Strength(this.txtPassword.Text) < 3)
            {
                // Report the too weak password
                this.AddError(-1, new ValidationItem("Password too weak try using lowercase, uppercase and a number"), this.txtPassword, this.lblPassword);
            }
		}
        #endregion Password

        #region Events
        /// <summary>
        /// Move to a control based on the key pressed
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Navigate to the desired control on up and down
            this.NavigateControl(sender, e);
        }
        #endregion Events

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private UltraPanel ultraPanel1;
        private UltraPanel panel8;
        private UltraLabel lblPassword;
        /// <summary>
        /// MaxLength is set to 20 in InitializeComponent, matching the upper bound that
        /// Password_Validation enforces.
        /// </summary>
        private UltraTextEditor txtPassword;
        private UltraLabel ultraLabel5;
        /// <summary>
        /// Docked at the top of ultraPanel1 above panel8; it only shows the section title.
        /// </summary>
        private DialogSectionHeader hdrPedigree;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txtDescription;
        /// <summary>
        /// Its IsBusy flag prevents a second RunWorkerAsync when Save is pressed twice, and it also
        /// holds the form open in OnFormClosing until the server reply arrives.
        /// </summary>
        private BackgroundWorker serviceWorker;
        /// <summary>
        /// Display-only label filled once in the constructor.
        /// </summary>
        private UltraLabel lblUsername;
        /// <summary>
        /// Used two ways: CheckPassword refreshes the meter as the text changes, and Strength
        /// supplies the score that Password_Validation compares against 3.
        /// </summary>
        private PasswordStrength passwordStrength;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not on the finalizer
            // path, where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called so the base form releases its own controls and handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new UltraPanel();
            this.panel8 = new UltraPanel();
            this.lblPassword = new UltraLabel();
            this.txtPassword = new UltraTextEditor();
            this.ultraLabel2 = new UltraLabel();
            this.lblUsername = new UltraLabel();
            this.ultraLabel5 = new UltraLabel();
            this.txtDescription = new UltraTextEditor();
            this.hdrPedigree = new DialogSectionHeader();
            this.serviceWorker = new BackgroundWorker();
            this.passwordStrength = new PasswordStrength();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.txtPassword)).BeginInit();
            ((ISupportInitialize)(this.txtDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 287);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(366, 240);
            this.ultraPanel1.TabIndex = 679;
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.passwordStrength);
            this.panel8.ClientArea.Controls.Add(this.lblPassword);
            this.panel8.ClientArea.Controls.Add(this.txtPassword);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel8.ClientArea.Controls.Add(this.lblUsername);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel5);
            this.panel8.ClientArea.Controls.Add(this.txtDescription);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(366, 104);
            this.panel8.TabIndex = 678;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(8, 56);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(112, 23);
            this.lblPassword.StyleSetName = "MandatoryLabel";
            this.lblPassword.TabIndex = 643;
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.AutoSize = false;
            this.txtPassword.Location = new System.Drawing.Point(128, 56);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(200, 23);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.TextChanged += new EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.txtPassword.Validating += new CancelEventHandler(this.txtPassword_Validating);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 641;
            this.ultraLabel2.Text = "Description:";
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(128, 32);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(200, 23);
            this.lblUsername.StyleSetName = "DataDisplayLabel";
            this.lblUsername.TabIndex = 641;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "MandatoryLabel";
            this.ultraLabel5.TabIndex = 641;
            this.ultraLabel5.Text = "Username:";
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(128, 8);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 23);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(366, 24);
            this.hdrPedigree.TabIndex = 680;
            this.hdrPedigree.Title = "Enter your web user details";
            // 
            // serviceWorker
            // 
            this.serviceWorker.DoWork += new DoWorkEventHandler(this.serviceWorker_DoWork);
            this.serviceWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.serviceWorker_RunWorkerCompleted);
            // 
            // passwordStrength
            // 
            this.passwordStrength.Location = new System.Drawing.Point(128, 78);
            this.passwordStrength.Name = "passwordStrength";
            this.passwordStrength.Size = new System.Drawing.Size(200, 16);
            this.passwordStrength.TabIndex = 644;
            this.passwordStrength.TabStop = false;
            // 
            // frmEditWebUser
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 335);
            this.Controls.Add(this.ultraPanel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "frmEditWebUser";
            this.ShowInTaskbar = true;
            this.Text = "Edit Web User";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.txtPassword)).EndInit();
            ((ISupportInitialize)(this.txtDescription)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
