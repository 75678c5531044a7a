/*
 * Two integer constants for import type, with labels and a value/text list in the order Extract,
 * Registrations.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Abri.Enums
{
    public class AbriImportType
    {
        public const int Extract = 0;
        public const int Registrations = 1;

        /// <summary>
        /// Extract shows as "Farm Plan Extract", and any value other than 0 or 1 shows as
        /// "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Extract:
                    return "Farm Plan Extract";
                case Registrations:
                    return "ABRI Registrations";

                default:
                    return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> result = new DisplayPairList<int>();
            result.Add(Extract, ToString(Extract));
            result.Add(Registrations, ToString(Registrations));
            return result;
        }
    }
}
