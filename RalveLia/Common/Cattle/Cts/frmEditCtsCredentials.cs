/*
 * A dialog that shows one CTWS credential (holding number, user ID, password, sub location and
 * cross-check flag) in editors, checks them, and writes them back. The constructor copies the
 * credential's values into the controls. Each editor's Validating event re-runs that field's own
 * check when the user leaves it, and Validation() re-runs all of the checks together before the
 * form saves. Save() writes the control values into the same credential object and then calls
 * Update() on it, so the caller sees the changes through Credentials.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using ValraLin.Validation;
using System.Windows.Forms;
using ValraLin.Data.WelvovioCattle;
using System.Text.RegularExpressions;

namespace RalveLia.Common.Cattle.Cts
{
	public class frmEditCtsCredentials : EditForm
	{
		private System.ComponentModel.IContainer components;
		private UltraPanel pnlBasicDetails;
		private MemoryDropDown ddHerd;
		private UltraPanel panel2;
		private UltraLabel lblUsername;
		private DialogSectionHeader dialogSectionHeader3;
		private UltraLabel lblPassword;
		private UltraTextEditor txtPassword;
		private UltraTextEditor txtSubLocation;
		private UltraLabel lblSubLocation;
		private UltraLabel lblHoldingNumber;
		private HoldingEditor txtHoldingNumber;
      private CtwsUsernameEditor txtUsername;
      private UltraLabel ultraLabel6;
      private UltraCheckEditor chkIncludeCrossCheck;
      private UltraLabel ultraLabel1;

      /// <summary>
      /// The credential passed in is kept and later changed in place by Save.
      /// </summary>
      public frmEditCtsCredentials(Data.WebServices.Cts.CtsCredential credentials)
		{
			InitializeComponent();

         this.Credentials = credentials;
         
         this.SetHeader("View/Edit CTWS Credentials");

         // The holding number is loaded through Formatted but saved from Clean, so the editor
         // handles the conversion between display form and stored form.
         this.txtHoldingNumber.Formatted = this.Credentials.HoldingNumber;
         this.txtUsername.Username = this.Credentials.Username;
         this.txtPassword.Text = this.Credentials.Password;
         this.txtSubLocation.Text = this.Credentials.SubLocation;
         this.chkIncludeCrossCheck.Checked = this.Credentials.IncludeCrossCheck;

         this.ActiveControl = this.txtHoldingNumber;
      }

      public Data.WebServices.Cts.CtsCredential Credentials { get; }

      protected override bool Validation()
      {
         // Clearing first drops errors left over from field-level checks, so only the results of
         // this pass reach CheckAllValidation.
         this.ClearAllErrors();

         this.HoldingNumber_Validation();
         this.Username_Validation();
         this.Password_Validation();
         this.SubLocation_Validation();

         return CheckAllValidation();
      }

      protected override void Save()
      {
         this.Status = "Preparing Save";

         // All fields are assigned before Update so that it sees the complete set of new values.
         this.Credentials.HoldingNumber = this.txtHoldingNumber.Clean;
         this.Credentials.Username = this.txtUsername.Username;
         this.Credentials.Password = this.txtPassword.Text;
         this.Credentials.SubLocation = this.txtSubLocation.Text;
         this.Credentials.IncludeCrossCheck = this.chkIncludeCrossCheck.Checked;

         this.Status = "Saving Credentials";
         this.Credentials.Update();
      }

      #region Validating

      private void txtHoldingNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
      {
         this.HoldingNumber_Validation();
      }

      private void txtUsername_Validating(object sender, System.ComponentModel.CancelEventArgs e)
      {
         this.Username_Validation();
      }

      private void txtPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
      {
         this.Password_Validation();
      }

      private void txtSubLocation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
      {
         this.SubLocation_Validation();
      }

      private void HoldingNumber_Validation()
      {
         this.ClearError(-1, txtHoldingNumber);

         if (txtHoldingNumber.Empty())
         {
            this.AddError(-1, ValidationMessage.MissingEnter("Holding number", 0), this.txtHoldingNumber, this.lblHoldingNumber);
         }
      }

      private void Username_Validation()
      {
         this.ClearError(-1, txtUsername);

         // The username editor produces its own list of problems, and this method only attaches
         // them to the field and its label.
         this.AddErrorRange(-1, this.txtUsername.Validation(), this.txtUsername, this.lblUsername);
      }

      private void Password_Validation()
      {
         this.ClearError(-1, txtPassword);

         if (txtPassword.Empty())
         {
            this.AddError(-1, ValidationMessage.MissingEnter("Password", 0), this.txtPassword, this.lblPassword);
         }
      }
      private void SubLocation_Validation()
      {
         this.ClearError(-1, txtSubLocation);

         // The pattern is unanchored, so it matches any two adjacent digits; with MaxLength 2 that
         // means the whole entry must be digits, e.g. "01" passes while "1" or "a1" fails, and
         // empty text is allowed.
         if ((!txtSubLocation.Empty()) && (!Regex.IsMatch(this.txtSubLocation.Text, "[0-9]{2}")))
         {
            this.AddError(-1, new ValidationItem("Sub location must be two digits (i.e. 01)", 1), this.txtSubLocation, this.lblSubLocation);
         }
      }
      private void OnNavigateControl(object sender, KeyEventArgs e)
      {
        // Wired to KeyUp on every editor and on the checkbox.
        NavigateControl(sender, e);
      }

      #endregion

      protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer

		/// <summary>
		/// pnlBasicDetails holds the section header, with panel2 docked beneath it holding the
		/// labels, editors and checkbox in tab order 1–4.
		/// </summary>
		private void InitializeComponent()
		{
         this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
         this.panel2 = new Infragistics.Win.Misc.UltraPanel();
         this.txtUsername = new CtwsUsernameEditor();
         this.txtHoldingNumber = new ValraLin.Controls.Editors.HoldingEditor();
         this.txtSubLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.lblSubLocation = new Infragistics.Win.Misc.UltraLabel();
         this.lblHoldingNumber = new Infragistics.Win.Misc.UltraLabel();
         this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
         this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.lblUsername = new Infragistics.Win.Misc.UltraLabel();
         this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
         this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
         this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
         this.chkIncludeCrossCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
         this.pnlButtons.ClientArea.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
         this.pnlBasicDetails.ClientArea.SuspendLayout();
         this.pnlBasicDetails.SuspendLayout();
         this.panel2.ClientArea.SuspendLayout();
         this.panel2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtSubLocation)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCrossCheck)).BeginInit();
         this.SuspendLayout();
         // 
         // pnlButtons
         // 
         this.pnlButtons.Location = new System.Drawing.Point(0, 272);
         // 
         // pnlBasicDetails
         // 
         // 
         // pnlBasicDetails.ClientArea
         // 
         this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
         this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
         this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
         this.pnlBasicDetails.Name = "pnlBasicDetails";
         this.pnlBasicDetails.Size = new System.Drawing.Size(368, 273);
         this.pnlBasicDetails.StyleSetName = "DialogPanel";
         this.pnlBasicDetails.TabIndex = 109;
         this.pnlBasicDetails.TabStop = false;
         this.pnlBasicDetails.Tag = "1";
         // 
         // panel2
         // 
         this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
         // 
         // panel2.ClientArea
         // 
         this.panel2.ClientArea.Controls.Add(this.ultraLabel6);
         this.panel2.ClientArea.Controls.Add(this.chkIncludeCrossCheck);
         this.panel2.ClientArea.Controls.Add(this.ultraLabel1);
         this.panel2.ClientArea.Controls.Add(this.txtUsername);
         this.panel2.ClientArea.Controls.Add(this.txtHoldingNumber);
         this.panel2.ClientArea.Controls.Add(this.txtSubLocation);
         this.panel2.ClientArea.Controls.Add(this.lblSubLocation);
         this.panel2.ClientArea.Controls.Add(this.lblHoldingNumber);
         this.panel2.ClientArea.Controls.Add(this.lblPassword);
         this.panel2.ClientArea.Controls.Add(this.txtPassword);
         this.panel2.ClientArea.Controls.Add(this.lblUsername);
         this.panel2.Location = new System.Drawing.Point(0, 24);
         this.panel2.Name = "panel2";
         this.panel2.Size = new System.Drawing.Size(368, 136);
         this.panel2.TabIndex = 1;
         this.panel2.TabStop = false;
         // 
         // txtUsername
         // 
         this.txtUsername.Location = new System.Drawing.Point(128, 32);
         this.txtUsername.Name = "txtUsername";
         this.txtUsername.Size = new System.Drawing.Size(200, 23);
         this.txtUsername.TabIndex = 2;
         this.txtUsername.Username = "--";
         this.txtUsername.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         this.txtUsername.Validating += new System.ComponentModel.CancelEventHandler(this.txtUsername_Validating);
         // 
         // txtHoldingNumber
         // 
         this.txtHoldingNumber.AllowEmptyString = true;
         this.txtHoldingNumber.AutoSize = false;
         this.txtHoldingNumber.Location = new System.Drawing.Point(128, 8);
         this.txtHoldingNumber.MaxLength = 11;
         this.txtHoldingNumber.Name = "txtHoldingNumber";
         this.txtHoldingNumber.Size = new System.Drawing.Size(200, 23);
         this.txtHoldingNumber.TabIndex = 1;
         this.txtHoldingNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         this.txtHoldingNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtHoldingNumber_Validating);
         // 
         // txtSubLocation
         // 
         this.txtSubLocation.AutoSize = false;
         this.txtSubLocation.Location = new System.Drawing.Point(128, 80);
         this.txtSubLocation.MaxLength = 2;
         this.txtSubLocation.Name = "txtSubLocation";
         this.txtSubLocation.Size = new System.Drawing.Size(200, 23);
         this.txtSubLocation.TabIndex = 4;
         this.txtSubLocation.Tag = "";
         this.txtSubLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         this.txtSubLocation.Validating += new System.ComponentModel.CancelEventHandler(this.txtSubLocation_Validating);
         // 
         // lblSubLocation
         // 
         this.lblSubLocation.Location = new System.Drawing.Point(0, 80);
         this.lblSubLocation.Name = "lblSubLocation";
         this.lblSubLocation.Size = new System.Drawing.Size(120, 23);
         this.lblSubLocation.StyleSetName = "OptionalLabel";
         this.lblSubLocation.TabIndex = 591;
         this.lblSubLocation.Text = "Sub Location:";
         // 
         // lblHoldingNumber
         // 
         this.lblHoldingNumber.Location = new System.Drawing.Point(0, 8);
         this.lblHoldingNumber.Name = "lblHoldingNumber";
         this.lblHoldingNumber.Size = new System.Drawing.Size(120, 23);
         this.lblHoldingNumber.StyleSetName = "MandatoryLabel";
         this.lblHoldingNumber.TabIndex = 590;
         this.lblHoldingNumber.Text = "Holding Number:";
         // 
         // lblPassword
         // 
         this.lblPassword.Location = new System.Drawing.Point(16, 55);
         this.lblPassword.Name = "lblPassword";
         this.lblPassword.Size = new System.Drawing.Size(104, 23);
         this.lblPassword.StyleSetName = "MandatoryLabel";
         this.lblPassword.TabIndex = 589;
         this.lblPassword.Text = "Password:";
         // 
         // txtPassword
         // 
         this.txtPassword.AutoSize = false;
         this.txtPassword.Location = new System.Drawing.Point(128, 56);
         this.txtPassword.MaxLength = 20;
         this.txtPassword.Name = "txtPassword";
         this.txtPassword.Size = new System.Drawing.Size(200, 23);
         this.txtPassword.TabIndex = 3;
         this.txtPassword.Tag = "";
         this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         this.txtPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtPassword_Validating);
         // 
         // lblUsername
         // 
         this.lblUsername.Location = new System.Drawing.Point(16, 32);
         this.lblUsername.Name = "lblUsername";
         this.lblUsername.Size = new System.Drawing.Size(104, 23);
         this.lblUsername.StyleSetName = "MandatoryLabel";
         this.lblUsername.TabIndex = 587;
         this.lblUsername.Text = "User ID:";
         // 
         // dialogSectionHeader3
         // 
         this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
         this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
         this.dialogSectionHeader3.Name = "dialogSectionHeader3";
         this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
         this.dialogSectionHeader3.TabIndex = 622;
         this.dialogSectionHeader3.Title = "Enter credentials";
         // 
         // ddHerd
         // 
         this.ddHerd.AutoSize = false;
         this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
         this.ddHerd.Key = "RalveLia.Cattle.Herd";
         this.ddHerd.Location = new System.Drawing.Point(128, 24);
         this.ddHerd.MaxLength = 20;
         this.ddHerd.Name = "ddHerd";
         this.ddHerd.Size = new System.Drawing.Size(200, 23);
         this.ddHerd.TabIndex = 2;
         // 
         // ultraLabel6
         // 
         this.ultraLabel6.Location = new System.Drawing.Point(152, 104);
         this.ultraLabel6.Name = "ultraLabel6";
         this.ultraLabel6.Size = new System.Drawing.Size(176, 23);
         this.ultraLabel6.StyleSetName = "GrayNoteLabel";
         this.ultraLabel6.TabIndex = 656;
         this.ultraLabel6.Text = "(Include in cross check)";
         // 
         // chkIncludeCrossCheck
         // 
         this.chkIncludeCrossCheck.Checked = true;
         this.chkIncludeCrossCheck.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkIncludeCrossCheck.Location = new System.Drawing.Point(128, 104);
         this.chkIncludeCrossCheck.Name = "chkIncludeCrossCheck";
         this.chkIncludeCrossCheck.Size = new System.Drawing.Size(16, 23);
         this.chkIncludeCrossCheck.TabIndex = 654;
         this.chkIncludeCrossCheck.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
         // 
         // ultraLabel1
         // 
         this.ultraLabel1.Location = new System.Drawing.Point(0, 104);
         this.ultraLabel1.Name = "ultraLabel1";
         this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
         this.ultraLabel1.StyleSetName = "OptionalLabel";
         this.ultraLabel1.TabIndex = 655;
         this.ultraLabel1.Text = "Cross Check:";
         // 
         // frmEditCtsCredentials
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(366, 368);
         this.Controls.Add(this.pnlBasicDetails);
         this.Name = "frmEditCtsCredentials";
         this.Text = "Add CTWS Credentials";
         this.Controls.SetChildIndex(this.pnlButtons, 0);
         this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
         this.pnlButtons.ClientArea.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
         this.pnlBasicDetails.ClientArea.ResumeLayout(false);
         this.pnlBasicDetails.ResumeLayout(false);
         this.panel2.ClientArea.ResumeLayout(false);
         this.panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.txtHoldingNumber)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtSubLocation)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCrossCheck)).EndInit();
         this.ResumeLayout(false);

		}

      #endregion
   }
}
