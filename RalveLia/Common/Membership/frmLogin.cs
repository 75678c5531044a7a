/*
 * Login dialog that checks typed credentials against the subscription server and exposes the
 * resulting subscription, which the startup check reads after an OK result. Fields are prefilled
 * from the stored credentials. Enter moves from username to password and then logs in, and the
 * description link opens the credential request dialog.
 */
using System;
using System.Windows.Forms;
using ValraLin.Data;
using RalveLia.Data;

namespace RalveLia.Common.Membership {
  public partial class frmLogin : ValraLin.Forms.BaseDialog {
    System.ComponentModel.IContainer components;

    public frmLogin() {
      InitializeComponent();
      SetHeader(Settings.Software.Product.Name, "Login");

      // The resource text carries SOFTWARE_NAME and TELEPHONE placeholders, which are filled from
      // the current settings.
      lblDescription.Value = ((string)lblDescription.Value).Replace("SOFTWARE_NAME", Settings.Software.Product.Name)
                                                           .Replace("TELEPHONE",     Settings.Software.Support.Telephone);

      using (var credentials = Data.Membership.Credentials.Load()) {
        this.txtUsername.Text = credentials.Username;
        this.txtPassword.Text = credentials.Password;
      }

      ActiveControl = this.txtUsername;
    }


    /// <summary>
    /// Null until Log In is clicked; afterwards it holds the last attempt's result, whatever its
    /// status.
    /// </summary>
    public RalveLia.Data.FarmServices.FmSubscription2 Subscription { get; private set; }


    private void btnLogin_Click(object sender, EventArgs e) {
      lblFailure.Visible = false;
        Status = "Contacting Server";
        // Refresh repaints the status text before the blocking server call.
        Refresh();

        UserProfile.Instance.Username = this.txtUsername.Text;
        // Trimmed values are saved with Active cleared before Authenticate runs, since it takes no
        // arguments; Active becomes true only on success.
        using (var credentials = Data.Membership.Credentials.Load()) {
          credentials.Username = txtUsername.Text.Trim();
          credentials.Password = txtPassword.Text.Trim();
          credentials.Active = false;
          credentials.Save();
        }

        Subscription = Data.Membership.Authentication.Authenticate();      //try to authenticate user
        if (Subscription.CheckStatus == RalveLia.Data.FarmServices.FmSubscription2.CheckStatuses.Success) {
          using (var credentials = Data.Membership.Credentials.Load()) {
            credentials.SubscriptionExpiry = Subscription.Expiry;
            credentials.IsDemo             = false;
            credentials.Active             = true;
            credentials.Save();
          }
          // Setting OK closes the modal dialog; on any other status the dialog stays open with the
          // failure label shown.
          DialogResult = DialogResult.OK;
        }

      Status = string.Empty;
      lblFailure.Visible = true;
    }

    private void txtUsername_KeyUp(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        txtPassword.Focus();
      }
      else if (e.Control && e.KeyCode == Keys.K) {
        // Ctrl+K fills both fields from clipboard text shaped $user$password$. For example,
        // "$ab$cd$" is trimmed to "ab$cd" and split into "ab" and "cd"; any other number of parts
        // is ignored.
        string text = Clipboard.GetText();
        if (text.StartsWith("$") && text.EndsWith("$")) {
          var x = text.Substring(1, text.Length - 2).Split('$');
          if (x.Length == 2) {
            this.txtUsername.Text = x[0];
            this.txtPassword.Text = x[1];
          }
        }
      }
    }

    private void txtPassword_KeyUp(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        btnLogin.PerformClick();
      }
    }

    private void lblDescription_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
      using (var form = new frmRequestCredentials()) {
        form.ShowDialog();
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
