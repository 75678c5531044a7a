/*
 * Defines event type codes for cattle records, the text, initials and plural forms shown for them,
 * and predicates that sort events into movement groups. The codes fall into number ranges: -1 and
 * 0 mean no event, 100 to 130 are the codes ToMovementDirection gives a direction, 902 to 922 are
 * other events, and 1001 upward are results. The aliases are the same ints under other names, so
 * they need no cases of their own. The group of eight movement codes recurs in
 * ToMovementDirection, IsTransport and MovementValuePairs, and IsReportable uses that group
 * without DummyOn. A new movement type must therefore be added to each.
 */
using System;

using ValraLin.Data;


namespace RalveLia.Data.Cattle.Enums
{

    /************************
     * EVENT TYPE ENUM
     ************************/

    public class EventType
    {

        /// <summary>
        /// None (0) and Empty (-1) differ. Only Empty gets a caller-chosen label in ToString and
        /// ToPlural and has an initial, while None gives "Unknown" and an empty initial.
        /// </summary>
        public const int None = 0;
        public const int Empty = -1;

        public const int Death = 100;
        public const int Purchase = 110;
        public const int DummyOn = 111;
        public const int MovementOn = 112;
        public const int Sale = 120;
        public const int MovementOff = 121;
        public const int MovementOffOwned = 122;
        public const int Birth = 130;
        public const int Service = 902;
        public const int Weight = 904;
        public const int Treatment = 905;
        public const int MiscCost = 908;
        public const int Retag = 909;
        public const int Relocate = 910;
        public const int Sbcs = 911;
        public const int Nourish = 912;
        public const int Weaning = 913;
        public const int TbTest = 914;
        public const int Castration = 915;
        public const int Pd = 916;
        public const int BvdTest = 917;
        public const int Thermo = 918;
        public const int Lactation = 919;
        public const int BodyCondition = 920;
        public const int JohnesTest = 921;
        public const int IbrTest = 922;

        // Additional events, not part of the event database.
        public const int BvdResult = 1001;
        /// <summary>
        /// The result codes sit above the 902 to 922 range, so they never equal an event code. No
        /// method here gives them text.
        /// </summary>
        public const int TbResult = 1002;

        /// <summary>
        /// Other names the screens use: Movement is a movement on, Arrival and ConvertedDummyOn the
        /// dummy on, FirstMovementOff, MovementOffExport and Export the owned off-movement, MovedFrom the purchase, MovedTo the
        /// movement off, MovementHolding the holding to holding
        /// movement (909, see Movement.MovementType.Parked).
        /// </summary>
        public const int Movement = MovementOn, Arrival = DummyOn, ConvertedDummyOn = DummyOn, FirstMovementOff = MovementOffOwned, MovementOffExport = MovementOffOwned, Export = MovementOffOwned,
            MovedFrom = Purchase, MovedTo = MovementOff,
            MovementHolding = Retag, Weighing = Weight, Wean = Weaning, Temperature = Thermo, Tb01 = TbTest, Bvd01 = BvdTest,
            Bvd01Result = BvdResult, Johnes = JohnesTest;

        /// <summary>
        /// Shows Empty as the word "Empty". Use the two-argument overload to show something else
        /// for it, such as a blank.
        /// </summary>
        public static string ToString(int val)
        {
            return ToString(val, "Empty");
        }

