/*
 * A generic form base for transport events that adds two actions to queue applications again for
 * the selected animals, one for BCMS and one for ScotMoves. Each action counts the selection, asks
 * the user to confirm, creates one application per selected transport inside a single connection
 * that is opened before the loop and committed after it, raises a notification change, then tells
 * the user the applications are only pending until sent from the matching screen. The two methods
 * differ only in the factory called and the service named in their messages.
 */
using System.Diagnostics.CodeAnalysis;
using RalveLia.Cattle.DrugRecords;
using RalveLia.Cattle.EventItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.MovementsOffList;
using RalveLia.Cattle.Reports;
using RalveLia.Data.Cattle.Disease;
using RalveLia.Data.Cattle.SP;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TransportItems
{
    public class frmTransportBase<T, TF> : frmEventBase<T, TF> where T : Transport where TF : DataFactory<T>, new()
    {
        private IContainer components = null;

	    public frmTransportBase()
        {
            InitializeComponent();
        }

        protected void CtsResendApplication()
        {
            // With nothing selected the method returns before any dialog is shown or any
            // application is created.
            var cnt = SelectedRowCount();

            if (cnt == 0) return;

            // The count drives the plural endings, so 1 gives "application" and "animal" while 3
            // gives "applications" and "animals"; any answer other than Yes ends the method with
            // nothing written.
            if (PhsMessageDialog.Show("Resend Application", $"Are you sure you want to resend the application{(cnt > 1 ? "s" : string.Empty)} to BCMS for the {cnt} selected animal{(cnt > 1 ? "s" : string.Empty)}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            using (var ac = Farm.Connection.DbConnection)
            {
                ac.Open(true);

                // ToList takes a fixed copy of the selection before the loop starts creating
                // applications.
                foreach (var transport in SelectedObjects().ToList())
                {
                    RalveLia.Data.WebServices.Cts.CtsApplicationFactory.CreateApplication(transport);
                }

                // Commit is reached only after every application has been created, so an exception
                // from the loop skips it.
                ac.Commit();
            }

            // This is raised only after the commit, so returning early or throwing skips it.
            OnNotificationChange();

            PhsMessageDialog.Show("Resend Application", $"Application{(cnt > 1 ? "s" : string.Empty)} added to the pending list for {cnt} animal{(cnt > 1 ? "s" : string.Empty)}{"<br/>"}Please go to the BCMS screen to actually send the application{(cnt > 1 ? "s" : string.Empty)}", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// This has the same steps as CtsResendApplication but uses the ScotMoves factory and names
        /// ScotMoves in both dialogs.
        /// </summary>
        protected void ScotMovesResendApplication()
        {
            var cnt = SelectedRowCount();

            if (cnt == 0) return;

            if (PhsMessageDialog.Show("Resend Application", $"Are you sure you want to resend the application{(cnt > 1 ? "s" : string.Empty)} to ScotMoves for the {cnt} selected animal{(cnt > 1 ? "s" : string.Empty)}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            using (var ac = Farm.Connection.DbConnection)
            {
                ac.Open(true);

                foreach (var transport in SelectedObjects().ToList())
                {
                    RalveLia.Data.WebServices.ScotEid.ScotMoves.SmApplicationFactory.CreateApplication(transport);
                }

                ac.Commit();
            }

            OnNotificationChange();

            PhsMessageDialog.Show("Resend Application", $"Application{(cnt > 1 ? "s" : string.Empty)} added to the pending list for {cnt} animal{(cnt > 1 ? "s" : string.Empty)}{"<br/>"}Please go to the ScotMoves screen to actually send the application{(cnt > 1 ? "s" : string.Empty)}", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the explicit dispose path, before the base form
            // disposes itself.
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Text = "frmTransportBase";
        }
    }
}
