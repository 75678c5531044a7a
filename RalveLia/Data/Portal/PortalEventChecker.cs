using System;
using System.Collections.Generic;
using System.Linq;

namespace RalveLia.Data.Portal
{
    using RalveLia.Data.Common;

    /// <summary>
    /// Compares the fields of several portal records entered as one event. A field is copied into
    /// the event only where all records agree; the user confirms when some do not.
    /// </summary>
    public class PortalEventChecker
    {
        /// <summary>The numbers of the service checks.</summary>
        public static class Check
        {
            public const int ServiceDate = 1;
            public const int ServiceType = 2;
            public const int ServiceBullEartag = 3;
            public const int ServiceBull = 4;
        }

        public List<EventCheckerItem> Items { get; } = new List<EventCheckerItem>();

        public bool FullMatch => Items.All(item => item.Match);

        /// <summary>Whether the numbered field agrees across the records; a field not checked counts as agreeing.</summary>
        public bool IsMatch(int check) => Items.FirstOrDefault(item => item.Check == check)?.Match ?? true;

        private PortalEventChecker Add<T>(int check, string name, IEnumerable<T> records, Func<T, object> value)
        {
            Items.Add(new EventCheckerItem(name, records.Select(value).Distinct().Count() <= 1) { Check = check });
            return this;
        }

        public static PortalEventChecker CheckCattleDeath(List<PortalCattleDeath> deaths)
        {
            return new PortalEventChecker()
                .Add(1, "Death Date", deaths, item => item.PortalDeathDate.Date)
                .Add(2, "Death Reason", deaths, item => item.PortalDeathReason)
                .Add(3, "Moved From", deaths, item => item.MovedFrom)
                .Add(4, "Moved To", deaths, item => item.MovedTo)
                .Add(5, "Haulier", deaths, item => item.Haulier)
                .Add(6, "Haulier Reg No", deaths, item => item.HaulierRegNo);
        }

        public static PortalEventChecker CheckCattleSpotTreatment(List<PortalCattleSpotTreatment> treatments)
        {
            return new PortalEventChecker()
                .Add(1, "Treatment Date", treatments, item => item.TreatmentDate.Date)
                .Add(2, "Administered By", treatments, item => item.AdministeredBy)
                .Add(3, "Medicine", treatments, item => item.MedicineName)
                .Add(4, "Dose", treatments, item => item.Dose + " " + item.DoseUnit)
                .Add(6, "Treatment Reason", treatments, item => item.TreatmentReason);
        }

        public static PortalEventChecker CheckCattlePrescriptTreatment(List<PortalCattlePrescriptTreatment> treatments)
        {
            return new PortalEventChecker()
                .Add(1, "Treatment Date", treatments, item => item.TreatmentDate.Date)
                .Add(2, "Administered By", treatments, item => item.AdministeredBy)
                .Add(7, "Prescription", treatments, item => item.PrescriptionId);
        }

        public static PortalEventChecker CheckCattleService(List<PortalCattleService> services)
        {
            return new PortalEventChecker()
                .Add(Check.ServiceDate, "Service Date", services, item => item.PortalServiceDate.Date)
                .Add(Check.ServiceType, "Service Type", services, item => item.PortalServiceType)
                .Add(Check.ServiceBullEartag, "Bull Eartag", services, item => item.BullEartag)
                .Add(Check.ServiceBull, "Bull", services, item => item.BullReference);
        }
    }
}
