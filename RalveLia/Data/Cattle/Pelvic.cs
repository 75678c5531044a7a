/*
 * Adjusts a pelvic area measurement to a standard age using a configured monthly rate, chosen by
 * whether the breed is British, and compares the result with a configured target area.
 */
using System;
using ValraLin.Data.Cattle;

namespace RalveLia.Data.Cattle
{
    public static class Pelvic
    {
        public static Boolean Acceptable(Decimal standardisedArea)
        {
            return standardisedArea >= Globals.BusinessDetails.Cattle.PelvicStandardTargetArea;
        }

        public static Decimal Standardise(DateTime dateOfBirth, DateTime measurementDate, Decimal pelvicArea, String breedCode)
        {
            // A month is taken as 30.437 days. A measurement taken before the standard age gives
            // negative days, which raises the area instead of lowering it.
            DateTime dateAdjusted = dateOfBirth.AddMonths(Globals.BusinessDetails.Cattle.PelvicStandardAgeMonths);

            if (new Breeds(Settings.Cattle.ActiveBreeds).IsBritish(breedCode))
                return pelvicArea - (((Decimal)measurementDate.Subtract(dateAdjusted).TotalDays) / 30.437m * Globals.BusinessDetails.Cattle.PelvicStandardMonthlyBritish);
            else
                return pelvicArea - (((Decimal)measurementDate.Subtract(dateAdjusted).TotalDays) / 30.437m * Globals.BusinessDetails.Cattle.PelvicStandardMonthlyOther);
        }
    }
}
