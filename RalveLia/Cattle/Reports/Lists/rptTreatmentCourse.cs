using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Reports
{
    /// <summary>The courses of treatment running on a date, with the dose each animal is due.</summary>
    public class rptTreatmentCourse : CattleListReport<Treatment>
    {
        public rptTreatmentCourse(List<Treatment> treatments, DateTime date) : base("Treatment Course", D(date), treatments.OrderBy(t => t.Eartag),
            t => new object[] { t.Eartag, t.ManagementTag, t.MedicineName, D(t.TreatmentDate), D(t.EndTreatmentDate), t.DaysApart, t.Dose.ToString("#,##0.##") + " " + ValraLin.Data.Units.ToString(t.DoseUnit), string.Empty },
            ("Eartag", 1.3f), ("M.Tag", 0.6f), ("Medicine", 1.5f), ("Started", 0.8f), ("Ends", 0.8f), ("Days Apart", 0.8f), ("Dose", 0.9f), ("Given", 0.8f)) { }
    }
}
