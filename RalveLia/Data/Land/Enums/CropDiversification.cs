/*
 * Defines integer codes for crop diversification genus groups, plus two negative codes for
 * ineligible and unknown entries, and turns them into display text. ToString maps one code to its
 * label. ValuePairs builds an ordered list of every code with the same labels, for pick lists.
 * Each method holds its own copy of the labels, so a new code or a renamed label has to be added
 * in both places.
 */
namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Crop Diversification type
    /// see https://rpa.cropmonitor.co.uk/CropMonitor/processRequest.do
    /// with useCase=live_cd_create_submitter_return_CROP_GENUS
    /// </summary>
    public class CropDiversification
    {
        /// <summary>
        /// Ineligible and Unknown are the only negative codes, and the genus codes run from 1 to 30
        /// with no gaps. Because these are const, each value is compiled into every caller, so
        /// changing a number means rebuilding the code that uses it.
        /// </summary>
        public const int Ineligible = -1;
        public const int Unknown = -2;
        /// <summary>
        /// Winter and spring variants of a genus get separate codes, but not in a fixed order.
        /// Hordeum has winter first (1, 2), while Avena has spring first (19, 20), so one variant's
        /// code cannot be worked out from the other's.
        /// </summary>
        public const int HordeumWinter = 1;
        public const int HordeumSpring = 2;
        public const int Beta = 3;
        public const int Brassica = 4;
        public const int Ilium = 5;
        public const int Daucus = 6;
        public const int Apium = 7;
        public const int Trifolium = 8;
        public const int Cucurbitacae = 9;
        public const int Phaseolus = 10;
        public const int Fallow = 11;
        public const int Vicia = 12;
        public const int Grass = 13;
        public const int Lactuca = 14;
        public const int Linum = 15;
        public const int Medicago = 16;
        public const int Lupinus = 17;
        public const int Zea = 18;
        public const int AvenaSpring = 19;
        public const int AvenaWinter = 20;
        public const int Petroselinum = 21;
        public const int Pastinaca = 22;
        public const int Pisum = 23;
        public const int Solanaceae = 24;
        public const int SecaleWinter = 25;
        public const int SecaleSpring = 26;
        public const int TriticosecaleWinter = 27;
        public const int TriticosecaleSpring = 28;
        public const int TriticumWinter = 29;
        public const int TriticumSpring = 30;


        /// <summary>
        /// Static lookup that takes the code as an int. It sits beside the inherited instance
        /// ToString() without a clash because the parameter lists differ, so callers write
        /// CropDiversification.ToString(code).
        /// </summary>
        public static string ToString(int val)
        {
            // Each case label is one of the constants above, so two constants with the same value
            // would stop this switch from compiling.
            switch (val)
            {
                case Ineligible:
                    return "Ineligible";
                case Unknown:
                    return "Unknown";
                case HordeumWinter:
                    return "Hordeum, winter (Barley)";
                case HordeumSpring:
                    return "Hordeum, spring (Barley)";
                case Beta:
                    return "Beta";
                case Brassica:
                    return "Brassica";
                case Ilium:
                    return "Ilium (Onions)";
                case Daucus:
                    return "Daucus (Carrotts)";
                case Apium:
                    return "Apium (Celery)";
                case Trifolium:
                    return "Trifolium (Clover)";
                case Cucurbitacae:
                    return "Cucurbitacae (Squash)";
                case Phaseolus:
                    return "Phaseolus (Green Beans)";
                case Fallow:
                    return "Fallow";
                case Vicia:
                    return "Vicia (Field Beans)";
                case Grass:
                    return "Grass";
                case Lactuca:
                    return "Lactuca (Lettuces)";
                case Linum:
                    return "Linum (Linseed)";
                case Medicago:
                    return "Medicago (Lucerne)";
                case Lupinus:
                    return "Lupinus";
                case Zea:
                    return "Zea (Maize/Corn)";
                case AvenaSpring:
                    return "Avena, spring (Oats)";
                case AvenaWinter:
                    return "Avena, winter (Oats)";
                case Petroselinum:
                    return "Petroselinum (Parsley)";
                case Pastinaca:
                    return "Pastinaca (Parsnips)";
                case Pisum:
                    return "Pisum (Peas)";
                case Solanaceae:
                    return "Solanaceae";
                case SecaleWinter:
                    return "Secale, winter (Rye)";
                case SecaleSpring:
                    return "Secale, spring (Rye)";
                case TriticosecaleWinter:
                    return "Triticosecale, winter (Triticale)";
                case TriticosecaleSpring:
                    return "Triticosecale, spring (Triticale)";
                case TriticumWinter:
                    return "Triticum, winter (Wheat)";
                case TriticumSpring:
                    return "Triticum, spring (Wheat)";
            }

            // Any value without a case, such as 0 or 31, gets the same text as the Unknown code
            // (-2), so the returned label cannot tell the two apart.
            return "Unknown";
        }

        /// <summary>
        /// Builds a new list on every call, so a caller that changes the returned list does not
        /// affect what later calls return.
        /// </summary>
        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            var result = new ValraLin.Data.DisplayPairList<int>();

            // The order of the Add calls is the order of the list: Ineligible and Unknown first,
            // then codes 1 to 30 ascending. Each label here matches the ToString text for the same
            // code, which keeps pick lists and displayed values consistent.
            result.Add(Ineligible, "Ineligible");
            result.Add(Unknown, "Unknown");
            result.Add(HordeumWinter, "Hordeum, winter (Barley)");
            result.Add(HordeumSpring, "Hordeum, spring (Barley)");
            result.Add(Beta, "Beta");
            result.Add(Brassica, "Brassica");
            result.Add(Ilium, "Ilium (Onions)");
            result.Add(Daucus, "Daucus (Carrotts)");
            result.Add(Apium, "Apium (Celery)");
            result.Add(Trifolium, "Trifolium (Clover)");
            result.Add(Cucurbitacae, "Cucurbitacae (Squash)");
            result.Add(Phaseolus, "Phaseolus (Green Beans)");
            result.Add(Fallow, "Fallow");
            result.Add(Vicia, "Vicia (Field Beans)");
            result.Add(Grass, "Grass");
            result.Add(Lactuca, "Lactuca (Lettuces)");
            result.Add(Linum, "Linum (Linseed)");
            result.Add(Medicago, "Medicago (Lucerne)");
            result.Add(Lupinus, "Lupinus");
            result.Add(Zea, "Zea (Maize/Corn)");
            result.Add(AvenaSpring, "Avena, spring (Oats)");
            result.Add(AvenaWinter, "Avena, winter (Oats)");
            result.Add(Petroselinum, "Petroselinum (Parsley)");
            result.Add(Pastinaca, "Pastinaca (Parsnips)");
            result.Add(Pisum, "Pisum (Peas)");
            result.Add(Solanaceae, "Solanaceae");
            result.Add(SecaleWinter, "Secale, winter (Rye)");
            result.Add(SecaleSpring, "Secale, spring (Rye)");
            result.Add(TriticosecaleWinter, "Triticosecale, winter (Triticale)");
            result.Add(TriticosecaleSpring, "Triticosecale, spring (Triticale)");
            result.Add(TriticumWinter, "Triticum, winter (Wheat)");
            result.Add(TriticumSpring, "Triticum, spring (Wheat)");

            return result;
        }
    }
}
