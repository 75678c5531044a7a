/*
 * Converts integer genus codes to display text in two ways. ToString looks up one value through a
 * switch, and ValuePairs builds the whole set of value and label pairs in a fixed order for a
 * selection list. Both methods read only the constants and keep no state, so they can be called in
 * any order. The constants are compile-time values that callers build into their own code, so
 * renumbering one changes what already stored integers mean.
 */
namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Genus type
    /// </summary>
    public class Genus
    {
        /// <summary>
        /// Unknown (-1) and None (0) are distinct: -1 marks a genus that has not been determined,
        /// and 0 marks that none applies. Real genera run from 1 to 65.
        /// </summary>
        public const int Unknown = -1;
        /// <summary>
        /// Because 0 is the default of an int, a field that was never set reads as None, not
        /// Unknown, and ToString(0) returns "None".
        /// </summary>
        public const int None = 0;
        /// <summary>
        /// Real genera are numbered without gaps from 1 to 65. A new genus would take 66 and needs
        /// three edits: the constant, a case in ToString and an Add in ValuePairs. Without the case
        /// it displays as "Unknown", and without the Add it cannot be picked from the list.
        /// </summary>
        public const int Asparagus = 1;
        /// <summary>
        /// Genus values are numbered on their own and do not line up with CropDiversification
        /// values. For example, Brassica is 6 here but 4 there, so never cast one to the other.
        /// </summary>
        public const int Hordeum = 2;
        /// <summary>
        /// Beta happens to be 3 in both this type and CropDiversification, but the match does not
        /// carry over; Daucus, for example, is 8 here and 6 there.
        /// </summary>
        public const int Beta = 3;
        public const int Rubus = 4;
        public const int Ribes = 5;
        public const int Brassica = 6;
        public const int Allium = 7;
        public const int Daucus = 8;
        public const int Apium = 9;
        public const int Prunus = 10;
        public const int Malus = 11;
        public const int Trifolium = 12;
        public const int Cucurbita = 13;
        public const int Phaseolus = 14;
        public const int Vicia = 15;
        public const int Poa = 16;
        public const int Hops = 17;
        public const int Lactuca = 18;
        public const int Linum = 19;
        public const int Medicago = 20;
        public const int Lupinus = 21;
        public const int Zea = 22;
        public const int Miscanthus = 23;
        public const int Avena = 24;
        public const int Petroselinum = 25;
        public const int Pastinaca = 26;
        public const int Pyrus = 27;
        public const int Pisum = 28;
        /// <summary>
        /// SolanumTuberosum (29) and Solanum (47) are separate entries. Keep the two apart when
        /// mapping crops.
        /// </summary>
        public const int SolanumTuberosum = 29;
        public const int Raphanus = 30;
        /// <summary>
        /// Secale has one value here, while CropDiversification splits it into SecaleWinter (25)
        /// and SecaleSpring (26). Hordeum, Avena, Triticosecale and Triticum are split the same
        /// way, so turning a genus into a crop group also needs the season.
        /// </summary>
        public const int Secale = 31;
        public const int Fragaria = 32;
        public const int Triticosecale = 33;
        public const int Vitis = 34;
        public const int Triticum = 35;
        public const int Salix = 36;
        public const int Glycine = 37;
        public const int Rheum = 38;
        public const int Musa = 39;
        public const int Cucumis = 40;
        public const int Manihot = 41;
        public const int Sechium = 42;
        public const int Theobroma = 43;
        public const int Cocos = 44;
        public const int Vigna = 45;
        public const int Colocasia = 46;
        public const int Solanum = 47;
        public const int Zingiber = 48;
        public const int Cajanus = 49;
        public const int Mangifera = 50;
        public const int Abelmoschus = 51;
        public const int Carica = 52;
        public const int Arachis = 53;
        public const int Ananas = 54;
        public const int Rumex = 55;
        public const int Annona = 56;
        public const int Saccharum = 57;
        public const int Capsicum = 58;
        public const int Ipomoea = 59;
        public const int Thymus = 60;
        public const int Citrullus = 61;
        public const int Dioscorea = 62;
        public const int Amaranthus = 63;
        public const int Chenopodium = 64;
        public const int Helianthus = 65;
        
        /// <summary>
        /// Returns the display name for a genus value. Values without a case come back as
        /// "Unknown", the same text used for -1.
        /// </summary>
        public static string ToString(int val)
        {
            // The labels are meant to mirror ValuePairs, so an edit to one should be made in the
            // other as well.
            switch (val)
            {
                // ToString(-1) and ToString(66) both return "Unknown", so the text alone cannot
                // tell the marker apart from an undeclared value; compare the integer when the
                // difference matters.
                case Unknown:
                    return "Unknown";
                case None:
                    return "None";
                // Every case label is a constant, so two constants given the same number would
                // stop the switch from compiling. If Helianthus were set to 64, for example, it
                // would clash with Chenopodium, which makes this switch a guard against duplicate
                // numbers.
                case Asparagus:
                    return "Asparagus";
                case Hordeum:
                    return "Hordeum (Barley)";
                case Beta:
                    return "Beta";
                case Rubus:
                    return "Rubus";
                case Ribes:
                    return "Ribes (Currents)";
                case Brassica:
                    return "Brassica";
                case Allium:
                    return "Allium (Onions)";
                case Daucus:
                    return "Daucus (Carrotts)";
                case Apium:
                    return "Apium (Celery)";
                case Prunus:
                    return "Prunus";
                case Malus:
                    return "Malus (Apples)";
                case Trifolium:
                    return "Trifolium (Clover)";
                case Cucurbita:
                    return "Cucurbita (Squash)";
                case Phaseolus:
                    return "Phaseolus (Green Beans)";
                case Vicia:
                    return "Vicia (Field Beans)";
                case Poa:
                    return "Poa (Grass)";
                case Hops:
                    return "Hops";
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
                case Miscanthus:
                    return "Miscanthus";
                case Avena:
                    return "Avena (Oats)";
                case Petroselinum:
                    return "Petroselinum (Parsley)";
                case Pastinaca:
                    return "Pastinaca (Parsnips)";
                case Pyrus:
                    return "Pyrus (Pears)";
                case Pisum:
                    return "Pisum (Peas)";
                case SolanumTuberosum:
                    return "Solanum Tuberosum (Potatoes)";
                case Raphanus:
                    return "Raphanus (Radishes)";
                case Secale:
                    return "Secale (Rye)";
                case Fragaria:
                    return "Fragaria (Strawberries)";
                case Triticosecale:
                    return "Triticosecale (Triticale)";
                case Vitis:
                    return "Vitis (Vines)";
                case Triticum:
                    return "Triticum (Wheat)";
                case Salix:
                    return "Salix (Willow)";
                case Glycine:
                    return "Glycine (Soybean)";
                case Rheum:
                    return "Rheum (Rhubarb)";
                case Musa:
                    return "Musa";
                case Cucumis:
                    return "Cucumis";
                // Returns plain "Manihot", while the list entry for the same value reads
                // differently.
                case Manihot:
                    return "Manihot";
                case Sechium:
                    return "Sechium";
                case Theobroma:
                    return "Theobroma (Cacao)";
                case Cocos:
                    return "Cocos (Coconut)";
                case Vigna:
                    return "Vigna";
                case Colocasia:
                    return "Colocasia";
                case Solanum:
                    return "Solanum";
                case Zingiber:
                    return "Zingiber";
                case Cajanus:
                    return "Cajanus";
                case Mangifera:
                    return "Mangifera";
                case Abelmoschus:
                    return "Abelmoschus";
                case Carica:
                    return "Carica";
                case Arachis:
                    return "Arachis";
                case Ananas:
                    return "Ananas";
                case Rumex:
                    return "Rumex";
                case Annona:
                    return "Annona";
                case Saccharum:
                    return "Saccharum";
                case Capsicum:
                    return "Capsicum";
                case Ipomoea:
                    return "Ipomoea";
                case Thymus:
                    return "Thymus";
                case Citrullus:
                    return "Citrullus";
                case Dioscorea:
                    return "Dioscorea";
                case Amaranthus:
                    return "Amaranthus";
                case Chenopodium:
                    return "Chenopodium";
                // With this case, each of the 67 constants (Unknown, None and 1 to 65) has a case,
                // so the fallback below is reached only for integers that are not declared, such
                // as 66 or -2.
                case Helianthus:
                    return "Helianthus";
            }

            // Unlisted values, including ones added to the constants but not given a case, display
            // as "Unknown" instead of throwing.
            return "Unknown";
        }

        /// <summary>
        /// Returns a fresh list on each call, ordered for display. Unknown and None come first so
        /// they appear at the top of a selection list.
        /// </summary>
        public static ValraLin.Data.DisplayPairList<int> ValuePairs()
        {
            // The result receives one Add per constant, 67 entries in all, with the markers first.
            var result = new ValraLin.Data.DisplayPairList<int>();

            // Both markers are selectable entries in the list, not just fallbacks.
            result.Add(Unknown, "Unknown");
            result.Add(None, "None");
            // From here the entries run in ascending value order, 1 to 65, so a genus's position
            // in the list is its value plus one. Inserting a line out of order changes what the
            // user sees, not the stored numbers.
            result.Add(Asparagus, "Asparagus");
            result.Add(Hordeum, "Hordeum (Barley)");
            result.Add(Beta, "Beta");
            result.Add(Rubus, "Rubus");
            result.Add(Ribes, "Ribes (Currents)");
            result.Add(Brassica, "Brassica");
            result.Add(Allium, "Allium (Onions)");
            result.Add(Daucus, "Daucus (Carrotts)");
            result.Add(Apium, "Apium (Celery)");
            result.Add(Prunus, "Prunus");
            result.Add(Malus, "Malus (Apples)");
            result.Add(Trifolium, "Trifolium (Clover)");
            result.Add(Cucurbita, "Cucurbita (Squash)");
            result.Add(Phaseolus, "Phaseolus (Green Beans)");
            result.Add(Vicia, "Vicia (Field Beans)");
            result.Add(Poa, "Poa (Grass)");
            result.Add(Hops, "Hops");
            result.Add(Lactuca, "Lactuca (Lettuces)");
            result.Add(Linum, "Linum (Linseed)");
            result.Add(Medicago, "Medicago (Lucerne)");
            result.Add(Lupinus, "Lupinus");
            result.Add(Zea, "Zea (Maize/Corn)");
            result.Add(Miscanthus, "Miscanthus");
            result.Add(Avena, "Avena (Oats)");
            result.Add(Petroselinum, "Petroselinum (Parsley)");
            result.Add(Pastinaca, "Pastinaca (Parsnips)");
            result.Add(Pyrus, "Pyrus (Pears)");
            result.Add(Pisum, "Pisum (Peas)");
            result.Add(SolanumTuberosum, "Solanum Tuberosum (Potatoes)");
            result.Add(Raphanus, "Raphanus (Radishes)");
            result.Add(Secale, "Secale (Rye)");
            result.Add(Fragaria, "Fragaria (Strawberries)");
            result.Add(Triticosecale, "Triticosecale (Triticale)");
            result.Add(Vitis, "Vitis (Vines)");
            result.Add(Triticum, "Triticum (Wheat)");
            result.Add(Salix, "Salix (Willow)");
            result.Add(Glycine, "Glycine (Soybean)");
            result.Add(Rheum, "Rheum (Rhubarb)");
            result.Add(Musa, "Musa");
            result.Add(Cucumis, "Cucumis");
            // This label adds "(Cassava)", which ToString does not, so the name a user picks and
            // the name shown later can differ for Manihot.
            result.Add(Manihot, "Manihot (Cassava)");
            result.Add(Sechium, "Sechium");
            result.Add(Theobroma, "Theobroma (Cacao)");
            result.Add(Cocos, "Cocos (Coconut)");
            result.Add(Vigna, "Vigna");
            result.Add(Colocasia, "Colocasia");
            result.Add(Solanum, "Solanum");
            result.Add(Zingiber, "Zingiber");
            result.Add(Cajanus, "Cajanus");
            result.Add(Mangifera, "Mangifera");
            result.Add(Abelmoschus, "Abelmoschus");
            result.Add(Carica, "Carica");
            result.Add(Arachis, "Arachis");
            result.Add(Ananas, "Ananas");
            result.Add(Rumex, "Rumex");
            result.Add(Annona, "Annona");
            result.Add(Saccharum, "Saccharum");
            result.Add(Capsicum, "Capsicum");
            result.Add(Ipomoea, "Ipomoea");
            result.Add(Thymus, "Thymus");
            result.Add(Citrullus, "Citrullus");
            result.Add(Dioscorea, "Dioscorea");
            result.Add(Amaranthus, "Amaranthus");
            result.Add(Chenopodium, "Chenopodium");
            result.Add(Helianthus, "Helianthus");

            // Each call allocates and fills all 67 entries again, so a caller that needs the list
            // repeatedly can keep its own copy.
            return result;
        }
    }
}
