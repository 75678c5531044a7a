namespace RalveLia.Common.Membership {
  partial class frmLogin {
    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.lblFailure = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.panel8 = new Infragistics.Win.Misc.UltraPanel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
      this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
      this.pnlDefaults = new System.Windows.Forms.Panel();
      this.lblDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
      this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
      this.btnCancel = new Infragistics.Win.Misc.UltraButton();
      this.btnLogin = new Infragistics.Win.Misc.UltraButton();
      this.pnlButtons.ClientArea.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.ultraPanel1.ClientArea.SuspendLayout();
      this.ultraPanel1.SuspendLayout();
      this.panel8.ClientArea.SuspendLayout();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
      this.pnlDefaults.SuspendLayout();
      this.pnlNavButtons.ClientArea.SuspendLayout();
      this.pnlNavButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
      this.pnlButtons.Location = new System.Drawing.Point(0, 439);
      this.pnlButtons.Size = new System.Drawing.Size(366, 48);
      this.pnlButtons.StyleSetName = "UpdateScreen";
      // 
      // ultraPanel1
      // 
      this.ultraPanel1.ClientArea.Controls.Add(this.lblFailure);
      this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
      this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
      this.ultraPanel1.ClientArea.Controls.Add(this.pnlDefaults);
      this.ultraPanel1.ClientArea.Controls.Add(this.hdrDefaults);
      this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
      this.ultraPanel1.Name = "ultraPanel1";
      this.ultraPanel1.Size = new System.Drawing.Size(366, 392);
      this.ultraPanel1.TabIndex = 679;
      // 
      // lblFailure
      // 
      appearance1.BackColor = System.Drawing.Color.Red;
      appearance1.BorderColor = System.Drawing.Color.Black;
      appearance1.FontData.Name = "Arial";
      appearance1.ForeColor = System.Drawing.Color.White;
      appearance1.TextHAlignAsString = "Center";
      this.lblFailure.Appearance = appearance1;
      this.lblFailure.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.lblFailure.Location = new System.Drawing.Point(11, 256);
      this.lblFailure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.lblFailure.Name = "lblFailure";
      this.lblFailure.Padding = new System.Drawing.Size(15, 0);
      this.lblFailure.Size = new System.Drawing.Size(344, 120);
      this.lblFailure.TabIndex = 682;
      this.lblFailure.TabStop = true;
      this.lblFailure.UseAppStyling = false;
      this.lblFailure.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.lblFailure.Value = resources.GetString("lblFailure.Value");
      this.lblFailure.Visible = false;
      // 
      // panel8
      // 
      this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
      this.panel8.ClientArea.Controls.Add(this.txtPassword);
      this.panel8.ClientArea.Controls.Add(this.ultraLabel33);
      this.panel8.ClientArea.Controls.Add(this.txtUsername);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 168);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(366, 72);
      this.panel8.TabIndex = 678;
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel1.StyleSetName = "OptionalLabel";
      this.ultraLabel1.TabIndex = 643;
      this.ultraLabel1.Text = "Password";
      // 
      // txtPassword
      // 
      this.txtPassword.AutoSize = false;
      this.txtPassword.Location = new System.Drawing.Point(128, 32);
      this.txtPassword.MaxLength = 30;
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.PasswordChar = '•';
      this.txtPassword.Size = new System.Drawing.Size(200, 23);
      this.txtPassword.TabIndex = 2;
      this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyUp);
      // 
      // ultraLabel33
      // 
      this.ultraLabel33.Location = new System.Drawing.Point(8, 8);
      this.ultraLabel33.Name = "ultraLabel33";
      this.ultraLabel33.Size = new System.Drawing.Size(112, 23);
      this.ultraLabel33.StyleSetName = "OptionalLabel";
      this.ultraLabel33.TabIndex = 641;
      this.ultraLabel33.Text = "Username:";
      // 
      // txtUsername
      // 
      this.txtUsername.AutoSize = false;
      this.txtUsername.Location = new System.Drawing.Point(128, 8);
      this.txtUsername.MaxLength = 30;
      this.txtUsername.Name = "txtUsername";
      this.txtUsername.Size = new System.Drawing.Size(200, 23);
      this.txtUsername.TabIndex = 1;
      this.txtUsername.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUsername_KeyUp);
      // 
      // hdrPedigree
      // 
      this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrPedigree.Location = new System.Drawing.Point(0, 144);
      this.hdrPedigree.Name = "hdrPedigree";
      this.hdrPedigree.Size = new System.Drawing.Size(366, 24);
      this.hdrPedigree.TabIndex = 680;
      this.hdrPedigree.Title = "Enter your credentials";
      // 
      // pnlDefaults
      // 
      this.pnlDefaults.Controls.Add(this.lblDescription);
      this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
      this.pnlDefaults.Name = "pnlDefaults";
      this.pnlDefaults.Size = new System.Drawing.Size(366, 120);
      this.pnlDefaults.TabIndex = 679;
      // 
      // lblDescription
      // 
      appearance2.FontData.Name = "Arial";
      appearance2.TextHAlignAsString = "Center";
      this.lblDescription.Appearance = appearance2;
      this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblDescription.Location = new System.Drawing.Point(0, 0);
      this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Padding = new System.Drawing.Size(15, 0);
      this.lblDescription.Size = new System.Drawing.Size(366, 120);
      this.lblDescription.TabIndex = 666;
      this.lblDescription.TabStop = true;
      this.lblDescription.UseAppStyling = false;
      this.lblDescription.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.lblDescription.Value = resources.GetString("lblDescription.Value");
      this.lblDescription.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lblDescription_LinkClicked);
      // 
      // hdrDefaults
      // 
      this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
      this.hdrDefaults.Location = new System.Drawing.Point(0, 0);
      this.hdrDefaults.Name = "hdrDefaults";
      this.hdrDefaults.Size = new System.Drawing.Size(366, 24);
      this.hdrDefaults.TabIndex = 681;
      this.hdrDefaults.Title = "What is this?";
      // 
      // pnlNavButtons
      // 
      this.pnlNavButtons.ClientArea.Controls.Add(this.btnCancel);
      this.pnlNavButtons.ClientArea.Controls.Add(this.btnLogin);
      this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlNavButtons.Location = new System.Drawing.Point(176, 0);
      this.pnlNavButtons.Name = "pnlNavButtons";
      this.pnlNavButtons.Size = new System.Drawing.Size(190, 48);
      this.pnlNavButtons.StyleSetName = "UpdateScreen";
      this.pnlNavButtons.TabIndex = 670;
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(96, 8);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(88, 32);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Cancel";
      // 
      // btnLogin
      // 
      this.btnLogin.Location = new System.Drawing.Point(4, 8);
      this.btnLogin.Name = "btnLogin";
      this.btnLogin.Size = new System.Drawing.Size(88, 32);
      this.btnLogin.TabIndex = 2;
      this.btnLogin.Text = "Log In";
      this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
      // 
      // frmLogin
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(366, 487);
      this.Controls.Add(this.ultraPanel1);
      this.Font = new System.Drawing.Font("Arial", 9.75F);
      this.Name = "frmLogin";
      this.ShowInTaskbar = true;
      this.Text = "Login";
      this.Theme = ValraLin.Data.Enums.Theme.Update;
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.ultraPanel1, 0);
      this.pnlButtons.ClientArea.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ultraPanel1.ClientArea.ResumeLayout(false);
      this.ultraPanel1.ResumeLayout(false);
      this.panel8.ClientArea.ResumeLayout(false);
      this.panel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
      this.pnlDefaults.ResumeLayout(false);
      this.pnlNavButtons.ClientArea.ResumeLayout(false);
      this.pnlNavButtons.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraPanel panel8;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
    private Infragistics.Win.Misc.UltraLabel ultraLabel33;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsername;
    private ValraLin.Controls.DialogSectionHeader hdrPedigree;
    private System.Windows.Forms.Panel pnlDefaults;
    protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblDescription;
    private ValraLin.Controls.DialogSectionHeader hdrDefaults;
    protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblFailure;
    protected Infragistics.Win.Misc.UltraPanel pnlNavButtons;
    protected Infragistics.Win.Misc.UltraButton btnCancel;
    protected Infragistics.Win.Misc.UltraButton btnLogin;
  }
}
