/*
 * Marks a list of movement applications as sent by a given submission method. The constructor
 * fills the [COUNT] and [METHOD] placeholders of the question text. Save first sets the method,
 * send time and status on each application in memory, then writes them all over one opened
 * connection and commits.
 */
namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    using Data;
    using Data.WebServices.ScotEid.ScotMoves.Interfaces;
    using Data.WebServices.ScotEid.ScotMoves.Enums;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Data;
    using ValraLin.Forms;
    using ValraLin.Validation;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Db = RalveLia.Data.Db;

    public partial class frmSmMarkSent : EditForm
    {
        readonly List<ISmApplication> applications;
        readonly int method;

        public frmSmMarkSent(List<ISmApplication> applications, int method)
        {
            InitializeComponent();

            SetHeader("Mark as Sent");

            this.applications = applications;
            this.method = method;

            lblStatus.Replace("[COUNT]", applications.Count.ToString());
            lblStatus.Replace("[METHOD]", SmSubmissionMethod.ToString(method));
        }

        protected override void Save()
        {
            Status = "Preparing";

            foreach (ISmApplication app in applications)
            {
                app.SubmissionMethod = method;
                app.DateSent = DateTime.Now.RemoveMilliseconds();

                // The new status depends on the application type. Types 1, 100, 300, 1000 and 1001
                // get status 100, and any other type gets 50; for example, a type 300 application
                // set by the convert form ends as 100.
                switch (app.ApplicationType)
                {
                    case 1:
                    case 100:
                    case 300:
                    case 1000:
                    case 1001:
                        app.ApplicationStatus = 100;
                        break;

                    default:
                        app.ApplicationStatus = 50;
                        break;
                }
            }

            Status = "Updating Applications";
            using (PhsConnection dbConnection = Db.Farm.Connection.DbConnection)
            {
                dbConnection.Open(true);

                // Updates start only after every application has been changed, inside one
                // connection followed by a single Commit.
                foreach (ISmApplication app in applications)
                {
                    ((DataItem)app).Update();
                }

                dbConnection.Commit();
            }
        }
    }
}
