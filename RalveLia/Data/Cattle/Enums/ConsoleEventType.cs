/*
 * Gives integer codes for the kinds of event recorded and builds the value-label list a picker
 * shows. There is no reverse lookup from code to label, so the labels exist only in ValuePairs.
 */
using ValraLin.Data;

namespace RalveLia.Data.Cattle.Enums
{
    public static class ConsoleEventType
    {
        public const int None = 0;
        public const int Weight = 1;
        public const int Sale = 2;
        public const int Movement = 3;
        public const int Treatment = 4;
        public const int Nourish = 5;
        public const int Weaning = 6;
        public const int Pd = 7;
        public const int TbTest = 8;
        public const int BvdTest = 9;
        public const int BodyCondition = 10;
        // The same codes under the names the animal listing uses.
        public const int Weighing = Weight, Wean = Weaning, PregnancyDiagnosis = Pd, Tb01 = TbTest, Bvd01 = BvdTest;

        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> list = new DisplayPairList<int>();
            // Each code from 0 to 10 appears exactly once, starting with None.
            list.Add(None, "None");
            list.Add(Weight, "Weight");
            // Movement (3) is listed before Sale (2), so the list follows display order, not code
            // order.
            list.Add(Movement, "Movement");
            list.Add(Sale, "Sale");
            list.Add(Treatment, "Treatment");
            // The Nourish code is shown to the user as Feed.
            list.Add(Nourish, "Feed");
            list.Add(Weaning, "Weaning");
            list.Add(Pd, "Pregnancy Diagnosis");
            list.Add(TbTest, "TB Test");
            list.Add(BvdTest, "BVD Test");
            list.Add(BodyCondition, "Body Condition Score");
            return list;
        }
    }
}
