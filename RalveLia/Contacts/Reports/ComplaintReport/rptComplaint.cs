using System;
using System.Linq;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.Reports.ComplaintReport
{
    /// <summary>The complaints made between the two dates, in date order.</summary>
    public class rptComplaint : ListReport
    {
        public rptComplaint(DateTime from, DateTime to)
            : base("Complaints", Range(from, to), new[] { "Date", "Complainant", "Complaint", "Action Taken" }, new[] { 0.9f, 1.5f, 2.4f, 2.4f },
                ComplaintFactory.LoadAll().Where(item => item.ComplaintDate.Date >= from.Date && item.ComplaintDate.Date <= to.Date).OrderBy(item => item.ComplaintDate)
                    .Select(item => new[] { item.ComplaintDate.ToString("dd/MM/yyyy"), item.Complainant, item.NatureOfComplaint, item.ActionTaken }).ToList())
        {
        }
    }
}
