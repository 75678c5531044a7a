/*
 * Shows the alerts held on the XRS2 reader in a grid and lets the user erase them. Showing the
 * form starts the download worker, which reads the alerts through Connection.GetAlerts and, on
 * completion, binds them to the grid through the Alerts list. A Remove click, once confirmed,
 * hands its row's tag to the upload worker, which blanks the alert on the reader and then drops
 * the row from Alerts. The Erase button opens a separate dialog and then reloads the whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.Hardware.TruTest.Xrs2;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Hardware.Properties;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Hardware.TruTest.Xrs2.Reader;

namespace ValraLin.Hardware.TruTest.Xrs2.Tools.Alerts {
	public partial class frmAlerts : EditForm {

		#region Properties
		/// <summary>
		/// Rebuilt from the reader's result after each successful download; the grid's view wraps
		/// this list, so removing a tag from it removes its row.
		/// </summary>
		public BindingList<XrsTag> Alerts { get; set; }
		#endregion

		// Constructor

		/// <summary>
		/// Form to read/write alerts to the XRS2 Reader.
		/// </summary> 
		public frmAlerts( ) {
			InitializeComponent( );
			SetHeader( "Alerts" );
			picLogo.Image = Logos.Normal.TruTest160x67;
			btnErase.LoadImages( Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear );
		}

		#region Method OnShown
		protected override void OnShown( EventArgs e ) {
			base.OnShown( e );
			// The grid stays empty until this first download completes.
			downloadWorker.RunWorkerAsync( );
		}
		#endregion

		#region Method OnFormClosing
		protected override void OnFormClosing( FormClosingEventArgs e ) {
			base.OnFormClosing( e );

			// While a download is running, the close request is cancelled and the form stays open.
			if ( downloadWorker.IsBusy ) {
				e.Cancel = true;
			}
		}
		#endregion

		#region Event btnErase_Click
		private void btnErase_Click( object sender, EventArgs e ) {
			using ( var form = new frmEraseAlerts( ) ) {
				form.ShowDialog( );
			}

			// After the erase dialog closes, alerts are read again; the IsBusy check matters
			// because RunWorkerAsync throws if the worker is already running.
			if ( !downloadWorker.IsBusy ) {
				downloadWorker.RunWorkerAsync( );
			}
		}
		#endregion

		#region Event gridAlerts_InitializeLayout
		private void gridAlerts_InitializeLayout( object sender, InitializeLayoutEventArgs e ) {
			UltraGridBand band = e.Layout.Bands[0];

			band.AddColumnEdit( );
			band.AddColumnRemove( );
			// Edit and Remove are added as extra columns after the tag and alert; clicks on them
			// are handled in gridAlerts_ClickCell.
			band.ColumnsShowInOrder( "EidEartag", "Alert", "Edit", "Remove" );

			band.Columns["EidEartag"].StaticWidth( 135 );

			band.Columns["EidEartag"].Header.Caption = "Eartag";
			band.Columns["Alert"].Header.Caption = "Alert";

			band.ViewOnly( );

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridAlerts_ClickCell( object sender, ClickCellEventArgs e ) {
			switch ( e.Cell.Column.Key ) {
				case "Edit":
					// frmSetAlert takes a one-item list of eartags; on success the new name is
					// written to the bound tag object.
					var tag = (XrsTag) e.Cell.Row.ListObject;
					var tags = new List<String> { tag.EidEartag };

					using ( var frmAlert = new frmSetAlert( tags ) ) {
						frmAlert.ShowDialog( );

						if ( frmAlert.Success ) {
							tag.Alert = frmAlert.AlertName;
						}
					}

					break;

				case "Remove":
					var alert = (XrsTag) e.Cell.Row.ListObject;

					if ( CyvirenMessageDialog.Show( "Erase Alert", "Are you sure you want to erase the alert for " + alert.EidEartag + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question )
						!= DialogResult.Yes ) {
						return;
					}

					// If an erase is already uploading, this one is dropped after the user has
					// confirmed it.
					if ( !uploadWorker.IsBusy ) {
						uploadWorker.RunWorkerAsync( alert );
					}

					break;
			}
		}
		#endregion

		// Download Worker

		#region Event downloadWorker_DoWork
		private void downloadWorker_DoWork( object sender, DoWorkEventArgs e ) {
			Status = "Downloading Alerts";

			e.Result = Connection.GetAlerts( );
		}

		private void downloadWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
			if ( e.Error != null ) {
				NotifyError( ValraLin.Hardware.Properties.Resources.Error_XrsConnection, e.Error );
				return;
			}

			// On error the grid keeps its previous rows and Status keeps its text.
			gridAlerts.DataSource = new BindingListView<XrsTag>( Alerts = new BindingList<XrsTag>( (List<XrsTag>) e.Result ) );
			Status = String.Empty;
		}
		#endregion

		// Upload Worker

		#region Event uploadWorker_DoWork
		private void uploadWorker_DoWork( object sender, DoWorkEventArgs e ) {
			Status = "Erasing Alert";

			var tag = (XrsTag) e.Argument;

			// A single alert is erased by blanking it and sending just that tag through SetAlerts.
			tag.Alert = String.Empty;

			Connection.SetAlerts( new List<XrsTag> { tag } );

			e.Result = tag;
		}

		private void uploadWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
			if ( e.Error != null ) {
				NotifyError( ValraLin.Hardware.Properties.Resources.Error_XrsConnection, e.Error );
				return;
			}

			// The tag sent to the worker is removed here, so its row disappears from the grid.
			Alerts.Remove( (XrsTag) e.Result );

			Status = String.Empty;
		}
		#endregion

	}
}
