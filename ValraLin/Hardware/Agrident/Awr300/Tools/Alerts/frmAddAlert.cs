using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Data.Hardware.Agrident.Awr300;
using ValraLin.Validation;
using ValraLin.Hardware.Logos;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Data.Enums;
using ValraLin.Hardware.Properties;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Alerts {

	#region public partial class frmAddAlert : EditForm

	/// <summary>
	/// UI to add a new alert
	/// </summary>
	public partial class frmAddAlert : EditForm {

		private readonly AlertPackage alertPackage;

		#region public frmAddAlert(AlertPackage alertPackage) : base()

		/// <summary>
		/// Creates the form for the given alert package.
		/// </summary>
		public frmAddAlert(AlertPackage alertPackage) : base() {
			InitializeComponent();
			this.alertPackage = alertPackage;
			SetHeader("Add Alert");
			picLogo.Image = Normal.AgridentLight198x82;

            // Suggest one above the highest existing alert ID. With no alerts, DefaultIfEmpty
            // supplies 0, so the suggestion is 1, matching the editor's Minimum. Example: IDs 3
            // and 7 give 8. The editor's Maximum is 255, so when 255 is already used the
            // suggestion falls outside the range.
            numAlertId.Value = alertPackage.Alerts.Select(item => item.AlertId).DefaultIfEmpty().Max() + 1;
            ActiveControl = txtAlertName;

		} //frmAddAlert

		#endregion

		#region protected override bool Validation()

		/// <summary>
		/// Check for a valid form state.
		/// </summary>
		protected override bool Validation() {
			// Both fields are checked every time, so all errors are shown at once rather than
			// stopping at the first.
			ClearAllErrors();
            AlertId_Validation();
			AlertName_Validation();
			return CheckAllValidation();
		}

		#endregion

		#region protected override void OnSaveClick(EventArgs e)

		/// <summary>
		/// Called when the base form Save button is clicked.
		/// </summary>
		protected override void OnSaveClick(EventArgs e) {
			if (!Validation()) return;
			// Hide Save and Cancel while the upload runs. CancelText is set to "Close" again only
			// after a success; after an error the retry offered by NotifyError is the way to run
			// again.
			SaveText = string.Empty;
			CancelText = string.Empty;
			// The IsBusy guard stops a second click from calling RunWorkerAsync while a run is
			// active, which would throw.
			if (!addWorker.IsBusy) addWorker.RunWorkerAsync();
		} //OnSaveClick

		#endregion 
	
		#region protected override void OnErrorRetry()

		/// <summary>
		/// Called on an error retry.
		/// </summary>
		protected override void OnErrorRetry() {
			base.OnErrorRetry();
			if (!addWorker.IsBusy) addWorker.RunWorkerAsync();
		} //OnErrorRetry

		#endregion 

		#region protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)

		/// <summary>
		/// Called when form is closing.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e) {
			base.OnFormClosing(e);
			// Keep the dialog open while the upload runs. Otherwise the form could be disposed
			// before RunWorkerCompleted fires.
			if (addWorker.IsBusy) e.Cancel = true;
		} //OnFormClosing

		#endregion

		#region private void addWorker_DoWork(object sender, DoWorkEventArgs e)

		/// <summary>
		/// Worker method that adds the alert.
		/// </summary>
		private void addWorker_DoWork(object sender, DoWorkEventArgs e) {
			// DoWork runs on a worker thread, but it still reads the editor controls and sets
			// Status.
			Status = "Adding Alert";
			var alert = new Alert {
				AlertId = numAlertId.AsInteger,
				AlertString = txtAlertName.Text,
                AlertCount = alertPackage.AlertTags(numAlertId.AsInteger).Count()
            };
			// The reader is updated before the local package. If AddAlert throws, the alert is
			// never added to alertPackage.Alerts, so a retry runs the duplicate checks against the
			// same list as before.
			Connection.AddAlert(alert);
			alertPackage.Alerts.Add(alert);
		} //addWorker_DoWork

		#endregion

		#region private void addWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)

		/// <summary>
		/// Called when the worker finishes the add task.
		/// </summary>
		private void addWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if (e.Error != null) {
				// Any exception is reported as a reader connection error, with "Retry" leading to
				// OnErrorRetry.
				NotifyError(Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
				return;
			}
			CancelText = "Close";
			ProgressComplete("Alert Added");
		} //addWorker_RunWorkerCompleted

		#endregion

		#region Field Validation

		#region private void numAlertId_Validating(object sender, CancelEventArgs e)

		/// <summary>
		/// Called when numAlertId control validates.
		/// </summary>
		private void numAlertId_Validating(object sender, CancelEventArgs e) {
			AlertId_Validation();
		} //numAlertId_Validating

		#endregion

		#region private void txtAlertName_Validating(object sender, CancelEventArgs e)

		/// <summary>
		/// Called when txtAlertName validates.
		/// </summary>
		private void txtAlertName_Validating(object sender, CancelEventArgs e) {
			AlertName_Validation();
		} //txtAlertName_Validating

		#endregion

		#region private void AlertId_Validation()

		/// <summary>
		/// Alert Id validation
		/// </summary>
		private void AlertId_Validation() {
			ClearError(-1, this.numAlertId);
			if (numAlertId.Empty) {
				AddError(-1, ValidationMessage.MissingEnter("Alert ID"), numAlertId, lblAlertId);
                // Skip the duplicate check when the ID is empty, because AsInteger has no value to
                // compare.
                return;
			}
			if (alertPackage.Alerts.Any(item=>item.AlertId == numAlertId.AsInteger)) {
				AddError(-1, ValidationMessage.MissingEnter("Alert ID already exists"), numAlertId, lblAlertId);
			}

		} //AlertId_Validation


		#endregion

		#region private void AlertName_Validation()

		/// <summary>
		/// AlertName validation
		/// </summary>
		private void AlertName_Validation() {
			ClearError(-1, txtAlertName);
			if (txtAlertName.Empty()) {
				AddError(-1, ValidationMessage.MissingEnter("Alert name"), txtAlertName, lblAlertName);
                return;
			}
            // The name comparison is exact and case-sensitive, so names that differ only in case
            // both pass.
            if (alertPackage.Alerts.Any(item => item.AlertString == txtAlertName.Text)) {
                AddError(-1, ValidationMessage.MissingEnter("Alert name already exists", 1), txtAlertName, lblAlertName);
            }

        } //AlertName_Validation

        #endregion

        #endregion

        #region Keyboard

        #region private void OnNavigateControl(object sender, KeyEventArgs e)

        /// <summary>
        /// Called for keys that don't need special processing.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
			NavigateControl(sender, e);
		} //OnNavigateControl

		#endregion
		#endregion

	} //frmAddAlert

	#endregion

} //ValraLin.Hardware.Agrident.Awr300.Tools.Alerts
