/*
 * Returns the configured minimum for the smallest month key not below the age. Ages beyond every
 * key make First throw.
 */
using System.Linq;

namespace RalveLia.Data.Cattle
{
    public static class Scrotal
    {
        public static decimal Minimum(int ageInMonths)
        {
            return Globals.BusinessDetails.Cattle.ScrotalMinimum.OrderBy(item => item.Key).First(item => ageInMonths <= item.Key).Value;
        }
    }
}
