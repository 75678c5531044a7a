/*
 * Integer codes from 0 to 4 for the listing kinds, from SUMMARY through CROSSCHECK.
 */
namespace RalveLia.Data.WebServices.Cts.LoadType
{
    public class CtwsListing
    {
        public const int SUMMARY = 0;
        public const int PASSPORTS = 1;
        public const int MOVEMENTS = 2;
        public const int DEATHS = 3;
        public const int CROSSCHECK = 4;
    }
}
