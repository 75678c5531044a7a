using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.Reports.DutyReport
{
    /// <summary>The duties given: who is responsible, the duty and its notes.</summary>
    public class rptDuty : ListReport
    {
        public rptDuty(List<Duty> duties)
            : base("Duties", $"Printed {DateTime.Today:dd/MM/yyyy}", new[] { "Name", "Duty", "Notes" }, new[] { 1.6f, 2.8f, 2.8f },
                duties.Select(item => new[] { item.PersonResponsible, item.Description, item.Notes }).ToList())
        {
        }
    }
}
