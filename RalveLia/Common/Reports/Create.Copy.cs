namespace RalveLia.Common.Reports
{
    using RalveLia.Common.Reports.Invoicing;
    using RalveLia.Data.FarmServices;
    using ValraLin.Print;
    using ValraLin.Print.Reports;

    /// <summary>Static calls for standard reports</summary>
    public static class Create
    {
        /// <summary>Show a Invoice for the given invoice</summary>
        /// <param name="invoice">The FmInvoice object to use to produce the invoice</param>
        public static void Invoice(FmInvoice invoice)
        {
            // The report is built inside the delegate, so construction and RunReport happen when
            // Preview.PreviewReport calls it.
            Preview.PreviewReport(() => new rptRalveLiaLtd(invoice).RunReport());
        }

        /// <summary>Show a Credit Note for the given invoice</summary>
        /// <param name="invoice">The FmInvoice object to use to produce the invoice</param>
        public static void CreditNote(FmInvoice invoice)
        {
            // This takes the same FmInvoice as Invoice; only the report class differs.
            Preview.PreviewReport(() => new rptCreditNote(invoice).RunReport());
        }
    }
}
