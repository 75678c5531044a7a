/*
 * Downloads the alert list from an AWR300 reader when the dialog is shown, binds it to the grid
 * and lets the user add, edit, erase one or erase all alerts. Each reader call runs in a
 * BackgroundWorker's DoWork, and the local AlertPackage is changed only in RunWorkerCompleted
 * after the call succeeded; on error NotifyError is called and the data stays as it was. The add
 * and erase-all buttons do nothing until the first download has set view. When opened with
 * selectable true, double-clicking a row stores that alert in Selected and closes the dialog with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware.Agrident.Awr300;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Hardware.Agrident.Awr300.Reader;
using ValraLin.Hardware.Properties;
using ValraLin.Images.Size24x24;

namespace ValraLin.Hardware.Agrident.Awr300.Tools.Alerts
{
	public partial class frmAlerts : ValraLin.Forms.EditForm
	{
		/// <summary>
		/// Set once in the constructor; it only decides whether a double-click selects a row.
		/// </summary>
		private readonly Boolean selectable;

		public frmAlerts(Boolean selectable)
		{
			InitializeComponent();
			this.selectable = selectable;
			SetHeader("Alerts");
			picLogo.Image = Logos.Normal.AgridentLight198x82;
			((Infragistics.Win.Misc.UltraButtonBase)btnAddAlert).LoadImages(Normal.Add, Hot.Add);
			((Infragistics.Win.Misc.UltraButtonBase)btnErase).LoadImages(Normal.Clear, Hot.Clear);
		}

		public Alert Selected { get; private set; }
		
		public AlertPackage AlertPackage { get; private set; }
        
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// The download starts after base.OnShown so the form is already on screen while the
			// reader is queried.
			downloadWorker.RunWorkerAsync();
		}
		
		private void btnAddAlert_Click(Object sender, EventArgs e)
		{
			if (view == null)
				return;
			// The add dialog works on the shared AlertPackage, and the grid is refreshed after it
			// closes whether or not an alert was added.
			using (var frm = new frmAddAlert(AlertPackage))
			{
				frm.ShowDialog();
				view.UpdateView();
			}
		}

		private void btnErase_Click(Object sender, EventArgs e)
		{
			if (view == null)
				return;
          if (CyvirenMessageDialog.Show("Erase All Alerts", "Are you sure you want to erase<br/>all the alerts on the reader?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=DialogResult.Yes)
                return;
            // Calling RunWorkerAsync on a busy worker throws, so a second request during a running
            // erase is dropped.
            if (!eraseAllWorker.IsBusy)
             	eraseAllWorker.RunWorkerAsync();
		}
		
        private void gridAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand b = e.Layout.Bands[0];

            // The Edit and Remove columns are added first so ColumnsShowInOrder can place them
            // last.
            b.AddColumnEdit();
            b.AddColumnRemove();
            b.ColumnsShowInOrder("AlertId","AlertString","AlertCount","Edit","Remove");
            b.Columns["AlertId"].StaticWidth(50);
            b.Columns["AlertCount"].StaticWidth(65);
            b.Columns["AlertId"].Header.Caption = "ID";
            b.Columns["AlertString"].Header.Caption = "Alert Name";
			b.Columns["AlertCount"].Header.Caption = "#";
            b.Columns["AlertCount"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            b.ViewOnly();
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
 
		private void gridAlerts_ClickCell(Object sender, ClickCellEventArgs e)
		{
			var key = e.Cell.Column.Key;
			if (key == "Edit")
			{
                using (var frm = new frmEditAlert((Alert)e.Cell.Row.ListObject, AlertPackage))
                    frm.ShowDialog();
                view.UpdateView();
			}
			else if (key == "Remove")
			{
				var alert = (Alert)e.Cell.Row.ListObject;
				if (CyvirenMessageDialog.Show("Erase Alert", "Are you sure you want to erase<br/>alert '" + alert.AlertString + "' from the reader?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					if (!eraseWorker.IsBusy)
						eraseWorker.RunWorkerAsync(alert);
			}
		}

		private void gridAlerts_DoubleClickRow(Object sender, DoubleClickRowEventArgs e)
		{
			if (!selectable)
				return;
			Selected = (Alert)e.Row.ListObject;
			DialogResult = DialogResult.OK;
		}

		private void downloadWorker_DoWork(Object sender, DoWorkEventArgs e)
		{
			Status = "Downloading Alerts";
			// The package travels in e.Result to the completion handler, which runs on the UI
			// thread.
			e.Result = Connection.GetAlerts();
		}

		private void downloadWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(Properties.Resources.Error_Awr300Connection, e.Error);
				return;
			}
            // Assigning both AlertPackage and view here is what enables the add and erase-all
            // buttons.
            gridAlerts.DataSource = view = new BindingListView<Alert>((AlertPackage = (AlertPackage)e.Result).Alerts);
			Status = String.Empty;
		}

		private void eraseWorker_DoWork(Object sender, DoWorkEventArgs e)
		{
			Status = "Erasing Alert";
			var alert = (Alert)e.Argument;
            Connection.EraseAlert(alert, AlertPackage);
			e.Result = alert;
		}

		private void eraseWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(Properties.Resources.Error_Awr300Connection, e.Error);
				return;
			}
			var delete = (Alert)e.Result;
            AlertPackage.Alerts.Remove(delete);
			// Tags that pointed at the erased alert get AlertId 0, and RefreshCounts then
			// recomputes the counts from the package.
			foreach (var tag in AlertPackage.Tags.Where(item => item.AlertId == delete.AlertId).ToList())
				tag.AlertId = 0;
            AlertPackage.RefreshCounts();
			view.UpdateView();
			Status = String.Empty;

			CyvirenMessageDialog.Show("Erase Alert", "Alert '" + delete.AlertString + "' has been erased from the reader", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Information);
		}

		private void eraseAllWorker_DoWork(Object sender, DoWorkEventArgs e)
		{
			Status = "Erasing All Alerts";
            Connection.EraseAlerts(AlertPackage);
		}

		private void eraseAllWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(Properties.Resources.Error_Awr300Connection, e.Error);
				return;
			}
            // Reached only when EraseAlerts returned without error; clearing the local list leaves
            // the grid empty.
            AlertPackage.Alerts.Clear();
			view.UpdateView();
			Status = String.Empty;

			CyvirenMessageDialog.Show("Erase All Alerts", "All the alerts have been erased from the reader", MessageBoxButtons.OK, CyvirenMessageBoxIcon.Information);
		}
        /// <summary>
        /// Stays null until the first download succeeds, and the button handlers check it for that
        /// reason.
        /// </summary>
        private BindingListView<Alert> view;
    }
}
