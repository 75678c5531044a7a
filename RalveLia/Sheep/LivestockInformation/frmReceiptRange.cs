/*
 * Lets the user pick a date range, prefilled from the constructor values. On save, it loads
 * applications and confirmation receipts in that range from the farm database into two lists that
 * the caller reads afterwards.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using RalveLia.Data.Db;
using ValraLin;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;

namespace RalveLia.Sheep.LivestockInformation {
    public partial class frmReceiptRange : ValraLin.Forms.EditForm {

        public frmReceiptRange( DateTime from, DateTime to ) {
            InitializeComponent();
            SetHeader( "Range" );
            dtpFrom.Value = from;
            dtpTo.Value = to;
            // Puts initial focus on the start date.
            ActiveControl = dtpFrom;
        }

        public DateTime DateFrom => dtpFrom.Value;

        public DateTime DateTo => dtpTo.Value;

        public List<LiApplication> Applications { get; private set; }

        public List<LiConfirmationReceipt> Confirmations { get; private set; }

        /// <summary>
        /// Both lists are rebuilt on every save and are null until the first save. Active
        /// applications are appended after the range results only when Include Active is checked.
        /// The dates come straight from the editors at save time.
        /// </summary>
        protected override void Save() {
            base.Save();
            Applications = new List<LiApplication>();
            Confirmations = new List<LiConfirmationReceipt>();
            // The connection is opened before the factory loads and disposed once all of them
            // finish.
            using ( var con = Farm.Connection.DbConnection ) {
                con.Open();
                Applications.AddRange( LiApplicationFactory.LoadReceiptsBetween( dtpFrom.Value, dtpTo.Value ) );
                Confirmations.AddRange( LiConfirmationReceiptFactory.LoadBetween( dtpFrom.Value, dtpTo.Value ) );
                if ( chkIncludeActive.Checked ) {
                    Applications.AddRange( LiApplicationFactory.LoadActive() );
                }
            }
        }

        /// <summary>
        /// Passes key-up events from both date editors and the check box to the base class
        /// navigation helper.
        /// </summary>
        private void OnNavigateControl( object sender, KeyEventArgs e ) {
            NavigateControl( sender, e );
        }
    }
}
