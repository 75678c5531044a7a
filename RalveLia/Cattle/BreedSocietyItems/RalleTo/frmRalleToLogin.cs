/*
 * Shows a login dialog for one breed society and checks the typed username and password against a
 * remote organisation on a background worker, so the form stays responsive during the call. A Save
 * click, or Enter in the password box, starts checkWorker. DoWork builds a credential from the two
 * text boxes and returns the service's response through e.Result. RunWorkerCompleted then either
 * stores the credential, refreshes Globals.SchemeManager and closes with OK, or shows lblFailed
 * with an error text. The Status text is set while the check runs and cleared when it finishes.
 */
namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    using RalveLia.Data;
    using RalveLia.Data.WebServices.PedigreePlus;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin.Forms;
    using System;
    using System.Windows.Forms;

    public class frmRalleToLogin : EditForm
    {
        /// <summary>
        /// Breed society id from the constructor; the logo, the credential and the organisation
        /// lookup are all keyed by it.
        /// </summary>
        private readonly int society;
        private System.ComponentModel.IContainer components;

        private UltraPanel panel8;
        private UltraLabel ultraLabel1;
        private UltraTextEditor txtPassword;
        private UltraLabel ultraLabel33;
        private UltraTextEditor txtUsername;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private UltraPictureBox picLogo;
        private System.ComponentModel.BackgroundWorker checkWorker;
        private UltraLabel lblFailed;

        public frmRalleToLogin(int breedSociety)
        {
            InitializeComponent();

            this.society = breedSociety;

            this.SetHeader("Login");
            this.picLogo.Image = BreedSocietyLogo.GetBanner(this.society);

            ActiveControl = this.txtUsername;
        }

        /// <summary>
        /// The IsBusy guard stops a second check from starting while one is running, for example
        /// after a double click or repeated Enter presses.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            this.Status = "Contacting Server";
            if (!this.checkWorker.IsBusy)
            {
                this.checkWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Enter in the username box moves focus to the password box.
        /// </summary>
        private void txtUsername_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtPassword.Focus();
            }
        }

        /// <summary>
        /// Enter in the password box acts as a Save click.
        /// </summary>
        private void txtPassword_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnSaveClick(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Whatever CheckCredentials returns reaches RunWorkerCompleted
        /// as e.Result, and any exception thrown here arrives there as e.Error.
        /// </summary>
        private void checkWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var credential = new PedigreePlusCredential
            {
                Society = this.society
            };

            credential.SetCredentials(this.txtUsername.Text, this.txtPassword.Text);

            e.Result = PedigreePlusOrganisation.GetOrganisation(this.society).CheckCredentials(credential.ToServiceCredentials());
        }

        private void checkWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A thrown error shows only a generic message; a response that reports failure shows
            // the service's own message instead.
            if (e.Error != null)
            {
                this.lblFailed.Text = "Error attempting login";
                this.lblFailed.Visible = true;
            }
            else
            {
                var result = (ValraLin.Data.PedigreePlus.Responses.BasicResponse)e.Result;
                if (result.Success)
                {
                    // Reuses the stored credential for this society if one loads, otherwise starts
                    // a new one. Both paths set the society and the typed values before Update, so
                    // either way the same data is saved.
                    var credential = PedigreePlusCredentialFactory.Load(this.society) ?? new PedigreePlusCredential();

                    credential.Society = this.society;
                    credential.SetCredentials(this.txtUsername.Text, this.txtPassword.Text);
                    credential.Update();

                    Globals.SchemeManager.Refresh();

                    // Setting DialogResult on a form shown with ShowDialog closes it, so this is
                    // the only path that ends the dialog with OK.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.lblFailed.Text = result.Error.Message;
                    this.lblFailed.Visible = true;
                }
            }

            // Cleared after both success and failure so the status does not keep saying the server
            // is being contacted.
            this.Status = string.Empty;
        }

        #region Designer Code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lblFailed starts hidden, the password is masked, and both boxes accept at most 30
        /// characters. The KeyUp and worker handlers are wired here; without these lines Enter
        /// navigation and the login check do nothing.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFailed = new Infragistics.Win.Misc.UltraLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.checkWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 279);
            // 
            // pnlButtons.ClientArea
            // 
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.lblFailed);
            this.panel8.ClientArea.Controls.Add(this.picLogo);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.txtPassword);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
            this.panel8.ClientArea.Controls.Add(this.txtUsername);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 72);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(366, 208);
            this.panel8.TabIndex = 681;
            // 
            // lblFailed
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.Red;
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.Name = "Arial";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.Red;
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.lblFailed.Appearance = appearance13;
            this.lblFailed.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblFailed.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblFailed.Location = new System.Drawing.Point(16, 160);
            this.lblFailed.Name = "lblFailed";
            this.lblFailed.Size = new System.Drawing.Size(336, 32);
            this.lblFailed.StyleSetName = "Custom";
            this.lblFailed.TabIndex = 647;
            this.lblFailed.Text = "msg";
            this.lblFailed.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(15, 16);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(336, 80);
            this.picLogo.StyleSetName = "DialogPanel";
            this.picLogo.TabIndex = 644;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 643;
            this.ultraLabel1.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.AutoSize = false;
            this.txtPassword.Location = new System.Drawing.Point(112, 128);
            this.txtPassword.MaxLength = 30;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '•';
            this.txtPassword.Size = new System.Drawing.Size(200, 23);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.KeyUp += new KeyEventHandler(txtPassword_KeyUp);
            // 
            // ultraLabel33
            // 
            this.ultraLabel33.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel33.StyleSetName = "OptionalLabel";
            this.ultraLabel33.TabIndex = 641;
            this.ultraLabel33.Text = "Username:";
            // 
            // txtUsername
            // 
            this.txtUsername.AutoSize = false;
            this.txtUsername.Location = new System.Drawing.Point(112, 104);
            this.txtUsername.MaxLength = 30;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(200, 23);
            this.txtUsername.TabIndex = 1;
            this.txtUsername.KeyUp += new KeyEventHandler(this.txtUsername_KeyUp);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 48);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(366, 24);
            this.hdrPedigree.TabIndex = 682;
            this.hdrPedigree.Title = "Enter your credentials";
            // 
            // checkWorker
            // 
            this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
            this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
            // 
            // frmHighlandLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 327);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.hdrPedigree);
            this.Name = "frmHighlandLogin";
            this.SaveText = "Login";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedigree Plus Login";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.hdrPedigree, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
