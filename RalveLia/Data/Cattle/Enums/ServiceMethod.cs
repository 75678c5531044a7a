/*
 * Defines codes for the service method: natural, AI or ET, with AI and ET each having a stock
 * variant. IsAi and IsEt group each method with its stock variant, and ToLongString gives the
 * labels. The two picker lists differ only by a leading Empty entry.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class ServiceMethod
    {
        public const int Natural = 0;
        public const int Ai = 1;
        public const int AiStock = 2;
        public const int Et = 3;
        public const int EtStock = 4;

        /// <summary>
        /// Returns true for both Ai (1) and AiStock (2), so callers treat stock and non-stock AI
        /// alike. Natural and both ET codes give false.
        /// </summary>
        public static bool IsAi(int value)
        {
            return value == Ai || value == AiStock;
        }

        public static bool IsEt(int value)
        {
            return value == Et || value == EtStock;
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            list.Add(Natural, "Natural");
            list.Add(Ai, "Artificial Insemination");
            list.Add(AiStock, "Artificial Insemination (Stock)");
            list.Add(Et, "Embryo Transplant");
            list.Add(EtStock, "Embryo Transplant (Stock)");
            return list;
        }

        public static DisplayPairList<int> ValuePairsIncludingEmpty()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            // -1 lies outside every method code. ToLongString has no case for it and returns
            // Unknown.
            list.Add(-1, "Empty");
            list.Add(Natural, "Natural");
            list.Add(Ai, "Artificial Insemination");
            list.Add(AiStock, "Artificial Insemination (Stock)");
            list.Add(Et, "Embryo Transplant");
            list.Add(EtStock, "Embryo Transplant (Stock)");
            return list;
        }

        public static string ToLongString(int val)
        {
            switch (val)
            {
                case Natural:
                    return "Natural";
                case Ai:
                    return "Artificial Insemination";
                case AiStock:
                    return "Artificial Insemination (Stock)";
                case Et:
                    return "Embryo Transplant";
                case EtStock:
                    return "Embryo Transplant (Stock)";
                default:
                    return "Unknown";
            }
        }
    }
}
