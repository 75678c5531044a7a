/*
 * Int codes for how a TbTestMethod test was done, with labels; Skin is 0, so an unset int reads as
 * "Skin". ToString always names Legacy (3), so a stored Legacy value still gets its label even
 * when ValuePairs leaves it out.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class TbTestMethod
    {
        public const int Skin = 0;
        public const int GammaInterferon = 1;
        public const int PreviousKeeper = 2;
        public const int Legacy = 3;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Skin:
                    return "Skin";
                case GammaInterferon:
                    return "Gamma Interferon";
                case PreviousKeeper:
                    return "Previous Keeper";
                case Legacy:
                    return "Legacy";
            }
            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs(bool includeLegacy)
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Skin, "Skin");
            list.Add(GammaInterferon, "Gamma Interferon");
            list.Add(PreviousKeeper, "Previous Keeper");
            // Legacy is added last, and only when includeLegacy is true.
            if (includeLegacy)
                list.Add(Legacy, "Legacy");

            return list;
        }
    }
}
