/*
 * Defines the integer code sets used in sheep records. Each is a class of int constants, with
 * static helpers that turn a stored code into display text and that build DisplayPairList<int>
 * lists of (code, label) pairs for pickers. Codes are plain ints rather than enums, apart from
 * IndividualTagStorage, so any int can be passed in. The text helpers return "Unknown" for a code
 * they don't list, while HaulierType.Parse returns None (-1). Each list method builds a new list
 * on every call, and nothing is shared between calls. EventType wraps its base lists through
 * WithEmpty to put the Empty entry in front.
 */
using System;
using System.Data.SqlClient;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data;

namespace RalveLia.Data.Sheep.Enums
{
  /// <summary>
  /// Codes start at 0 and skip 1. There is no ToString here, so ValuePairs is the only source of
  /// labels for these codes.
  /// </summary>
  public static class ConsoleEventType
  {
    public const int None = 0;
    public const int Sale = 2;
    public const int Movement = 3;
    public const int Treatment = 4;
    public const int Weight = 5;
    public const int Scan = 6;
    public const int Tagging = 7;
    public const int Bcs = 8;

    /// <summary>
    /// Movement (3) is listed before Sale (2), so picker order is not numeric order. Bcs takes the
    /// long label rather than the constant name.
    /// </summary>
    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> dpl = new DisplayPairList<int>();
      dpl.Add(ConsoleEventType.None, "None");
      dpl.Add(ConsoleEventType.Movement, "Movement");
      dpl.Add(ConsoleEventType.Sale, "Sale");
      dpl.Add(ConsoleEventType.Treatment, "Treatment");
      dpl.Add(ConsoleEventType.Weight, "Weight");
      dpl.Add(ConsoleEventType.Scan, "Scan");
      dpl.Add(ConsoleEventType.Tagging, "Tagging");
      dpl.Add(ConsoleEventType.Bcs, "Body Condition Score");
      return dpl;
    }
  }

  public class DeadLambUnit
  {
    public const int Lambs = 0;
    public const int Kilogram = 1;

    /// <summary>
    /// Switches on the literals 0 and 1 rather than the constants, as ValuePairs does. If a
    /// constant's value changes, both methods need the same change.
    /// </summary>
    public static string ToString(int val)
    {
      switch (val)
      {
        case 0: return "lambs";
        case 1: return "kg";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(0, "lambs");
      list.Add(1, "kg");
      return list;
    }
  }

  public class BirthType
  {
    public const int Qty = 0;
    public const int Tagged = 1;
    public const int Performance = 2;
    public const int LambLink = 3;

    public static string ToString(int val)
    {
      switch (val)
      {
        case 0: return "Qty";
        case 1: return "Tagged";
        case 2: return "Performance";
        case 3: return "Lamb Linking";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> dpl = new DisplayPairList<int>();
      dpl.Add(BirthType.Qty, "Qty");
      dpl.Add(BirthType.Tagged, "Tagged");
      dpl.Add(BirthType.Performance, "Performance");
      dpl.Add(BirthType.LambLink, "Lamb Linking");
      return dpl;
    }

    /// <summary>
    /// Holds the same four codes in the same order as ValuePairs, with longer labels. ToString
    /// matches the short labels, so the two lists don't share text for Qty, Tagged or Performance.
    /// </summary>
    public static DisplayPairList<int> LongValuePairs()
    {
      DisplayPairList<int> dpl = new DisplayPairList<int>();
      dpl.Add(BirthType.Qty, "Quantity Only");
      dpl.Add(BirthType.Tagged, "Tagged Births");
      dpl.Add(BirthType.Performance, "Lambing Performance");
      dpl.Add(BirthType.LambLink, "Lamb Linking");
      return dpl;
    }
  }

  public class PriceType
  {
    public const int PerAnimal = 0;
    public const int PerType = 1;

    public static string ToString(int val)
    {
      switch (val)
      {
        case 0: return "Price Per Animal";
        case 1: return "Price per Sheep Type";
        default: return "Unknown";
      }
    }

    /// <summary>
    /// The header text differs from ToString for PerType. For example, ToColumnHeader(1) gives
    /// "Total Price" while ToString(1) gives "Price per Sheep Type".
    /// </summary>
    public static string ToColumnHeader(int val)
    {
      switch (val)
      {
        case 0: return "Per Animal";
        case 1: return "Total Price";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(0, "Price Per Animal");
      list.Add(1, "Price per Sheep Type");
      return list;
    }
  }

  public class TagBatchType
  {
    public const int Basic = 0;
    public const int Selectable = 1;
    public const int Eventable = 2;

    public static string ToString(int val)
    {
      switch (val)
      {
        case 0: return "Basic";
        case 1: return "Selectable";
        case 2: return "Eventable";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(0, "Basic");
      list.Add(1, "Selectable");
      list.Add(2, "Eventable");
      return list;
    }
  }

  /// <summary>
  /// Only 1 and 3 are defined. ToString gives "Unknown" for 0 and 2, and ValuePairs never offers
  /// them.
  /// </summary>
  public class OnFarmStatus
  {
    public const int On = 1;
    public const int Off = 3;

    public static string ToString(int val)
    {
      switch (val)
      {
        case On: return "On";
        case Off: return "Off";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(On, "On");
      list.Add(Off, "Off");
      return list;
    }
  }

  public class Polled
  {
    public const int NA = 0;
    public const int Poll = 1;
    public const int Scurred = 2;
    public const int DeHorned = 3;

    public static string ToString(int val)
    {
      switch (val)
      {
        // NA (0) shows as "N/A" in both ToString and ValuePairs, so a zero value reads as not
        // applicable rather than "Unknown".
        case NA: return "N/A";
        case Poll: return "Polled";
        case Scurred: return "Scurred";
        case DeHorned: return "De-Horned";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(NA, "N/A");
      list.Add(Poll, "Polled");
      list.Add(Scurred, "Scurred");
      list.Add(DeHorned, "De-Horned");
      return list;
    }
  }

  public class ProductionType
  {
    public const int None = 0;
    public const int Meat = 1;
    public const int Wool = 2;
    public const int Dairy = 3;
    public const int Breeding = 4;
    public const int Other = 5;

    public static string ToString(int val)
    {
      switch (val)
      {
        // None (0) shows as "-" here and in ValuePairs, so an unset production type displays as a
        // dash rather than "Unknown".
        case None: return "-";
        case Meat: return "Meat";
        case Wool: return "Wool";
        case Dairy: return "Dairy";
        case Breeding: return "Breeding Stock";
        case Other: return "Other";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(None, "-");
      list.Add(Meat, "Meat");
      list.Add(Wool, "Wool");
      list.Add(Dairy, "Dairy");
      list.Add(Breeding, "Breeding Stock");
      list.Add(Other, "Other");
      return list;
    }
  }

  public class TagStorage
  {
    public const int Tags = 0;
    public const int FreeText = 1;
    /// <summary>Visual: the visual eartag is the only tag linked. Batch tags not allocated to animals
    /// are held as free text. None (-1) is neither: the event holds no tags for the register.</summary>
    public const int Visual = Tags, BatchTag_Unallocated = FreeText, None = -1;

    /// <summary>
    /// Covers only 0 and 1. The aliases share those values, so ToString(Visual) returns "Tags".
    /// None (-1) returns "Unknown" and is not offered by ValuePairs.
    /// </summary>
    public static string ToString(int val)
    {
      switch (val)
      {
        case 0: return "Tags";
        case 1: return "Free Text";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(0, "Tags");
      list.Add(1, "Free Text");
      return list;
    }
  }

  /// <summary>
  /// The TagStorage codes as the event tally reads them: individual tags counted as well (Both), or
  /// free text with counts only.
  /// </summary>
  public enum IndividualTagStorage
  {
    /// <summary>
    /// The members take the TagStorage values 0 and 1, so casting a stored TagStorage int to this
    /// enum and back keeps the same number.
    /// </summary>
    Both = TagStorage.Tags,
    FreeText = TagStorage.FreeText
  }

  public class EventType
  {
    /// <summary>
    /// Codes are sparse, from -1 up to 2004, and the text helpers switch on these constants rather
    /// than on literals. Empty (-1) reaches a list only through the includeEmpty overloads.
    /// </summary>
    public const int Empty = -1;
    public const int StartTotal = 0;
    public const int Birth = 1;
    public const int Retainment = 5;
    public const int Transfer = 7;
    public const int Treatment = 9;
    public const int Retag = 10;
    public const int Tagging = 12;
    public const int AnnualInvetory = 13;
    public const int Weigh = 19;
    public const int Scan = 20;
    public const int Bcs = 21;
    public const int Adjustment = 22;
    public const int Death = 100;
    public const int Purchase = 110;
    public const int MovementOn = 111;
    public const int MovementHoldingOn = 112;
    public const int Found = 113;
    public const int DummyOn = 114;
    public const int Relocate = 120;
    public const int Sale = 130;
    public const int MovementOff = 131;
    public const int MovementHoldingOff = 132;
    public const int Missing = 133;
    public const int DummyOff = 134;
    public const int RetainmentDummy = 1001;
    public const int TransferDummy = 1002;
    public const int MovementHistoric = 2003;
    public const int Collection = 2004;

    /// <summary>
    /// Several labels differ from the constant names. Retainment reads "Retained To", Relocate
    /// reads "Movement Internal", DummyOn and DummyOff read "Admin On" and "Admin Off", and
    /// RetainmentDummy reads "Retained From".
    /// </summary>
    public static string ToString(int val)
    {
      switch (val)
      {
        case Empty: return "Empty";
        case StartTotal: return "Start Total";
        case Birth: return "Birth";
        case Death: return "Death";
        case MovementOn: return "Movement On";
        case Purchase: return "Purchase";
        case Retainment: return "Retained To";
        case Sale: return "Sale";
        case Transfer: return "Transfer To";
        case Missing: return "Missing";
        case Treatment: return "Treatment";
        case Retag: return "Tag Replacement";
        case Found: return "Found";
        case Tagging: return "Tagging";
        case MovementOff: return "Movement Off";
        case Relocate: return "Movement Internal";
        case MovementHoldingOn: return "Movement Holding to Holding (On)";
        case MovementHoldingOff: return "Movement Holding to Holding (Off)";
        case Weigh: return "Weigh";
        case Scan: return "Scan";
        case Bcs: return "Body Condition Score";
        case Adjustment: return "Adjustment";
        case DummyOn: return "Admin On";
        case DummyOff: return "Admin Off";
        case RetainmentDummy: return "Retained From";
        case TransferDummy: return "Transfer From";
        case MovementHistoric: return "Movement (Historic)";
        default: return "Unknown";
      }
    }

    /// <summary>
    /// Missing, Found, DummyOn and DummyOff keep the same text as in ToString rather than taking a
    /// plural ending.
    /// </summary>
    public static string ToPlural(int val)
    {
      switch (val)
      {
        case Empty: return "Empty";
        case StartTotal: return "Start Totals";
        case Birth: return "Births";
        case Death: return "Deaths";
        case MovementOn: return "Movement Ons";
        case Purchase: return "Purchases";
        case Retainment: return "Retainments";
        case Sale: return "Sales";
        case Transfer: return "Transfers";
        case Missing: return "Missing";
        case Treatment: return "Treatments";
        case Retag: return "Tag Replacements";
        case Found: return "Found";
        case Tagging: return "Taggings";
        case MovementOff: return "Movements Off";
        case Relocate: return "Movements Internal";
        case MovementHoldingOn: return "Movements Holding to Holding (On)";
        case MovementHoldingOff: return "Movements Holding to Holding (Off)";
        case Weigh: return "Weights";
        case Scan: return "Scans";
        case Bcs: return "Body Condition Scores";
        case Adjustment: return "Adjustments";
        case DummyOn: return "Admin On";
        case DummyOff: return "Admin Off";
        case RetainmentDummy: return "Retainments";
        case TransferDummy: return "Transferments";
        case MovementHistoric: return "Movements (Historic)";
        default: return "Unknown";
      }
    }

    /// <summary>
    /// Several movement codes share "M". Empty, StartTotal, Scan, RetainmentDummy and TransferDummy
    /// map to a single space, and codes with no case return "Unknown". An initial therefore can't
    /// be mapped back to one event type.
    /// </summary>
    public static string ToInitial(int val)
    {
      switch (val)
      {
        case Empty: return " ";
        case StartTotal: return " ";
        case Birth: return "B";
        case Death: return "D";
        case MovementOn: return "M";
        case Purchase: return "P";
        case Retainment: return "R";
        case Sale: return "S";
        case Transfer: return "N";
        case Missing: return "L";
        case Treatment: return "T";
        case Retag: return "C";
        case Found: return "F";
        case Tagging: return "G";
        case MovementOff: return "M";
        case Relocate: return "M";
        case MovementHoldingOn: return "M";
        case MovementHoldingOff: return "M";
        case Weigh: return "W";
        case Scan: return " ";
        case Adjustment: return "A";
        case RetainmentDummy: return " ";
        case TransferDummy: return " ";
        case MovementHistoric: return "M";
        default: return "Unknown";
      }
    }

    /// <summary>
    /// For example, Missing (133) gives "Lost" here, while ToString gives "Missing" and ToInitial
    /// gives "L".
    /// </summary>
    public static string ToPastTense(int val)
    {
      switch (val)
      {
        case Empty: return "Empty";
        case StartTotal: return "Start Total";
        case Birth: return "Born";
        case Death: return "Died";
        case MovementOn: return "Moved On";
        case Purchase: return "Purchased";
        case Retainment: return "Retained To";
        case Sale: return "Sold";
        case Transfer: return "Transferred To";
        case Missing: return "Lost";
        case Treatment: return "Treated";
        case Retag: return "Tag Replaced";
        case Found: return "Found";
        case Tagging: return "Tagged";
        case MovementOff: return "Moved Off";
        case Relocate: return "Moved Internal";
        case MovementHoldingOn: return "Moved Holding to Holding (On)";
        case MovementHoldingOff: return "Moved Holding to Holding (Off)";
        case Weigh: return "Weighed";
        case Scan: return "Scanned";
        case Bcs: return "Body Condition Scored";
        case Adjustment: return "Adjusted";
        case DummyOn: return "Admin On";
        case DummyOff: return "Admin Off";
        case RetainmentDummy: return "Retained From";
        case TransferDummy: return "Transferred From";
        case MovementHistoric: return "Moved (Historic)";
        default: return "Unknown";
      }
    }

    /// <summary>
    /// Labels match ToString for each code. Empty is left out, and callers who want it use the
    /// overload with includeEmpty.
    /// </summary>
    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> dpl = new DisplayPairList<int>();
      dpl.Add(StartTotal, "Start Total");
      dpl.Add(Birth, "Birth");
      dpl.Add(Death, "Death");
      dpl.Add(MovementOn, "Movement On");
      dpl.Add(Purchase, "Purchase");
      dpl.Add(Retainment, "Retained To");
      dpl.Add(Sale, "Sale");
      dpl.Add(Transfer, "Transfer To");
      dpl.Add(Missing, "Missing");
      dpl.Add(Treatment, "Treatment");
      dpl.Add(Retag, "Tag Replacement");
      dpl.Add(Found, "Found");
      dpl.Add(Tagging, "Tagging");
      dpl.Add(MovementOff, "Movement Off");
      dpl.Add(Relocate, "Movement Internal");
      dpl.Add(MovementHoldingOn, "Movement Holding to Holding (On)");
      dpl.Add(MovementHoldingOff, "Movement Holding to Holding (Off)");
      dpl.Add(Weigh, "Weigh");
      dpl.Add(Scan, "Scan");
      dpl.Add(Bcs, "Body Condition Score");
      dpl.Add(Adjustment, "Adjustment");
      dpl.Add(DummyOn, "Admin On");
      dpl.Add(DummyOff, "Admin Off");
      dpl.Add(RetainmentDummy, "Retained From");
      dpl.Add(TransferDummy, "Transfer From");
      dpl.Add(MovementHistoric, "Movement (Historic)");
      return dpl;
    }

    /// <summary>
    /// ValuePairs with its own labels for Retainment and Transfer, and Empty first when includeEmpty.
    /// </summary>
    public static DisplayPairList<int> ValuePairs(bool includeEmpty, string retainment, string transfer)
    {
      // ValuePairs() builds a new list on each call, so relabelling below changes only this
      // result. For example, ValuePairs(true, "Kept", "Sent") starts with (-1, "Empty"), then (0,
      // "Start Total") and so on, with code 5 labelled "Kept" and code 7 labelled "Sent".
      DisplayPairList<int> dpl = WithEmpty(includeEmpty, ValuePairs());
      foreach (DisplayPair<int> pair in dpl)
      {
        // Matching is by DataValue, so an entry's position in the list doesn't matter, and the
        // Empty entry is passed over.
        if (pair.DataValue == Retainment) pair.DisplayValue = retainment;
        if (pair.DataValue == Transfer) pair.DisplayValue = transfer;
      }
      return dpl;
    }

    /// <summary>EventTallyPairs, with Empty first when includeEmpty.</summary>
    public static DisplayPairList<int> EventTallyPairs(bool includeEmpty) { return WithEmpty(includeEmpty, EventTallyPairs()); }

    /// <summary>
    /// Copies the given pairs into a new list in their order, preceded by (-1, "Empty") only when
    /// includeEmpty is true. With false, the result holds the same entries as pairs.
    /// </summary>
    private static DisplayPairList<int> WithEmpty(bool includeEmpty, DisplayPairList<int> pairs)
    {
      DisplayPairList<int> dpl = new DisplayPairList<int>();
      if (includeEmpty) dpl.Add(Empty, "Empty");
      dpl.AddRange(pairs);
      return dpl;
    }

    /// <summary>
    /// Holds the same codes in the same order as ValuePairs(). MovementHoldingOn (112) and
    /// MovementHoldingOff (132) both carry the label "Movement Holding", so a display of this list
    /// shows that text twice, and only DataValue tells the two apart.
    /// </summary>
    public static DisplayPairList<int> EventTallyPairs()
    {
      DisplayPairList<int> dpl = new DisplayPairList<int>();
      dpl.Add(StartTotal, "Start Total");
      dpl.Add(Birth, "Birth");
      dpl.Add(Death, "Death");
      dpl.Add(MovementOn, "Movement On");
      dpl.Add(Purchase, "Purchase");
      dpl.Add(Retainment, "Retained To");
      dpl.Add(Sale, "Sale");
      dpl.Add(Transfer, "Transfer To");
      dpl.Add(Missing, "Missing");
      dpl.Add(Treatment, "Treatment");
      dpl.Add(Retag, "Tag Replacement");
      dpl.Add(Found, "Found");
      dpl.Add(Tagging, "Tagging");
      dpl.Add(MovementOff, "Movement Off");
      dpl.Add(Relocate, "Movement Internal");
      dpl.Add(MovementHoldingOn, "Movement Holding");
      dpl.Add(MovementHoldingOff, "Movement Holding");
      dpl.Add(Weigh, "Weigh");
      dpl.Add(Scan, "Scan");
      dpl.Add(Bcs, "Body Condition Score");
      dpl.Add(Adjustment, "Adjustment");
      dpl.Add(DummyOn, "Admin On");
      dpl.Add(DummyOff, "Admin Off");
      dpl.Add(RetainmentDummy, "Retained From");
      dpl.Add(TransferDummy, "Transfer From");
      dpl.Add(MovementHistoric, "Movement (Historic)");
      return dpl;
    }
  }

  public class MovementType
  {
    public const int On = 0;
    public const int Off = 1;
    public const int Internal = 2;
    public const int Historic = 3;

    public static string ToString(int val)
    {
      switch (val)
      {
        case On: return "On";
        case Off: return "Off";
        case Internal: return "Internal";
        case Historic: return "Historic";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(On, "On");
      list.Add(Off, "Off");
      list.Add(Internal, "Internal");
      list.Add(Historic, "Historic");
      return list;
    }
  }

  public class HaulierType
  {
    public const int None = -1;
    public const int DepartureKeeper = 1;
    public const int ReceivingKeeper = 2;
    public const int Haulier = 3;

    /// <summary>
    /// A C# string switch compares exactly, so "dk", " DK" and null all fall to default and give
    /// None (-1). For example, Parse("RK") returns 2, which ToString turns into "Receiving Keeper".
    /// </summary>
    public static int Parse(string val)
    {
      switch (val)
      {
        case "DK": return DepartureKeeper;
        case "RK": return ReceivingKeeper;
        case "H": return Haulier;
        default: return None;
      }
    }

    public static string ToString(int val)
    {
      switch (val)
      {
        case None: return "N/A";
        case DepartureKeeper: return "Departure Keeper";
        case ReceivingKeeper: return "Receiving Keeper";
        case Haulier: return "Haulier";
        default: return "Unknown";
      }
    }

    /// <summary>
    /// With includeNone, (-1, "N/A") goes first. ToString(-1) also gives "N/A", so the list label
    /// and the stored-value text agree.
    /// </summary>
    public static DisplayPairList<int> ValuePairs(bool includeNone)
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      if (includeNone)
      {
        list.Add(None, "N/A");
      }
      list.Add(DepartureKeeper, "Departure Keeper");
      list.Add(ReceivingKeeper, "Receiving Keeper");
      list.Add(Haulier, "Haulier");
      return list;
    }
  }
}
