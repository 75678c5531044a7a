/*
 * Int codes for two transport certificate formats, Generic (0) and DaeraMc2 (1), each with one
 * label shared by ToString and ValuePairs. Because Generic is 0, an unset int reads as the generic
 * certificate.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public class TransportCertificate
    {
        public const int Generic = 0;
        public const int DaeraMc2 = 1;

        public static string  ToString(int val)
        {
            switch (val)
            {
                case Generic:
                    return "Generic Transport Certificate";
                case DaeraMc2:
                    return "DAERA MC2";
            }

            return "Unknown";
        }

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();

            list.Add(Generic, "Generic Transport Certificate");
            list.Add(DaeraMc2, "DAERA MC2");

            return list;
        }
    }
}
