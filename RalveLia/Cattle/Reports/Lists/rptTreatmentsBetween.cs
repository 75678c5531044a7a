using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.Reports
{
    /// <summary>Every treatment between the dates chosen for the treatment reports.</summary>
    public class rptTreatmentsBetween : CattleListReport<Treatment>
    {
        public rptTreatmentsBetween() : this(RalveLia.Data.Settings.CattleReports.TreatmentReason) { }

        private rptTreatmentsBetween(RalveLia.Data.SettingsProvider.Reports.CattleProvider.TreatmentReason settings) : base("Treatments", D(settings.DateFrom) + " - " + D(settings.DateTo),
            TreatmentFactory.LoadBetween(settings.DateFrom, settings.DateTo).OrderBy(t => t.TreatmentDate),
            t => new object[] { D(t.TreatmentDate), t.Eartag, t.MedicineName, t.TreatmentQty, t.BatchNumber, t.TreatmentReason, D(t.MeatWithdrawalDate), Contact(t.AdministeredBy) },
            ("Date", 0.8f), ("Eartag", 1.3f), ("Medicine", 1.3f), ("Quantity", 0.8f), ("Batch", 0.8f), ("Reason", 0.9f), ("Meat W/D", 0.8f), ("By", 0.8f)) { }
    }
}
