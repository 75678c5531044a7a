/*
 * Opens print previews of contact reports. Complaints and Training first show a DateRange dialog
 * seeded with DateTime.Today.PreviousYears(1) and today, return without building anything when the
 * dialog is not confirmed with OK, and pass the chosen bounds to their report. Duties skips the
 * dialog and reports the list it is given. Each method hands Preview.PreviewReport a lambda that
 * constructs and runs its report.
 */
using RalveLia.Data.Contacts;
using GrapeCity.ActiveReports.Document;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalveLia.Contacts.Reports.ComplaintReport;
using ValraLin.Data;
using ValraLin.Dialogs.RangeFinder;
using ValraLin.Print;
using ValraLin.Print.Reports;
using RalveLia.Contacts.Reports.DutyReport;
using RalveLia.Contacts.Reports.TrainingReport;

namespace RalveLia.Contacts.Reports
{
    public static class Create
    {
        /*========================================================================================*/
        public static void Complaints()
        {
            using (DateRange dr = new DateRange("Complaints", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (dr.ShowDialog() != DialogResult.OK)
                    return;
                
                // Copy the bounds into locals while the dialog is open, so the lambda reads these
                // values rather than the dialog the using block disposes.
                DateTime from = dr.From;
                DateTime to = dr.To;
                
                Preview.PreviewReport(() => new rptComplaint(from, to).RunReport());
            }
        }
        
        /*========================================================================================*/
        public static void Duties(List<Duty> duties)
        {
            // No range is asked for here; the report uses the duties list the caller passes in.
            Preview.PreviewReport(() => new rptDuty(duties).RunReport());
        }
        
        /*========================================================================================*/
        public static void Training()
        {
            using (DateRange dr = new DateRange("Training", DateTime.Today.PreviousYears(1), DateTime.Today))
            {
                if (dr.ShowDialog() != DialogResult.OK)
                    return;
                
                // Same pattern as Complaints: the bounds are copied out before the dialog is
                // disposed.
                DateTime from = dr.From;
                DateTime to = dr.To;
                
                Preview.PreviewReport(() => new rptTraining(from, to).RunReport());
            }
        }
        
    }
}
