using System.Linq;
using sri = GrapeCity.ActiveReports.SectionReportModel;

namespace RalveLia.Common.Reports.Invoicing
{
    /// <summary>
    /// Invoice report: the credit note's layout and lines, titled as an invoice and without the
    /// credit reason.
    /// </summary>
    public class rptRalveLiaLtd : rptCreditNote
    {
        public rptRalveLiaLtd(Data.FarmServices.FmInvoice invoice) : base(invoice)
        {
            var controls = Sections.SelectMany(section => section.Controls).ToList();
            ((sri.Label)controls.First(control => control.Name == "label3")).Text = "INVOICE";
            foreach (var control in controls.Where(control => control.Name == "label4" || control.Name == "textBox7"))
                control.Visible = false;
        }
    }
}