        /// <summary>
        /// Each alias resolves to its base code's text; for example, Wean gives "Weaning" and
        /// Arrival gives "Arrival". Codes with no case, including None, BvdResult and TbResult,
        /// give "Unknown".
        /// </summary>
        public static string ToString(int val, string emptyString)
        {
            switch (val)
            {
                case EventType.Empty: return emptyString;

                case EventType.Death: return "Death";
                case EventType.Purchase: return "Purchase";
                case EventType.MovementOn: return "Movement On";
                case EventType.MovementOff: return "Movement Off";
                case EventType.MovementOffOwned: return "Movement Off (Owned)";
                case EventType.DummyOn: return "Arrival";
                case EventType.Birth: return "Birth";
                case EventType.Service: return "Service";
                case EventType.Sale: return "Sale";
                case EventType.Weight: return "Weight";
                case EventType.Treatment: return "Treatment";
                case EventType.MiscCost: return "Misc Cost";
                case EventType.Retag: return "Re-Tag";
                case EventType.Relocate: return "Movement (Internal)";
                case EventType.Sbcs: return "Scottish Calf Beef Scheme Claim";
                case EventType.Nourish: return "Feed";
                case EventType.Weaning: return "Weaning";
                case EventType.TbTest: return "TB Test";
                case EventType.Castration: return "Castration";
                case EventType.BvdTest: return "BVD Test";
                case EventType.Thermo: return "Temperature";
                case EventType.Lactation: return "Lactation";
                case EventType.BodyCondition: return "Body Condition Score";
                case EventType.JohnesTest: return "Johne's Test";
                case EventType.IbrTest: return "IBR Test";

                default: return "Unknown";
            }
        }

        /// <summary>
        /// Only some codes have a one-letter initial. MovementOn and MovementOff both give "M",
        /// Treatment gives "V" and Weaning gives "N". Service and every unlisted code give an empty
        /// string, so an initial cannot be turned back into a single code.
        /// </summary>
        public static string ToInitial(int val)
        {
            switch (val)
            {
                case EventType.Empty: return "E";

                case EventType.Death: return "D";
                case EventType.Purchase: return "P";
                case EventType.MovementOff: return "M";
                case EventType.MovementOn: return "M";
                case EventType.Service: return "";
                case EventType.Sale: return "S";
                case EventType.Birth: return "B";
                case EventType.Weight: return "W";
                case EventType.Treatment: return "V";
                case EventType.Nourish: return "F";
                case EventType.Weaning: return "N";
                case EventType.JohnesTest: return "J";
                case EventType.IbrTest: return "I";

                default: return String.Empty;
            }
        }

        /// <summary>
        /// Plural text follows the same case list as ToString. Empty is shown as "Empty" unless the
        /// overload with emptyString is used.
        /// </summary>
        public static string ToPlural(int val)
        {
            return ToPlural(val, "Empty");
        }

        public static string ToPlural(int val, string emptyString)
        {
            switch (val)
            {
                case EventType.Empty: return emptyString;

                case EventType.Death: return "Deaths";
                case EventType.Purchase: return "Purchases";
                case EventType.MovementOn: return "Movements On";
                case EventType.MovementOff: return "Movements Off";
                case EventType.MovementOffOwned: return "Movements Off (Owned)";
                case EventType.DummyOn: return "Arrivals";
                case EventType.Birth: return "Births";
                case EventType.Service: return "Services";
                case EventType.Sale: return "Sales";
                case EventType.Weight: return "Weights";
                case EventType.Treatment: return "Treatments";
                case EventType.MiscCost: return "Misc Costs";
                case EventType.Retag: return "Re-Tags";
                case EventType.Relocate: return "Movements (Internal)";
                case EventType.Sbcs: return "Scottish Calf Beef Scheme Claims";
                case EventType.Nourish: return "Feeds";
                case EventType.Weaning: return "Weanings";
                case EventType.TbTest: return "TB Tests";
                case EventType.Castration: return "Castrations";
                case EventType.BvdTest: return "BVD Tests";
                case EventType.Thermo: return "Temperatures";
                case EventType.Lactation: return "Lactations";
                case EventType.BodyCondition: return "Body Condition Scores";
                case EventType.JohnesTest: return "Johne's Tests";
                case EventType.IbrTest: return "IBR Tests";

                default: return "Unknown";
            }
        }

