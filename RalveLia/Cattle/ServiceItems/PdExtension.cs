using System;
using ValraLin.Data;
using RalveLia.Data;

namespace RalveLia.Cattle.ServiceItems
{
    /// <summary>
    /// Wraps one cattle service record as an editable set of pregnancy-check fields, which are only
    /// written back to the record when Commit is called.
    /// </summary>
    public class PdExtension
    {
        private DateTime pdDate;
        private int pdResult;
        private int dueQty;
        private int duePeriod;
        /// <summary>
        /// Fixed per instance from the service's breed; every due-date calculation is based on this
        /// day count.
        /// </summary>
        private readonly int gestationDays;
        private readonly Data.Cattle.Service service;
        public PdExtension(Data.Cattle.Service service)
        {
            this.service = service;
            dueQty = 0;
            duePeriod = Settings.Cattle.ServicePdPeriod;
            gestationDays = RalveLia.Data.Globals.BusinessDetails.Cattle.Gestation.GetGestationPeriod(service.Breed);
            // Runs last because the property setters it calls recompute the due date, which needs
            // service and gestationDays already assigned.
            Initialise();
        }

        public int AnimalId => service.AnimalId;
        public string Eartag => service.Eartag;
        public string ManagementTag => service.ManagementTag;
        public DateTime DateOfBirth => service.DateOfBirth;
        public int CattleStatus => service.CattleStatus;
        public string Breed => service.Breed;
        public int EventId => service.EventId;

        public DateTime PdDueDate { get; set; }
        public bool ServiceToCull { get; set; }
        public string ServiceToCullReason { get; set; }
        public int PdTwinStatus { get; set; }

        /// <summary>
        /// pdResult holds exactly one of three results (0, 1, 2), so setting any flag true clears
        /// the other two; setting a flag false does nothing.
        /// </summary>
        public bool PdUnknown
        {
            get => pdResult == 0;
            set
            {
                if (!value) { return; }
                pdResult = 0;
                PdDueDate = CalculateDueDate();
            }
        }
        public bool PdPositive
        {
            get => pdResult == 1;
            set
            {
                if (!value) { return; }
                pdResult = 1;
                PdDueDate = CalculateDueDate();
            }
        }
        public bool PdNegative
        {
            get => pdResult == 2;
            set
            {
                if (!value) { return; }
                pdResult = 2;
                PdDueDate = CalculateDueDate();
            }
        }
        /// <summary>
        /// This setter and the DueQty and DuePeriod setters each recompute PdDueDate straight away.
        /// </summary>
        public DateTime PdDate
        {
            get => pdDate;
            set
            {
                pdDate = value;
                PdDueDate = CalculateDueDate();
            }
        }
        public int DueQty
        {
            get => dueQty;
            set
            {
                dueQty = value;
                PdDueDate = CalculateDueDate();
            }
        }
        public int DuePeriod
        {
            get => duePeriod;
            set
            {
                duePeriod = value;
                PdDueDate = CalculateDueDate();
            }
        }

        public decimal Weight { get; set; }

        /// <summary>
        /// A negative result gives the blank date, and an unknown result counts gestation from the
        /// service event date. A positive result counts back from PdDate by dueQty days (period 0),
        /// weeks (1) or months (2); any other period ignores dueQty. For example, with 283
        /// gestation days, period 1 and dueQty 6, the due date is PdDate plus 241 days.
        /// </summary>
        private DateTime CalculateDueDate()
        {
            if (PdNegative) { PdDueDate = Constants.BLANK_DATE; return PdDueDate; }
            if (PdUnknown) { PdDueDate = service.EventDate.AddDays(gestationDays); return PdDueDate; }
            switch (duePeriod)
            {
                case 0: return PdDate.AddDays(gestationDays - dueQty);
                case 1: return PdDate.AddDays(gestationDays - (dueQty * 7));
                // Gestation days are added first and the months are subtracted afterwards, so
                // month-end clamping applies to the shifted date.
                case 2: return PdDate.AddDays(gestationDays).AddMonths(dueQty * -1);
            }
            return PdDate.AddDays(gestationDays);
        }

        /// <summary>
        /// Setting the result before PdDate yields an interim due date from an unset PdDate, but
        /// the final recalculation overwrites it.
        /// </summary>
        private void Initialise()
        {
            ServiceToCull = service.ServiceToCull;
            ServiceToCullReason = service.ServiceToCullReason;
            PdTwinStatus = service.PdTwinStatus;
            switch (service.PdResult)
            {
                case 1: PdPositive = true; break;
                case 2: PdNegative = true; break;
                default: PdUnknown = true; break;
            }
            PdDate = service.PdDate;
            Weight = service.Weight;
            PdDueDate = CalculateDueDate();
        }

        /// <summary>
        /// Mutates and returns the same service instance. DueQty and DuePeriod are not stored; only
        /// the resulting due date is.
        /// </summary>
        public Data.Cattle.Service Commit()
        {
            service.ServiceToCull = ServiceToCull;
            service.ServiceToCullReason = ServiceToCullReason;
            service.PdTwinStatus = PdTwinStatus;
            if (PdPositive) service.PdResult = 1;
            else if (PdNegative) service.PdResult = 2;
            else service.PdResult = 0;
            service.PdDate = PdDate;
            service.Weight = Weight;
            service.PdDueDate = CalculateDueDate();
            return service;
        }

        /// <summary>
        /// Returns the record as it stands, without any uncommitted edits.
        /// </summary>
        public Data.Cattle.Service GetService()
        {
            return service;
        }
    }
}
