/*
 * Int codes for why a treatment was given, with labels for display. Other is 0, so an unset int
 * reads as "Other", and NotUsed shares that value. ToString and ValuePairs use the same labels,
 * with JointIll shown as "Joint/Navel Ill".
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public static class TreatmentReason
    {
        public const int Other = 0;
        public const int Scours = 1;
        public const int Mastitis = 2;
        public const int Lameness = 3;
        public const int Fluke = 4;
        public const int Worms = 5;
        public const int Johnes = 6;
        public const int Infertility = 7;
        public const int Pneumonia = 8;
        public const int JointIll = 9;
        public const int ClostridialDisease = 10;
        /// <summary>No listed reason is used: the reason is the free text, as with Other.</summary>
        public const int NotUsed = Other;

        /// <summary>
        /// Codes 0–10 are contiguous; 11 and above, or any negative, give "Unknown".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case Other:
                    return "Other";
                case Scours:
                    return "Scours";
                case Mastitis:
                    return "Mastitis";
                case Lameness:
                    return "Lameness";
                case Fluke:
                    return "Fluke";
                case Worms:
                    return "Worms";
                case Johnes:
                    return "Johnes";
                case Infertility:
                    return "Infertility";
                case Pneumonia:
                    return "Pneumonia";
                case JointIll:
                    return "Joint/Navel Ill";
                case ClostridialDisease:
                    return "Clostridial Disease";
            }

            return "Unknown";
        }

       

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

         
            // Other is added first, then the remaining reasons in alphabetical order of label
            // rather than numeric order. NotUsed adds no separate entry because it shares Other's
            // value.
            list.Add(Other, "Other");
            
                list.Add(ClostridialDisease, "Clostridial Disease");
                list.Add(Fluke, "Fluke");
                list.Add(Infertility, "Infertility");
                list.Add(Johnes, "Johnes");
                list.Add(JointIll, "Joint/Navel Ill");
                list.Add(Lameness, "Lameness");
                list.Add(Mastitis, "Mastitis");
                list.Add(Pneumonia, "Pneumonia");
                list.Add(Scours, "Scours");
                list.Add(Worms, "Worms");

            return list;
        }
    }
}
