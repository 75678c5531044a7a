/*
 * Collects a description, username and password for a new web user, then sends them to the server
 * on a background worker so the dialog stays responsive. Saving runs the same per-field rules that
 * also fire on each field's Validating event. Only if they pass does the worker start. The worker
 * builds the account user from the stored credentials, sets WebUser and passes the service's
 * result to the completion handler. That handler either closes the dialog with OK or shows an
 * error offering Retry, which restores the save button text. The form refuses to close while the
 * worker is still busy.
 */
namespace RalveLia.Common.Portal.WebUserItems
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using RalveLia.Data.FarmServices;
    using RalveLia.Data.Membership;
    using ValraLin;
    using ValraLin.Data.Cryptology;
    using ValraLin.Forms;
    using ValraLin.Validation;

    /// <summary>
    /// The frm add web user.
    /// </summary>
    public partial class frmAddWebUser : EditForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddWebUser"/> class.
        /// </summary>
        public frmAddWebUser()
        {
            this.InitializeComponent();
            this.SetHeader("Add Web User");

            // Focus starts on the description field, which is first in tab order (TabIndex 1),
            // ahead of username and password.
            this.ActiveControl = this.txtDescription;
        }

        /// <summary>
        /// Gets the web user.
        /// </summary>
        public FmWebUser WebUser { get; private set; }

        /// <summary>
        /// The validation.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        protected override bool Validation()
        {
            // All errors are cleared and both fields re-checked, so one save reports the problems
            // in username and password together.
            this.ClearAllErrors();
            this.Username_Validation();
            this.Password_Validation();

            return this.CheckAllValidation();
        }

        /// <summary>
        /// The on save click.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnSaveClick(EventArgs e)
        {
            // Nothing is sent unless every rule passes; the errors added by Validation stay shown
            // for the user to correct.
            if (!this.Validation())
            {
                return;
            }

            // The save button text is blanked while the request runs; OnErrorRetry puts "Save"
            // back.
            this.SaveText = string.Empty;

            // RunWorkerAsync throws InvalidOperationException if the worker is already running, so
            // a second save click during a request is ignored.
            if (!this.serviceWorker.IsBusy)
            {
                this.serviceWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The on error retry.
        /// </summary>
        protected override void OnErrorRetry()
        {
            // Resets the button text and status line so the user can press save again after a
            // failed request.
            base.OnErrorRetry();

            this.SaveText = "Save";
            this.Status = string.Empty;
        }

        /// <summary>
        /// The on form closing.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is cancelled while a request is in flight, so the completion handler never
            // runs against a closed form.
            if (this.serviceWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The service worker do work.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void serviceWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; any exception thrown here arrives as e.Error in
            // serviceWorker_RunWorkerCompleted.
            this.Status = "Contacting Server";

            // create user
            var user = new FmUser();
            // The signed-in account's stored credentials identify the caller; the credentials
            // object is disposed as soon as the two values are copied.
            using (var credentials = Credentials.Load())
            {
                user.Username = credentials.Username;
                user.Password = MD5.Encrypt(credentials.Password);
            }

            // create web user
            this.WebUser = new FmWebUser
            {
                Username = this.txtUsername.Text,
                Password = this.txtPassword.Text,
                Description = this.txtDescription.Text
            };

            using (var client = new BeldaVioClient())
            {
                // The service result is handed through e.Result, because the completion handler
                // reads it and casts it to FmResult.
                e.Result = client.AddWebUser(user, this.WebUser);
            }
        }

        /// <summary>
        /// The service worker run worker completed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void serviceWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A non-null Error means DoWork threw, for example when the server cannot be reached;
            // e.Result must not be read in that case.
            if (e.Error != null)
            {
                this.NotifyError(e.Error.Message, e.Error, "Retry");
                return;
            }

            var result = (FmResult)e.Result;

            // Setting DialogResult to OK closes the modal dialog and tells the caller the web user
            // was added.
            if (result.Success)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // A refusal from the service is shown like a thrown error, wrapping its message in
                // an Exception so NotifyError gets the same arguments.
                this.NotifyError(result.Error.ErrorMessage, new Exception(result.Error.ErrorMessage), "Retry");
            }
        }

        /// <summary>
        /// The txt password_ text changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            // The strength indicator below the password box is refreshed on every keystroke.
            this.passwordStrength.CheckPassword(this.txtPassword.Text);
        }

        /// <summary>
        /// The txt username_ validating.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void txtUsername_Validating(object sender, CancelEventArgs e)
        {
            this.Username_Validation();
        }

        /// <summary>
        /// The txt password_ validating.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void txtPassword_Validating(object sender, CancelEventArgs e)
        {
            this.Password_Validation();
        }

        /// <summary>
        /// The username_ validation.
        /// </summary>
        private void Username_Validation()
        {
            // Only this field's earlier error is cleared, so validating the username leaves any
            // password error in place.
            this.ClearError(-1, this.txtUsername);
            // Each rule returns on failure, so the field shows at most one error, and the first
            // one found wins.
            if (this.txtUsername.Empty())
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Username"), this.txtUsername, this.lblUsername);
                return;
            }

            // Length must be 8 to 20 inclusive: "abc1234" (7) fails here, "abc12345" (8) passes
            // both length checks.
            if (this.txtUsername.TextLength < 8)
            {
                this.AddError(
                    -1,
                    new ValidationItem("Username must be at least 8 characters long"),
                    this.txtUsername,
                    this.lblUsername);

                return;
            }

            if (this.txtUsername.TextLength > 20)
            {
                this.AddError(
                    -1,
                    new ValidationItem("Username cannot be longer than 20 characters"),
                    this.txtUsername,
                    this.lblUsername);

                return;
            }

            // Any character that is not a letter or digit fails, so "abc_1234" is rejected for its
            // underscore.
            if (this.txtUsername.Text.Any(item => !char.IsLetterOrDigit(item)))
            {
                this.AddError(
                    -1,
                    new ValidationItem("Username can only contain letters and numbers"),
                    this.txtUsername,
                    this.lblUsername);
            }
        }

        /// <summary>
        /// The password_ validation.
        /// </summary>
        private void Password_Validation()
        {
            // Mirrors Username_Validation with the same length and character rules, plus a final
            // strength check.
            this.ClearError(-1, this.txtPassword);
            if (this.txtPassword.Empty())
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Password"), this.txtPassword, this.lblPassword);
                return;
            }

            if (this.txtPassword.TextLength < 8)
            {
                this.AddError(
                    -1,
                    new ValidationItem("Password must be at least 8 characters long"),
                    this.txtPassword,
                    this.lblPassword);

                return;
            }

            if (this.txtPassword.TextLength > 20)
            {
                this.AddError(
                    -1,
                    new ValidationItem("Password cannot be longer than 20 characters"),
                    this.txtPassword,
                    this.lblPassword);

                return;
            }

            if (this.txtPassword.Text.Any(item => !char.IsLetterOrDigit(item)))
            {
                this.AddError(
                    -1,
                    new ValidationItem("Password can only contain letters and numbers"),
                    this.txtPassword,
                    this.lblPassword);

                return;
            }

            // Runs only after the earlier rules pass; a strength score below 3 from the
            // PasswordStrength control is rejected.
            if (this.passwordStrength.Strength(this.txtPassword.Text) < 3)
            {
                this.AddError(
                    -1,
                    new ValidationItem("Password too weak try using lowercase, uppercase and a number"),
                    this.txtPassword,
                    this.lblPassword);
            }
        }

        /// <summary>
        /// The on navigate control.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Description, username and password all share this KeyUp handler, which passes the
            // key to the base form's NavigateControl.
            this.NavigateControl(sender, e);
        }
    }
}
