using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Land.Assurance;
using RalveLia.Stock.Reports;

namespace RalveLia.Land.Reports.ApplicationEquipmentReport
{
    /// <summary>Application equipment calibrated or maintained in the period, with who did each.</summary>
    public class rptApplicationEquipment : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptApplicationEquipment(DateTime from, DateTime to) : base("Application Equipment", Period(from, to),
            ("Equipment", "Equipment", 1.6f), ("Make", "Make", 1.2f), ("Reg No", "Registration", 0.8f), ("Calibrated", "Calibrated", 0.8f),
            ("By", "CalibratedBy", 1.05f), ("Maintained", "Maintained", 0.8f), ("By", "MaintainedBy", 1.05f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows() => ApplicationEquipmentFactory.LoadBetween(from, to)
            .Select(item => new object[] { item.EquipmentType, item.EquipmentMake, item.RegistrationNumber, Date(item.DateCalibrated), By(item.CalibratedBy),
                Date(item.DateMaintained), By(item.MaintainedBy) });

        private static string Date(DateTime date) => date == ValraLin.Data.Constants.BLANK_DATE ? string.Empty : date.ToShortDateString();

        /// <summary>Who did it, or "-" for nobody, as the list shows.</summary>
        private static string By(int person) => person == -1 ? "-" : Supplier(person);
    }
}
