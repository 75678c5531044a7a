/*
 * Asks for confirmation and a security code, then deletes all cattle portal alerts on a background
 * worker. When the form is built, a placeholder in the confirmation text is replaced with the pin
 * editor's code. Pressing Clear validates the pin and starts the worker unless it is already
 * running. The completion handler then reports either the error or success, and sets Complete only
 * on success.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RalveLia.Data.Portal;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Data.Controls;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.UserExperience.Data;
using ValraLin.Validation;

#endregion

namespace RalveLia.Cattle.Portal.Alerts
{
	/// <summary>
	/// Summary description for frmClearAlerts.
	/// </summary>
	public class frmClearAlerts : EditForm
	{
		#region Fields

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Runs the delete off the UI thread. InitializeComponent wires it to uploadWorker_DoWork
		/// and uploadWorker_RunWorkerCompleted.
		/// </summary>
		private BackgroundWorker uploadWorker;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
		private DialogSectionHeader dialogSectionHeader3;
		private ValraLin.Controls.Editors.PinEditor txtPinCode;
		private  Infragistics.Win.Misc.UltraPanel ultraPanel2;

		#endregion Fields

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="frmClearAlerts" /> class.
		/// </summary>
		public frmClearAlerts()
		{
			InitializeComponent();

			this.SetHeader("Clear Alerts");

			// Replaces the literal "1234" in the confirmation text with the pin editor's PinCode
			// value.
			this.lblConfirmationMessage.Replace("1234", this.txtPinCode.PinCode);
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Gets a value indicating whether the upload is complete.
		/// </summary>
		public bool Complete
		{
			// Becomes true only when the delete finishes without an error, so callers can tell
			// whether the alerts were cleared.
			get;
			private set;
		}

		#endregion Properties

		#region Form Methods

		/// <summary>
		/// Runs all of the validation routines for the form.
		/// </summary>
		/// <returns>Returns true if validation passes.</returns>
		protected override bool Validation()
		{
			this.ClearAllErrors();

			// Every problem reported by the pin editor is added to the form's errors under key -1.
			this.AddErrorRange(-1, this.txtPinCode.Validation());

			return this.CheckAllValidation();
		}

		/// <summary>
		/// Proceed with the task undertaken by the form - e.g. saving the overall form data.
		/// </summary>
		protected override void OnSaveClick(EventArgs e)
		{
			// This replaces the base save click and never calls it, so nothing runs unless the pin
			// validates.
			if (!this.Validation())
			{
				return;
			}

			// Blanks SaveText, which InitializeComponent set to "Clear", once the run is accepted.
			this.SaveText = string.Empty;

			// RunWorkerAsync throws if the worker is already busy, so a second click during a run
			// is ignored.
			if (!this.uploadWorker.IsBusy)
			{
				this.uploadWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Runs on the worker thread. DeleteAll and Commit share one connection, so the delete is
		/// committed only if DeleteAll returns without throwing.
		/// </summary>
		private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			this.Status = "Clearing Alerts";

			using (var connection = Data.Db.Farm.Connection.DbConnection)
			{
				connection.Open(true);

				PortalCattleAlertFactory.DeleteAll();

				connection.Commit();
			}
		}

		private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// An exception thrown in DoWork arrives here as e.Error. In that case Complete stays
			// false and the user is notified.
			if (e.Error != null)
			{
				this.NotifyError(e.Error);
				return;
			}

			this.Complete = true;

			this.ProgressComplete("Cleared Alerts");
		}

		#endregion Form Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose, not from a finalizer.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClearAlerts));
			this.uploadWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 319);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// uploadWorker
			// 
			this.uploadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.uploadWorker_DoWork);
			this.uploadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.uploadWorker_RunWorkerCompleted);
			// 
			// pnlBasicDetails
			// 
			//
			// pnlBasicDetails.ClientArea
			//
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 272);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 684;
			// 
			// ultraPanel2
			// 
			//
			// ultraPanel2.ClientArea
			//
			this.ultraPanel2.ClientArea.Controls.Add(this.txtPinCode);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 184);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 80);
			this.ultraPanel2.TabIndex = 680;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 681;
			this.dialogSectionHeader1.Title = "Security Code";
			// 
			// ultraPanel1
			// 
			//
			// ultraPanel1.ClientArea
			//
			this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 136);
			this.ultraPanel1.TabIndex = 678;
			// 
			// lblConfirmationMessage
			// 
			appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Arial";
			appearance1.FontData.SizeInPoints = 9.75F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			appearance1.TextVAlignAsString = "Middle";
			this.lblConfirmationMessage.Appearance = appearance1;
			this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
			this.lblConfirmationMessage.Name = "lblConfirmationMessage";
			this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 120);
			this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
			this.lblConfirmationMessage.TabIndex = 664;
			this.lblConfirmationMessage.TabStop = true;
			this.lblConfirmationMessage.UseAppStyling = false;
			this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 679;
			this.dialogSectionHeader3.Title = "Confirmation";
			// 
			// txtPinCode
			// 
			this.txtPinCode.Location = new System.Drawing.Point(94, 16);
			this.txtPinCode.Name = "txtPinCode";
			this.txtPinCode.Size = new System.Drawing.Size(181, 48);
			this.txtPinCode.TabIndex = 685;
			// 
			// frmClearAlerts
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size(368, 367);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmClearAlerts";
			this.SaveText = "Clear";
			this.Text = "Cattle Portal Alerts";
			this.Theme = ValraLin.Data.Enums.Theme.Blue;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