        /// <summary>
        /// Returns 0 for DummyOn, Purchase, MovementOn and Birth, 1 for Death, Sale, MovementOff
        /// and MovementOffOwned, and -1 for every other code. So -1 marks a code with no direction;
        /// for example, Weight (904) gives -1.
        /// </summary>
        public static int ToMovementDirection(int val)
        {
            switch (val)
            {
                case EventType.DummyOn:
                case EventType.Purchase:
                case EventType.MovementOn:
                case EventType.Birth:
                    return 0;

                case EventType.Death:
                case EventType.Sale:
                case EventType.MovementOff:
                case EventType.MovementOffOwned:
                    return 1;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Covers the same eight codes as IsTransport except DummyOn, which returns false here. Any
        /// code for which this returns true also has a direction in ToMovementDirection.
        /// </summary>
        public static bool IsReportable(int val)
        {
            switch (val)
            {
                case EventType.Death:
                case EventType.Purchase:
                case EventType.MovementOn:
                case EventType.Sale:
                case EventType.MovementOff:
                case EventType.MovementOffOwned:
                case EventType.Birth:
                    return true;

                default: return false;
            }
        }

        /// <summary>
        /// True for exactly the eight codes to which ToMovementDirection gives 0 or 1; the same
        /// eight make up MovementValuePairs.
        /// </summary>
        public static bool IsTransport(int val)
        {
            switch (val)
            {
                case EventType.Death:
                case EventType.Purchase:
                case EventType.DummyOn:
                case EventType.MovementOn:
                case EventType.Sale:
                case EventType.MovementOff:
                case EventType.MovementOffOwned:
                case EventType.Birth:
                    return true;

                default: return false;
            }
        }

        /// <summary>
        /// Builds a fresh list on each call, with one entry for each code ToString names apart from
        /// Empty, 25 in all. The labels are repeated here and must match ToString.
        /// </summary>
        public static DisplayPairList<int> ValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(EventType.Birth, "Birth");
            pairs.Add(EventType.Death, "Death");
            pairs.Add(EventType.MovementOn, "Movement On");
            pairs.Add(EventType.MovementOff, "Movement Off");
            pairs.Add(EventType.MovementOffOwned, "Movement Off (Owned)");
            pairs.Add(EventType.Purchase, "Purchase");
            pairs.Add(EventType.Service, "Service");
            pairs.Add(EventType.Sale, "Sale");
            pairs.Add(EventType.Weight, "Weight");
            pairs.Add(EventType.Treatment, "Treatment");
            pairs.Add(EventType.MiscCost, "Misc Cost");
            pairs.Add(EventType.Retag, "Re-Tag");
            pairs.Add(EventType.Relocate, "Movement (Internal)");
            pairs.Add(EventType.Sbcs, "Scottish Calf Beef Scheme Claim");
            pairs.Add(EventType.Nourish, "Feed");
            pairs.Add(EventType.Weaning, "Weaning");
            pairs.Add(EventType.TbTest, "TB Test");
            pairs.Add(EventType.Castration, "Castration");
            pairs.Add(EventType.BvdTest, "BVD Test");
            pairs.Add(EventType.Thermo, "Temperature");
            pairs.Add(EventType.Lactation, "Lactation");
            pairs.Add(EventType.BodyCondition, "Body Condition Score");
            pairs.Add(EventType.JohnesTest, "Johne's Test");
            pairs.Add(EventType.IbrTest, "IBR Test");
            pairs.Add(EventType.DummyOn, "Arrival");

            return pairs;
        }

        /// <summary>
        /// Starts from a fresh ValuePairs list, so appending does not alter lists handed out
        /// elsewhere. The Empty entry goes last, with the caller's text.
        /// </summary>
        public static DisplayPairList<int> ValuePairsAndEmpty(string emptyString)
        {
            DisplayPairList<int> pairs = ValuePairs();
            pairs.Add(EventType.Empty, emptyString);

            return pairs;
        }

        /// <summary>
        /// Holds only the eight movement codes, the same set IsTransport accepts, with their
        /// ToString labels.
        /// </summary>
        public static DisplayPairList<int> MovementValuePairs()
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();

            pairs.Add(EventType.Birth, "Birth");
            pairs.Add(EventType.Death, "Death");
            pairs.Add(EventType.MovementOn, "Movement On");
            pairs.Add(EventType.MovementOff, "Movement Off");
            pairs.Add(EventType.MovementOffOwned, "Movement Off (Owned)");
            pairs.Add(EventType.Purchase, "Purchase");
            pairs.Add(EventType.Sale, "Sale");
            pairs.Add(EventType.DummyOn, "Arrival");

            return pairs;
        }

    }
}
