using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Medical;
using RalveLia.Data.Portal;

namespace RalveLia.Stock.MedicineItems
{
    /// <summary>
    /// Checks the medicines named by treatments sent from the portal against the medicines bought.
    /// When some were never bought, the first of them is offered for purchase, prefilled with the
    /// unit and total dose the treatments give.
    /// </summary>
    public class PortalMedicineChecker
    {
        public enum PortalMedicineCheckerResult { Ok, UnknownMedicineNames }

        public PortalMedicineCheckerResult Result { get; private set; } = PortalMedicineCheckerResult.Ok;
        public string Message { get; private set; } = string.Empty;
        public string MedicineName { get; private set; } = string.Empty;
        public string BatchNumber { get; private set; } = string.Empty;
        public int DoseUnit { get; private set; } = -1;
        public decimal PurchaseQty { get; private set; }
        public DateTime ExpiryDate { get; private set; } = ValraLin.Data.Constants.BLANK_FUTURE_DATE;
        public int Supplier { get; private set; } = -1;

        public static PortalMedicineChecker CheckCattleSpotTreatment(List<PortalCattleSpotTreatment> treatments)
        {
            var checker = new PortalMedicineChecker();
            var known = new HashSet<string>(MedicineFactory.LoadAll().Select(item => item.ProductName), StringComparer.OrdinalIgnoreCase);
            var unknown = treatments.Where(item => !string.IsNullOrWhiteSpace(item.MedicineName) && !known.Contains(item.MedicineName))
                .GroupBy(item => item.MedicineName, StringComparer.OrdinalIgnoreCase).ToList();
            if (!unknown.Any()) return checker;

            checker.Result = PortalMedicineCheckerResult.UnknownMedicineNames;
            checker.MedicineName = unknown[0].Key;
            checker.DoseUnit = unknown[0].First().DoseUnit;
            checker.PurchaseQty = unknown[0].Sum(item => item.Dose);
            checker.Message = "These medicines have not been bought: " + string.Join(", ", unknown.Select(item => item.Key)) +
                Environment.NewLine + "Would you like to add " + checker.MedicineName + " now?";
            return checker;
        }
    }
}
