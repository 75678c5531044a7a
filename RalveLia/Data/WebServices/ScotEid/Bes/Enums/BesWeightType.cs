using ValraLin.Data;

namespace RalveLia.Data.WebServices.ScotEid.Bes.Enums
{
    /// <summary>
    /// How a weight sent to BES was taken; 0 is no type chosen, which the send screen refuses.
    /// </summary>
    public class BesWeightType
    {
        public const int None = 0;
        public const int Automatic = 1;
        public const int Manual = 2;

        public static string ToString(int val)
        {
            switch (val)
            {
                case Automatic: return "Automatic";
                case Manual: return "Manual";
                default: return "Unknown";
            }
        }

        public static DisplayPairList<int> ValuePairs()
        {
            var valuePairs = new DisplayPairList<int>();
            valuePairs.Add(Automatic, ToString(Automatic));
            valuePairs.Add(Manual, ToString(Manual));
            return valuePairs;
        }
    }
}
