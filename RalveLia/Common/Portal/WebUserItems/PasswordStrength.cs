/*
 * Scores a password from 0 to 5 and shows that score on a docked progress bar as a fill level, a
 * label and a colour. CheckPassword calls Strength and maps each score to one fifth of the bar, so
 * a caller only passes the current text whenever it wants the meter refreshed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RalveLia.Common.Portal.WebUserItems
{
    /// <summary>
    /// A user control to show password strength
    /// </summary>
    /// <remarks>
    /// How strength is calculated:
    /// <para />
    /// <blockquote>
    /// Blank password scores 0 and fewer than 4 characters scores 1<br/><br/>
    /// Otherwise points are scored based on:<br/>
    ///     * 1 point for 8 or more characters<br/>
    ///     * 1 further point for 12 or more characters<br/>
    ///     * 1 point for at least 1 digit<br/>
    ///     * 1 point for at least 1 lower case letter<br/>
    ///     * 1 point for at least 1 upper case letter <br/>
    /// Strength meter indicates<br/>
    ///     * 1 point = Very Weak <br/>
    ///     * 2 points = Weak <br/>
    ///     * 3 points = Medium <br/>
    ///     * 4 points = Strong <br/>
    ///     * 5 points = Very Strong <br />
    /// </blockquote>
    /// </remarks>
    public class PasswordStrength : System.Windows.Forms.UserControl
    {
        #region Controls

        /// <summary>
        /// The only child control, docked to fill this control; its value, text and fill colour are
        /// set only by CheckPassword.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar progress;
        #endregion
        /// <summary>
        /// The required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Component initialization
        /// <summary>
        /// Initializes a new instance of the <b>PasswordStrength</b> class
        /// </summary>
        public PasswordStrength()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Checks the strength of a password
        /// </summary>
        /// <param name="password">Password to be checked</param>
        /// <remarks>
        /// Updates the strength meter to reflect the password strength
        /// </remarks>
        public void CheckPassword(string password)
        {

            // Scores 0 to 4 map to 0, 20, 40, 60 and 80 percent; default catches 5, the highest
            // score Strength can return, and fills the bar.
            switch (Strength(password))
            {
                case (0):
                    // A blank password empties the bar but keeps the fill colour of the previous
                    // score, which does not show at value 0.
                    progress.Value = 0;
                    progress.Text = "Blank";
                    break;

                case (1):
                    progress.Value = 20;
                    progress.Text = "Very Weak";
                    progress.FillAppearance.BackColor = System.Drawing.Color.LemonChiffon;
                    break;

                case (2):
                    progress.Value = 40;
                    progress.Text = "Weak";
                    progress.FillAppearance.BackColor = System.Drawing.Color.Yellow;
                    break;

                case (3):
                    progress.Value = 60;
                    progress.Text = "Medium";
                    progress.FillAppearance.BackColor = System.Drawing.Color.Orange;
                    break;

                case (4):
                    progress.Value = 80;
                    progress.Text = "Strong";
                    progress.FillAppearance.BackColor = System.Drawing.Color.Lime;
                    break;

                default:
                    progress.Value = 100;
                    progress.Text = "Very Strong";
                    // FromArgb(50, 205, 50) is a darker green than Lime, so Very Strong looks
                    // different from Strong.
                    progress.FillAppearance.BackColor = System.Drawing.Color.FromArgb(50, 205, 50);
                    break;
            }
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Calculates the strength of a password
        /// </summary>
        /// <param name="password">Password to assess</param>
        /// <returns>A measure of the password strength</returns>
        /// <remarks>
        /// How strength is calculated:
        /// <para />
        /// <blockquote>
        /// Blank password scores 0 and fewer than 4 characters scores 1<br/><br/>
        /// Otherwise points are scored based on:<br/>
        ///     * 1 point for 8 or more characters<br/>
        ///     * 1 further point for 12 or more characters<br/>
        ///     * 1 point for at least 1 digit<br/>
        ///     * 1 point for at least 1 lower case letter<br/>
        ///     * 1 point for at least 1 upper case letter <br/>
        /// The result is at least 1 for a non-blank password
        /// </blockquote>
        /// </remarks>
        public int Strength(string password)
        {
            // Current algorithm allocates points based on password strength

            int passwordStrength = 0;

            // Blank passwords not allowed
            if (password.Length < 1)
            {
                // The password must not be null, because its Length is read with no check and a
                // null reference throws here.
                return 0;
            }

            // One to three characters score 1 whatever they contain; for example "aB3" scores 1
            // even though it has a digit, a lower case and an upper case letter.
            if (password.Length < 4) { return 1; }

            // The length points add up: 8 to 11 characters give 1 point, and 12 or more give 2.
            if (password.Length >= 8) { passwordStrength++; }
            if (password.Length >= 12) { passwordStrength++; }

            // Each character class adds at most one point, however many times it appears; the
            // ranges cover ASCII only, so accented letters and symbols add nothing.
            if (Regex.Match(password, "[0-9]").Success) { passwordStrength++; }

            if (Regex.Match(password, "[a-z]").Success) { passwordStrength++; }

            if (Regex.Match(password, "[A-Z]").Success) { passwordStrength++; }

            // Max lifts a 4 to 7 character password with no ASCII digit or letter, such as "!!!!",
            // from 0 to 1; "abcdefgh" scores 2 and "Abcdefgh1234" scores 1+1+1+1+1 = 5.
            return Math.Max(passwordStrength, 1);
        }
        #endregion
        #region Overloaded methods
        /// <summary>
        /// Releases the unmanaged resources used by the control and optionally releases the managed resources
        /// </summary>
        /// <param name="disposing">
        /// <b>true</b> to release both managed and unmanaged resources; otherwise, <b>false</b>
        /// </param>
        /// <remarks>
        /// Releases the resources allocated to the control
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check skips it and only the
            // base disposal runs.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.progress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.SuspendLayout();
            // 
            // progress
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.SizeInPoints = 8F;
            this.progress.Appearance = appearance1;
            this.progress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progress.Location = new System.Drawing.Point(0, 0);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(200, 23);
            this.progress.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.progress.TabIndex = 0;
            this.progress.Text = "Blank";
            this.progress.UseAppStyling = false;
            this.progress.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.progress.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // PasswordStrength
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.progress);
            this.Name = "PasswordStrength";
            this.Size = new System.Drawing.Size(200, 23);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
