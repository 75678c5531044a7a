/*
 * Fixed crop type ids, all negative from -100 down to -225, with a name lookup and a
 * settings-backed choice of which ids appear in a drop-down. ToName maps an id back to the
 * identifier of its constant as text. InDropDown reads a comma-separated id list from the land
 * settings once, under a lock, into a static dictionary that later calls reuse. SaveInDropDown
 * writes that dictionary back to the same setting as a comma-separated string, and does nothing
 * until InDropDown has filled it.
 */
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalveLia.Data.Land.Enums
{
    /// <summary>
    /// Crop Type Static index
    /// </summary>
    public class CropTypeStaticIndex
    {
        /// <summary>CropTypeId: -100 - WheatAutumn</summary>
        public const int WheatAutumn = -100;
        /// <summary>CropTypeId: -101 - WheatSpring</summary>
        public const int WheatSpring = -101;
        /// <summary>CropTypeId: -102 - BarleyWinter</summary>
        public const int BarleyWinter = -102;
        /// <summary>CropTypeId: -103 - BarleySpring</summary>
        public const int BarleySpring = -103;
        /// <summary>CropTypeId: -104 - OilseedRapeWinter</summary>
        public const int OilseedRapeWinter = -104;
        /// <summary>CropTypeId: -105 - OilseedRapeSpring</summary>
        public const int OilseedRapeSpring = -105;
        /// <summary>CropTypeId: -106 - SugarBeet</summary>
        public const int SugarBeet = -106;
        /// <summary>CropTypeId: -107 - Potatoes</summary>
        public const int Potatoes = -107;
        /// <summary>CropTypeId: -108 - MaizeForage</summary>
        public const int MaizeForage = -108;
        /// <summary>CropTypeId: -109 - FieldBeans</summary>
        public const int FieldBeans = -109;
        /// <summary>CropTypeId: -110 - Peas</summary>
        public const int Peas = -110;
        /// <summary>CropTypeId: -111 - Fallow</summary>
        public const int Fallow = -111;
        /// <summary>CropTypeId: -112 - Grass</summary>
        public const int Grass = -112;
        /// <summary>CropTypeId: -113 - Clover</summary>
        public const int Clover = -113;
        /// <summary>CropTypeId: -114 - Asparagus</summary>
        public const int Asparagus = -114;
        /// <summary>CropTypeId: -115 - BrassicaForage</summary>
        public const int BrassicaForage = -115;
        /// <summary>CropTypeId: -116 - BulbOnionsSpring</summary>
        public const int BulbOnionsSpring = -116;
        /// <summary>CropTypeId: -117 - SaladOnionsWinter</summary>
        public const int SaladOnionsWinter = -117;
        /// <summary>CropTypeId: -118 - Parsley</summary>
        public const int Parsley = -118;
        /// <summary>CropTypeId: -119 - BrassicaHarvest</summary>
        public const int BrassicaHarvest = -119;
        /// <summary>CropTypeId: -120 - OatsWinter</summary>
        public const int OatsWinter = -120;
        /// <summary>CropTypeId: -121 - OatsSpring</summary>
        public const int OatsSpring = -121;
        /// <summary>CropTypeId: -122 - RyeWinter</summary>
        public const int RyeWinter = -122;
        /// <summary>CropTypeId: -123 - RyeSpring</summary>
        public const int RyeSpring = -123;
        /// <summary>CropTypeId: -124 - TriticaleWinter</summary>
        public const int TriticaleWinter = -124;
        /// <summary>CropTypeId: -125 - TriticaleSpring</summary>
        public const int TriticaleSpring = -125;
        /// <summary>CropTypeId: -126 - LinseedSpring</summary>
        public const int LinseedSpring = -126;
        /// <summary>CropTypeId: -128 - RyegrassForSeed</summary>
        public const int RyegrassForSeed = -128;
        /// <summary>CropTypeId: -129 - Cabbages</summary>
        public const int Cabbages = -129;
        /// <summary>CropTypeId: -130 - Cauliflowers</summary>
        public const int Cauliflowers = -130;
        /// <summary>CropTypeId: -131 - Calabrese</summary>
        public const int Calabrese = -131;
        /// <summary>CropTypeId: -132 - Celery</summary>
        public const int Celery = -132;
        /// <summary>CropTypeId: -133 - Lettuce</summary>
        public const int Lettuce = -133;
        /// <summary>CropTypeId: -134 - Radish</summary>
        public const int Radish = -134;
        /// <summary>CropTypeId: -135 - Sweetcorn</summary>
        public const int Sweetcorn = -135;
        /// <summary>CropTypeId: -136 - Courgettes</summary>
        public const int Courgettes = -136;
        /// <summary>CropTypeId: -137 - Leeks</summary>
        public const int Leeks = -137;
        /// <summary>CropTypeId: -138 - SaladOnionsSummer</summary>
        public const int SaladOnionsSummer = -138;
        /// <summary>CropTypeId: -139 - BulbOnionsAutumn</summary>
        public const int BulbOnionsAutumn = -139;
        /// <summary>CropTypeId: -140 - BulbsAndBulbFlowers</summary>
        public const int BulbsAndBulbFlowers = -140;
        /// <summary>CropTypeId: -141 - DessertApples</summary>
        public const int DessertApples = -141;
        /// <summary>CropTypeId: -142 - CulinaryApples</summary>
        public const int CulinaryApples = -142;
        /// <summary>CropTypeId: -143 - CiderApples</summary>
        public const int CiderApples = -143;
        /// <summary>CropTypeId: -144 - Pears</summary>
        public const int Pears = -144;
        /// <summary>CropTypeId: -145 - Cherries</summary>
        public const int Cherries = -145;
        /// <summary>CropTypeId: -146 - Plums</summary>
        public const int Plums = -146;
        /// <summary>CropTypeId: -147 - Blackcurrants</summary>
        public const int Blackcurrants = -147;
        /// <summary>CropTypeId: -148 - Redcurrants</summary>
        public const int Redcurrants = -148;
        /// <summary>CropTypeId: -149 - Gooseberries</summary>
        public const int Gooseberries = -149;
        /// <summary>CropTypeId: -150 - Raspberries</summary>
        public const int Raspberries = -150;
        /// <summary>CropTypeId: -151 - Loganberries</summary>
        public const int Loganberries = -151;
        /// <summary>CropTypeId: -152 - Tayberries</summary>
        public const int Tayberries = -152;
        /// <summary>CropTypeId: -153 - Blackberries</summary>
        public const int Blackberries = -153;
        /// <summary>CropTypeId: -154 - Vines</summary>
        public const int Vines = -154;
        /// <summary>CropTypeId: -155 - Strawberries</summary>
        public const int Strawberries = -155;
        /// <summary>CropTypeId: -156 - DwarfBeans</summary>
        public const int DwarfBeans = -156;
        /// <summary>CropTypeId: -157 - RunnerBeans</summary>
        public const int RunnerBeans = -157;
        /// <summary>CropTypeId: -158 - Lucerne</summary>
        public const int Lucerne = -158;
        /// <summary>CropTypeId: -159 - BrusselSprouts</summary>
        public const int BrusselSprouts = -159;
        /// <summary>CropTypeId: -160 - Collards</summary>
        public const int Collards = -160;
        /// <summary>CropTypeId: -161 - Hops</summary>
        public const int Hops = -161;
        /// <summary>CropTypeId: -162 - Carrots</summary>
        public const int Carrots = -162;
        /// <summary>CropTypeId: -163 - Beetroot</summary>
        public const int Beetroot = -163;
        /// <summary>CropTypeId: -164 - SwedesHarvest</summary>
        public const int SwedesHarvest = -164;
        /// <summary>CropTypeId: -165 - TurnipsHarvest</summary>
        public const int TurnipsHarvest = -165;
        /// <summary>CropTypeId: -166 - Parsnips</summary>
        public const int Parsnips = -166;
        /// <summary>CropTypeId: -167 - WildBirdSeed</summary>
        public const int WildBirdSeed = -167;
        /// <summary>CropTypeId: -168 - WhiteCurrants</summary>
        public const int WhiteCurrants = -168;
        /// <summary>CropTypeId: -169 - Woodland</summary>
        public const int Woodland = -169;
        /// <summary>CropTypeId: -170 - Lupins</summary>
        public const int Lupins = -170;
        /// <summary>CropTypeId: -171 - FodderBeet</summary>
        public const int FodderBeet = -171;
        /// <summary>CropTypeId: -172 - Mangels</summary>
        public const int Mangels = -172;
        /// <summary>CropTypeId: -173 - Kale</summary>
        public const int Kale = -173;
        /// <summary>CropTypeId: -174 - SwedesForage</summary>
        public const int SwedesForage = -174;
        /// <summary>CropTypeId: -175 - TurnipsForage</summary>
        public const int TurnipsForage = -175;
        /// <summary>CropTypeId: -176 - RapeForage</summary>
        public const int RapeForage = -176;
        /// <summary>CropTypeId: -177 - TurnipsStubble</summary>
        public const int TurnipsStubble = -177;
        /// <summary>CropTypeId: -178 - RyeForage</summary>
        public const int RyeForage = -178;
        /// <summary>CropTypeId: -179 - TriticaleForage</summary>
        public const int TriticaleForage = -179;
        /// <summary>CropTypeId: -180 - Miscanthus</summary>
        public const int Miscanthus = -180;
        /// <summary>CropTypeId: -181 - Willow</summary>
        public const int Willow = -181;
        /// <summary>CropTypeId: -182 - Soybean</summary>
        public const int Soybean = -182;
        /// <summary>CropTypeId: -183 - Rhubarb</summary>
        public const int Rhubarb = -183;
        /// <summary>CropTypeId: -184 - Banana</summary>
        public const int Banana = -184;
        /// <summary>CropTypeId: -185 - Broccoli</summary>
        public const int Broccoli = -185;
        /// <summary>CropTypeId: -186 - Cantaloupe</summary>
        public const int Cantaloupe = -186;
        /// <summary>CropTypeId: -187 - Cassava</summary>
        public const int Cassava = -187;
        /// <summary>CropTypeId: -188 - Chayote</summary>
        public const int Chayote = -188;
        /// <summary>CropTypeId: -189 - Cacao</summary>
        public const int Cacao = -189;
        /// <summary>CropTypeId: -190 - Coconut</summary>
        public const int Coconut = -190;
        /// <summary>CropTypeId: -191 - Cowpea</summary>
        public const int Cowpea = -191;
        /// <summary>CropTypeId: -192 - Cucumber</summary>
        public const int Cucumber = -192;
        /// <summary>CropTypeId: -193 - Taro</summary>
        public const int Taro = -193;
        /// <summary>CropTypeId: -194 - Eggplant</summary>
        public const int Eggplant = -194;
        /// <summary>CropTypeId: -195 - Escallion</summary>
        public const int Escallion = -195;
        /// <summary>CropTypeId: -196 - Ginger</summary>
        public const int Ginger = -196;
        /// <summary>CropTypeId: -197 - PigeonPea</summary>
        public const int PigeonPea = -197;
        /// <summary>CropTypeId: -198 - HoneydewMelon</summary>
        public const int HoneydewMelon = -198;
        /// <summary>CropTypeId: -199 - Mango</summary>
        public const int Mango = -199;
        /// <summary>CropTypeId: -200 - Okra</summary>
        public const int Okra = -200;
        /// <summary>CropTypeId: -201 - BokChoy</summary>
        public const int BokChoy = -201;
        /// <summary>CropTypeId: -202 - Papaya</summary>
        public const int Papaya = -202;
        /// <summary>CropTypeId: -203 - Peanut</summary>
        public const int Peanut = -203;
        /// <summary>CropTypeId: -204 - Pineapple</summary>
        public const int Pineapple = -204;
        /// <summary>CropTypeId: -205 - Plantain</summary>
        public const int Plantain = -205;
        /// <summary>CropTypeId: -206 - Pumpkin</summary>
        public const int Pumpkin = -206;
        /// <summary>CropTypeId: -207 - Soursop</summary>
        public const int Soursop = -207;
        /// <summary>CropTypeId: -208 - Squash</summary>
        public const int Squash = -208;
        /// <summary>CropTypeId: -209 - GreenBean</summary>
        public const int GreenBean = -209;
        /// <summary>CropTypeId: -210 - Sugarcane</summary>
        public const int Sugarcane = -210;
        /// <summary>CropTypeId: -211 - Capsicum</summary>
        public const int Capsicum = -211;
        /// <summary>CropTypeId: -212 - SweetPotato</summary>
        public const int SweetPotato = -212;
        /// <summary>CropTypeId: -213 - Sweetsop</summary>
        public const int Sweetsop = -213;
        /// <summary>CropTypeId: -214 - Thyme</summary>
        public const int Thyme = -214;
        /// <summary>CropTypeId: -215 - Tomato</summary>
        public const int Tomato = -215;
        /// <summary>CropTypeId: -216 - Watermelon</summary>
        public const int Watermelon = -216;
        /// <summary>CropTypeId: -217 - Yam</summary>
        public const int Yam = -217;
        /// <summary>CropTypeId: -218 - Amaranth</summary>
        public const int Amaranth = -218;
        /// <summary>CropTypeId: -219 - KidneyBean</summary>
        public const int KidneyBean = -219;
        /// <summary>CropTypeId: -220 - NectarFlowerMix</summary>
        public const int NectarFlowerMix = -220;
        /// <summary>CropTypeId: -221 - Quinoa</summary>
        public const int Quinoa = -221;
        /// <summary>CropTypeId: -222 - LinseedWinter</summary>
        public const int LinseedWinter = -222;
        /// <summary>CropTypeId: -223 - Sorrel</summary>
        public const int Sorrel = -223;
        /// <summary>CropTypeId: -224 - Sunflowers</summary>
        public const int Sunflowers = -224;
        /// <summary>CropTypeId: -225 - Mustard</summary>
        public const int Mustard = -225;

        /// <summary>
        /// Shared by every call of InDropDown so that only one thread builds the drop-down
        /// dictionary. Because it is static, the lock covers all callers, not one instance.
        /// </summary>
        static readonly object thisLock = new object();

        /// <summary>
        /// Convert crop type id to name
        /// </summary>
        public static string ToName(int index)
        {
            // Each case returns the identifier of the matching constant as a literal string, so
            // renaming a constant does not change the returned name unless the case is edited too.
            switch (index)
            {
                // The cases follow the declaration order, descending from -100, and each declared
                // constant has its own case.
                case WheatAutumn:
                    return "WheatAutumn";
                case WheatSpring:
                    return "WheatSpring";
                case BarleyWinter:
                    return "BarleyWinter";
                case BarleySpring:
                    return "BarleySpring";
                case OilseedRapeWinter:
                    return "OilseedRapeWinter";
                case OilseedRapeSpring:
                    return "OilseedRapeSpring";
                case SugarBeet:
                    return "SugarBeet";
                case Potatoes:
                    return "Potatoes";
                case MaizeForage:
                    return "MaizeForage";
                case FieldBeans:
                    return "FieldBeans";
                case Peas:
                    return "Peas";
                // No fixed offset links these ids to CropDiversification codes: Fallow is -111
                // here but 11 there. ToName(11) therefore returns an empty string, and
                // CropDiversification.ToString(-111) returns "Unknown".
                case Fallow:
                    return "Fallow";
                // Grass is likewise -112 here against 13 in CropDiversification, so converting
                // between the two numberings takes an explicit per-crop mapping.
                case Grass:
                    return "Grass";
                case Clover:
                    return "Clover";
                case Asparagus:
                    return "Asparagus";
                // BrassicaForage (-115) and BrassicaHarvest (-119) are separate ids for the same
                // plant group, so a lookup keyed on one does not match the other.
                case BrassicaForage:
                    return "BrassicaForage";
                // Seasonal variants are not always neighbours. Bulb onions are -116 (spring) and
                // -139 (autumn), and salad onions are -117 (winter) and -138 (summer).
                case BulbOnionsSpring:
                    return "BulbOnionsSpring";
                case SaladOnionsWinter:
                    return "SaladOnionsWinter";
                case Parsley:
                    return "Parsley";
                case BrassicaHarvest:
                    return "BrassicaHarvest";
                case OatsWinter:
                    return "OatsWinter";
                case OatsSpring:
                    return "OatsSpring";
                case RyeWinter:
                    return "RyeWinter";
                case RyeSpring:
                    return "RyeSpring";
                case TriticaleWinter:
                    return "TriticaleWinter";
                case TriticaleSpring:
                    return "TriticaleSpring";
                // LinseedSpring is -126, while its winter counterpart, LinseedWinter, is -222 near
                // the end of the list.
                case LinseedSpring:
                    return "LinseedSpring";
                // No constant uses -127, so the sequence jumps from -126 to -128, and ToName(-127)
                // falls through to the default and returns an empty string.
                case RyegrassForSeed:
                    return "RyegrassForSeed";
                case Cabbages:
                    return "Cabbages";
                case Cauliflowers:
                    return "Cauliflowers";
                case Calabrese:
                    return "Calabrese";
                case Celery:
                    return "Celery";
                case Lettuce:
                    return "Lettuce";
                case Radish:
                    return "Radish";
                case Sweetcorn:
                    return "Sweetcorn";
                case Courgettes:
                    return "Courgettes";
                case Leeks:
                    return "Leeks";
                case SaladOnionsSummer:
                    return "SaladOnionsSummer";
                case BulbOnionsAutumn:
                    return "BulbOnionsAutumn";
                case BulbsAndBulbFlowers:
                    return "BulbsAndBulbFlowers";
                case DessertApples:
                    return "DessertApples";
                case CulinaryApples:
                    return "CulinaryApples";
                case CiderApples:
                    return "CiderApples";
                case Pears:
                    return "Pears";
                case Cherries:
                    return "Cherries";
                case Plums:
                    return "Plums";
                case Blackcurrants:
                    return "Blackcurrants";
                case Redcurrants:
                    return "Redcurrants";
                case Gooseberries:
                    return "Gooseberries";
                case Raspberries:
                    return "Raspberries";
                case Loganberries:
                    return "Loganberries";
                case Tayberries:
                    return "Tayberries";
                case Blackberries:
                    return "Blackberries";
                case Vines:
                    return "Vines";
                case Strawberries:
                    return "Strawberries";
                case DwarfBeans:
                    return "DwarfBeans";
                case RunnerBeans:
                    return "RunnerBeans";
                case Lucerne:
                    return "Lucerne";
                case BrusselSprouts:
                    return "BrusselSprouts";
                case Collards:
                    return "Collards";
                case Hops:
                    return "Hops";
                case Carrots:
                    return "Carrots";
                case Beetroot:
                    return "Beetroot";
                // Harvest and forage uses of the same crop have different ids: swedes are -164 and
                // -174, and turnips are -165 and -175, with a third turnip id for stubble at -177.
                case SwedesHarvest:
                    return "SwedesHarvest";
                case TurnipsHarvest:
                    return "TurnipsHarvest";
                case Parsnips:
                    return "Parsnips";
                case WildBirdSeed:
                    return "WildBirdSeed";
                case WhiteCurrants:
                    return "WhiteCurrants";
                case Woodland:
                    return "Woodland";
                case Lupins:
                    return "Lupins";
                case FodderBeet:
                    return "FodderBeet";
                case Mangels:
                    return "Mangels";
                case Kale:
                    return "Kale";
                case SwedesForage:
                    return "SwedesForage";
                case TurnipsForage:
                    return "TurnipsForage";
                case RapeForage:
                    return "RapeForage";
                case TurnipsStubble:
                    return "TurnipsStubble";
                // Rye and triticale have forage ids (-178, -179) that are separate from their
                // winter and spring ids (-122/-123 and -124/-125).
                case RyeForage:
                    return "RyeForage";
                case TriticaleForage:
                    return "TriticaleForage";
                case Miscanthus:
                    return "Miscanthus";
                case Willow:
                    return "Willow";
                case Soybean:
                    return "Soybean";
                case Rhubarb:
                    return "Rhubarb";
                case Banana:
                    return "Banana";
                case Broccoli:
                    return "Broccoli";
                case Cantaloupe:
                    return "Cantaloupe";
                case Cassava:
                    return "Cassava";
                case Chayote:
                    return "Chayote";
                case Cacao:
                    return "Cacao";
                case Coconut:
                    return "Coconut";
                case Cowpea:
                    return "Cowpea";
                case Cucumber:
                    return "Cucumber";
                case Taro:
                    return "Taro";
                case Eggplant:
                    return "Eggplant";
                case Escallion:
                    return "Escallion";
                case Ginger:
                    return "Ginger";
                case PigeonPea:
                    return "PigeonPea";
                case HoneydewMelon:
                    return "HoneydewMelon";
                case Mango:
                    return "Mango";
                case Okra:
                    return "Okra";
                case BokChoy:
                    return "BokChoy";
                case Papaya:
                    return "Papaya";
                case Peanut:
                    return "Peanut";
                case Pineapple:
                    return "Pineapple";
                case Plantain:
                    return "Plantain";
                case Pumpkin:
                    return "Pumpkin";
                case Soursop:
                    return "Soursop";
                case Squash:
                    return "Squash";
                case GreenBean:
                    return "GreenBean";
                case Sugarcane:
                    return "Sugarcane";
                case Capsicum:
                    return "Capsicum";
                case SweetPotato:
                    return "SweetPotato";
                case Sweetsop:
                    return "Sweetsop";
                case Thyme:
                    return "Thyme";
                case Tomato:
                    return "Tomato";
                case Watermelon:
                    return "Watermelon";
                case Yam:
                    return "Yam";
                case Amaranth:
                    return "Amaranth";
                case KidneyBean:
                    return "KidneyBean";
                case NectarFlowerMix:
                    return "NectarFlowerMix";
                case Quinoa:
                    return "Quinoa";
                case LinseedWinter:
                    return "LinseedWinter";
                case Sorrel:
                    return "Sorrel";
                case Sunflowers:
                    return "Sunflowers";
                // Mustard (-225) is the lowest id. Any lower value, like any value above -100,
                // reaches the default.
                case Mustard:
                    return "Mustard";
                // Unmatched ids, including 0, every positive value and -127, give string.Empty.
                // The other lookup classes here return "Unknown" instead, so callers of this
                // method check for an empty result.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Lazily filled map from crop type id to an inclusion flag. It stays null until the first
        /// InDropDown call, and nothing in this class sets it back to null, so later changes to the
        /// setting made elsewhere are not reread.
        /// </summary>
        static Dictionary<int, bool> dropDownInclusion;
        /// <summary>
        /// Check whether crop type should be in the drop-down list
        /// </summary>
        public static bool InDropDown(int typeId)
        {
            // Starts as false, so an id missing from the dictionary reports false. TryGetValue
            // also sets it to false on a miss.
            bool result = false;

            // The null check and the fill both run under the lock, so two first callers cannot
            // both build the dictionary.
            lock (thisLock)
            {
                if (dropDownInclusion == null)
                {
                    // The field is assigned before it is filled. Other callers cannot see it
                    // half-filled, because each one waits on the same lock before it checks or
                    // reads the field.
                    dropDownInclusion = new Dictionary<int, bool>();

                    // The setting is split on commas only, and each piece is parsed on its own.
                    // For example, "-100, -101,abc,-100" gives -100 and -101, because int.TryParse
                    // accepts surrounding spaces. It skips "abc" and skips the second -100. An
                    // empty setting yields one empty piece that fails to parse, which leaves the
                    // dictionary empty, so every id reports false.
                    foreach (string id in RalveLia.Data.Settings.Land.CropTypeStaticDropDown.Split(new char[] { ',' }))
                    {
                        int val = 0;
                        // Pieces that are not whole numbers are dropped without any error, so a
                        // mistyped entry simply leaves that id out of the drop-down.
                        if (int.TryParse(id, out val))
                        {
                            // Skips ids that are already present, because Dictionary.Add throws
                            // when given a duplicate key.
                            if (!dropDownInclusion.ContainsKey(val))
                            {
                                // Every stored flag is true. Ids listed in the setting are
                                // included, and all others are excluded because they are absent.
                                dropDownInclusion.Add(val, true);
                            }
                        }
                    }
                }
            }

            // True only when the id was in the setting, since a miss short-circuits to false. For
            // example, with the setting "-100,-101", InDropDown(-101) is true and InDropDown(-102)
            // is false.
            return dropDownInclusion.TryGetValue(typeId, out result) && result;
        }

        /// <summary>
        /// Save drop down settings
        /// </summary>
        public void SaveInDropDown()
        {
            // This is an instance method, yet it writes the shared static dictionary. If
            // InDropDown has never run, the dictionary is null and the setting is left untouched.
            if (dropDownInclusion != null)
            {
                // Keeps entries flagged true, which in this class is every entry, and joins their
                // ids with commas in dictionary enumeration order. Because only parsed, unique ids
                // were stored, a setting read as "-100,abc,-100" is written back as "-100".
                RalveLia.Data.Settings.Land.CropTypeStaticDropDown = string.Join(",", dropDownInclusion.Where(item => item.Value == true).Select(item => item.Key).Distinct());
            }
        }
    }
}
