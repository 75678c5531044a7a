/*
 * Numbers the thirteen steps of a farm waste management plan and gives each step the prompt shown
 * for it. ToString supplies the text for one step, and ToArray supplies every step in order. A
 * caller can therefore walk the array and call ToString on each entry to lay out the whole plan.
 * The steps run through slurry, dirty water, solid manure and nitrogen, then field risk.
 */
namespace RalveLia.Data.Stock.Enums
{
    public class WasteManagementPlanStep
    {
        public const int SlurryProduction = 0;
        public const int SlurryStoreCapacity = 1;
        public const int SlurryTreatments = 2;
        public const int DirtyWaterStorage = 3;
        public const int DirtyWaterRunoff = 4;
        public const int SlurryStorageMinimum = 5;
        public const int FymProduction = 6;
        public const int ManureStorage = 7;
        public const int NitrogenProduced = 8;
        public const int NitrogenAreaNeeded = 9;
        public const int FieldsNoSpreading = 10;
        public const int FieldsHighRiskRunoff = 11;
        public const int FieldsLowRiskRunoff = 12;

        /// <summary>
        /// Each code returns one fixed prompt, some phrased as questions and some as instructions,
        /// and a code outside 0 to 12 gives "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case SlurryProduction:
                    return "Annual slurry production";

                case SlurryStoreCapacity:
                    return "Describe the slurry store and capacity";

                case SlurryTreatments:
                    return "Describe any slurry treatments (e.g. aeration)";

                case DirtyWaterStorage:
                    return "Describe how rainwater, dirty water, scrapings etc are stored";

                case DirtyWaterRunoff:
                    return "Describe how dirty water applications are rotated to prevent runoff";

                case SlurryStorageMinimum:
                    return "Does the slurry storage have a minimum of 4 months capacity?";

                case FymProduction:
                    return "Annual FYM production";

                case ManureStorage:
                    return "Describe how the manure is stored and treated (e.g. composting in windrows)";

                case NitrogenProduced:
                    // The text asks for a check against 170 kg N per hectare per year, but no
                    // figure is computed here because the string is display text only.
                    return "Calculate the nitrogen produced in the manure and slurry. Does this exceed 170KgN / ha / year (Use Record Sheet 22 – Nitrogen / Livestock Calculation Sheet)";

                case NitrogenAreaNeeded:
                    // Following this prompt's own rule, 3400 kg of nitrogen divided by 170 gives
                    // 20 ha needed.
                    return "Calculate area needed to spread N at less than 170kg / ha / yr (Kg nitrogen in manure / slurry divided by 170 = area needed in ha)";

                case FieldsNoSpreading:
                    return "Identify any fields and areas where farm waste must not be spread (not within 10m of watercourses and boundaries, 50m of boreholes, on steep slopes, SSSIs, ESAs etc.)";

                case FieldsHighRiskRunoff:
                    return "Identify fields or areas with high risk of runoff (fields subject to flooding, waterlogging, compaction or sloping to watercourses or with effective drainage)";

                case FieldsLowRiskRunoff:
                    return "Identify fields or areas with low risk of runoff";

                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Each constant's value equals its index, so ToArray()[i] is i for 0 to 12. A new array is
        /// returned on every call, so a caller can change it without affecting others.
        /// </summary>
        public static int[] ToArray()
        {
            return new int[] {
                SlurryProduction,
                SlurryStoreCapacity,
                SlurryTreatments,
                DirtyWaterStorage,
                DirtyWaterRunoff,
                SlurryStorageMinimum,
                FymProduction,
                ManureStorage,
                NitrogenProduced,
                NitrogenAreaNeeded,
                FieldsNoSpreading,
                FieldsHighRiskRunoff,
                FieldsLowRiskRunoff
            };
        }
    }
}
