/*
 * Marks a list of CTS applications as sent by a given method without submitting them. The
 * constructor fills the [COUNT] and [METHOD] placeholders in the confirmation text. Save stamps
 * each application and writes all of them on one connection.
 */
using Infragistics.Win;
using ValraLin;
using ValraLin.Data;
using static ValraLin.Extensions;
using ValraLin.Forms;
using System;
using System.Collections.Generic;

namespace RalveLia.Cattle.Cts {

    public partial class frmCtwsMarkSent : EditForm {

        private readonly List<Data.WebServices.Cts.CtsApplication> applications;
        private readonly int method;

        public frmCtwsMarkSent(List<Data.WebServices.Cts.CtsApplication> applications, int method) {
            InitializeComponent();
            SetHeader("Mark as Sent");
            this.applications = applications;
            this.method = method;
            lblStatus.Replace("[COUNT]", applications.Count.ToString());
            lblStatus.Replace("[METHOD]", Data.WebServices.Cts.Enums.CtsApplicationMethod.ToString(method));
        }

        /// <summary>
        /// All fields are set in memory before any write, so the database pass only runs Update
        /// calls. Commit then finishes them together. Type 100 gets status 500, and every other
        /// type gets 200.
        /// </summary>
        protected override void Save() {
            Status = "Preparing";
            foreach (var application in applications) {
                application.ApplicationMethod = method;
                application.SubmissionDate = DateTime.Now;
                if (application.ApplicationType == 100) {
                    application.Status = 500;
                } else {
                    application.Status = 200;
                }
            }
            Status = "Updating Applications";
            using (var pcon = Data.Db.Farm.Connection.DbConnection) {
                pcon.Open(true);
                foreach (var item in applications) item.Update();
                pcon.Commit();
            }
        }
    }
}
