using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Land.Assurance;
using RalveLia.Stock.Reports;

namespace RalveLia.Land.Reports.MoistureMeterReport
{
    /// <summary>Moisture meters calibrated in the period, oldest first.</summary>
    public class rptMoistureMeter : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptMoistureMeter(DateTime from, DateTime to) : base("Moisture Meters", Period(from, to),
            ("Calibrated", "DateCalibrated", 0.9f), ("Equipment", "Equipment", 1.5f), ("Make", "Make", 1.3f), ("Checked By", "CheckedBy", 1.4f),
            ("Notes", "Notes", 2.4f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => MoistureMeterFactory.LoadBetween(from, to).OrderBy(item => item.DateCalibrated)
            .Select(item => new object[] { item.DateCalibrated.ToShortDateString(), item.EquipmentType, item.EquipmentMake, Supplier(item.CheckedBy), item.Notes });
    }
}
