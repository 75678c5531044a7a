/*
 * Opens invoices and credit notes in the report preview. Each method passes Preview.PreviewReport
 * a factory that builds the matching report for the given FmInvoice and runs it.
 */
using RalveLia.Common.Reports.Invoicing;
using RalveLia.Data.FarmServices;
using GrapeCity.ActiveReports;
using ValraLin.Print;
using ValraLin.Print.Reports;

namespace RalveLia.Common.Reports
{
    public static class Create
    {
        public static void Invoice(FmInvoice invoice)
        {
            Preview.PreviewReport(() =>
                new rptRalveLiaLtd(invoice).RunReport());
        }
        public static void CreditNote(FmInvoice invoice)
        {
            Preview.PreviewReport(() =>
                 new rptCreditNote(invoice).RunReport());
        }
    }
}
