/*
 * Shows one undo panel per pending application. When the form is first shown, a background worker
 * fetches an authentication token using the window handle, and each panel then sends with that
 * token. The form refuses to close until the worker's completion handler has run, whether it
 * succeeded or failed. A failure is reported through NotifyError and no panel sends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.WebServices.LivestockInformation;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Common;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.LivestockInformation {
	public partial class frmUndoPending : ValraLin.Forms.EditForm {

        /// <summary>
        /// Stays false until the completion handler's finally block runs; while false,
        /// OnFormClosing cancels every close.
        /// </summary>
        private bool allowClose;
        private string token;

		public frmUndoPending( List<LiApplication> applicationsToSend ) {
			InitializeComponent();
            SetHeader( "Pending Undo" );
            allowClose = false;
            picLogo.Image = Images.Logos.Normal.LivestockInformation89x24;
            foreach ( var application in applicationsToSend ) {
                var panel = new LiUndoPanel( application );
                pnlTransactions.ClientArea.Controls.Add( panel );
                panel.Dock = DockStyle.Top;
            }
        }

        protected override void OnShown( EventArgs e ) {
            base.OnShown( e );

            // The IsBusy check stops a repeated Shown event from starting the worker a second time
            // while it is still running.
            if( !authenticateWorker.IsBusy ) {
                authenticateWorker.RunWorkerAsync( Handle );
            }
        }

        protected override void OnFormClosing( FormClosingEventArgs e ) {
            base.OnFormClosing( e );
            if ( !allowClose) {
                e.Cancel = true;
            }
        }

        private void authenticateWorker_DoWork( object sender, DoWorkEventArgs e ) {
            // Waits on task.Result on the worker thread. A failed result is rethrown as an
            // exception, so RunWorkerCompleted receives it as e.Error.
            var task = LiAuthentication.GetToken( (IntPtr) e.Argument );
            if ( !task.Result.Success ){
			    throw new Exception( task.Result.ErrorMessage );
		    }
            e.Result = task.Result.Token;
		}

        private void authenticateWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) {
		    try{
                if ( e.Error != null ){
				    NotifyError( e.Error );
                    return;
                }
                token = (string) e.Result;
                // Each panel is scrolled into view just before it sends.
                foreach ( var panel in pnlTransactions.ClientArea.Controls.OfType<LiUndoPanel>() ) {
                    pnlTransactions.ClientArea.ScrollControlIntoView( panel );
                    panel.Send( token );
                }
                CancelText = "Close";
            } finally {
                // Set in finally, so the form can close even after an error or an exception thrown
                // by a panel's Send.
                allowClose = true;
		    }
        }
    }
}
