using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.Reports.DeadLambs
{
    /// <summary>
    /// Dead lamb collections between two dates, oldest first, with where they went and who took
    /// them.
    /// </summary>
    public class rptDeadLambs : SectionReport
    {
        private readonly DateTime from;
        private readonly DateTime to;
        private List<DeadLamb> lines;
        private int record;

        public rptDeadLambs(DateTime from, DateTime to)
        {
            this.from = from;
            this.to = to;
            ReportLayout.Columns(this, $"Lamb Deaths {from:dd/MM/yyyy} to {to:dd/MM/yyyy}",
                ("Date", "Date", 0.9F), ("Quantity", "Qty", 1F), ("Moved To", "MovedTo", 1.8F), ("Haulier", "Haulier", 1.5F), ("Vehicle", "HaulierRegNo", 0.9F), ("Notes", "Notes", 1.4F));
            ReportStart += (sender, e) =>
            {
                lines = new List<DeadLamb>(DeadLambFactory.LoadBetween(this.from, this.to));
                lines.Sort((a, b) => a.DepartureDate.CompareTo(b.DepartureDate));
                record = 0;
            };
            FetchData += (sender, eArgs) =>
            {
                if (eArgs.EOF = record >= lines.Count)
                    return;
                var line = lines[record];
                Fields["Date"].Value = line.DepartureDate.ToShortDateString();
                Fields["Qty"].Value = $"{line.Qty:0.##} {DeadLambUnit.ToString(line.QtyUnit)}";
                Fields["MovedTo"].Value = Globals.Locations.FindHoldingNumberShortAddress(line.MovedTo);
                Fields["Haulier"].Value = Globals.Contacts.FindContactName(line.Haulier);
                Fields["HaulierRegNo"].Value = line.HaulierRegNo;
                Fields["Notes"].Value = line.Notes;
                record++;
            };
        }
    }
}
