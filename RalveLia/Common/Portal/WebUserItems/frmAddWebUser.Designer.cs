namespace RalveLia.Common.Portal.WebUserItems
{
    using System.ComponentModel;

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    using ValraLin.Controls;

    /// <summary>
    /// The frm add web user.
    /// </summary>
    partial class frmAddWebUser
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblUsername = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.serviceWorker = new System.ComponentModel.BackgroundWorker();
            this.passwordStrength = new RalveLia.Common.Portal.WebUserItems.PasswordStrength();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            panel8.ClientArea.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 287);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.passwordStrength);
            this.ultraPanel1.ClientArea.Controls.Add(panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(366, 240);
            this.ultraPanel1.TabIndex = 679;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            panel8.ClientArea.Controls.Add(this.lblPassword);
            panel8.ClientArea.Controls.Add(this.txtPassword);
            panel8.ClientArea.Controls.Add(this.ultraLabel2);
            panel8.ClientArea.Controls.Add(this.lblUsername);
            panel8.ClientArea.Controls.Add(this.txtDescription);
            panel8.ClientArea.Controls.Add(this.txtUsername);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 24);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(366, 104);
            panel8.TabIndex = 678;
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
            this.txtPassword.TabIndex = 3;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtPassword_Validating);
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
            this.lblUsername.Location = new System.Drawing.Point(8, 32);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(112, 23);
            this.lblUsername.StyleSetName = "MandatoryLabel";
            this.lblUsername.TabIndex = 641;
            this.lblUsername.Text = "Username:";
            // 
            // txtDescription
            // 
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new System.Drawing.Point(128, 8);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 23);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtUsername
            // 
            this.txtUsername.AutoSize = false;
            this.txtUsername.Location = new System.Drawing.Point(128, 32);
            this.txtUsername.MaxLength = 20;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(200, 23);
            this.txtUsername.TabIndex = 2;
            this.txtUsername.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtUsername.Validating += new System.ComponentModel.CancelEventHandler(this.txtUsername_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(366, 24);
            this.hdrPedigree.TabIndex = 680;
            this.hdrPedigree.Title = "Enter your web user details";
            // 
            // serviceWorker
            // 
            this.serviceWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.serviceWorker_DoWork);
            this.serviceWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.serviceWorker_RunWorkerCompleted);
            // 
            // passwordStrength
            // 
            this.passwordStrength.Location = new System.Drawing.Point(128, 102);
            this.passwordStrength.Name = "passwordStrength";
            this.passwordStrength.Size = new System.Drawing.Size(200, 16);
            this.passwordStrength.TabIndex = 643;
            this.passwordStrength.TabStop = false;
            // 
            // frmAddWebUser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 335);
            this.Controls.Add(this.ultraPanel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "frmAddWebUser";
            this.ShowInTaskbar = true;
            this.Text = "Add Web User";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            panel8.ClientArea.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private UltraLabel lblPassword;

        private UltraTextEditor txtPassword;

        private UltraLabel lblUsername;

        private UltraTextEditor txtUsername;

        private DialogSectionHeader hdrPedigree;

        private UltraLabel ultraLabel2;

        private UltraTextEditor txtDescription;
        private BackgroundWorker serviceWorker;
        private UltraPanel ultraPanel1;
        private UltraPanel panel8;
        private PasswordStrength passwordStrength;
    }
}
