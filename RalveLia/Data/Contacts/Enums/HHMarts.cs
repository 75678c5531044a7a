/*
 * Maps the six mart codes, 0 to 5, to a name, a holding number, a short address from ToFciAddress
 * and a longer entry-form block, and builds a picker list. Unknown codes are handled differently:
 * names give "Unknown", holding numbers and ToFciAddress give an empty string, and the entry-form
 * address falls back to the Borderway text.
 */
using ValraLin.Data;

namespace RalveLia.Data.Contacts.Enums
{
  public class HHMarts
  {
    public const int Borderway = 0;
    public const int KirkbyStephen = 1;
    public const int Middleton = 2;
    public const int Newcastleton = 3;
    public const int StBoswells = 4;
    public const int Wooler = 5;

    public static string ToString(int val) {
      switch(val) {
        case 0: return "Borderway";
        case 1: return "Kirkby Stephen";
        case 2: return "Middleton";
        case 3: return "Newcastleton";
        case 4: return "St Boswells";
        case 5: return "Wooler";
        default: return "Unknown";
      }
    }

    public static string ToHoldingNumber(int val) {
      switch (val) {
        // An out-of-range code returns an empty string, so callers test for emptiness rather than
        // for "Unknown".
        case 0: return "08/067/8019";
        case 1: return "08/320/8000";
        case 2: return "12/014/8000";
        case 3: return "92/769/8005";
        case 4: return "92/796/8003";
        case 5: return "31/173/8000";
        default: return string.Empty;
      }
    }

    public static string ToFciAddress(int val) {
      switch (val) {
        // An embedded \n splits an address over lines; only the Newcastleton text contains one
        // here.
        case 0: return "Borderway Mart, Carlisle, Cumbria CA1 2RS";
        case 1: return "Kirkby Stephen Mart, Faraday Road, Kirkby Stephen CA17 4QL";
        case 2: return "Middleton-in-Teesdale Mart, Station Road, Co Durham DL12 OPJ";
        case 3: return "Newcastleton Mart, North Hermitage Street\nNewcastleton TD9 ORG";
        case 4: return "St Boswells Mart, Newtown St Boswells, Melrose TD6 0PP";
        case 5: return "Wooler Mart, Berwick Road, Wooler NE71 6SL";
        default: return string.Empty;
      }
    }

    public static string ToEntryFormAddress(int val) {
      switch (val) {
        // The entry-form text adds contact lines after the address, each separated by \n.
        case 0: return "Borderway Mart, Carlisle, Cumbria CA1 2RS\nTel: 01228 406200 | Fax: 01228 406201\nEmail: info @borderway.com";
        case 1: return "Kirkby Stephen Mart, Faraday Road, Kirkby Stephen CA17 4QL\nTel: 01768 371385 | Fax: 01768 372269\nEmail: kirkby@auctionmarts.com";
        case 2: return "Middleton-in-Teesdale Mart, Station Road, Middleton-in-Teesdale, Co Durham DL12 OPJ\nTel: 01833 640281";
        case 3: return "Newcastleton Mart, North Hermitage Street\nNewcastleton TD9 ORG\nTel: 01387 375267 (sale days only)";
        case 4: return "St Boswells Mart, Newtown St Boswells, Melrose TD6 0PP\nTel: 01835 822214";
        case 5: return "Wooler Mart, Berwick Road, Wooler NE71 6SL\nTel: 01668 281223";
        // Any code outside 0 to 5 gets the same text as Borderway, so a bad code prints
        // Borderway's details rather than an empty block.
        default: return "Borderway Mart, Carlisle, Cumbria CA1 2RS\nTel: 01228 406200 | Fax: 01228 406201\nEmail: info @borderway.com";
      }
    }

    /// <summary>
    /// Builds the picker list of codes 0 to 5.
    /// </summary>
    public static DisplayPairList<int> ValuePairs() {
      // Each pair is built from a named constant, so the list stays in step with the switch cases
      // only while those numbers match.
      DisplayPairList<int> result = new DisplayPairList<int>();
      result.Add((int)Borderway, "Borderway");
      result.Add((int)KirkbyStephen, "Kirkby Stephen");
      result.Add((int)Middleton, "Middleton");
      result.Add((int)Newcastleton, "Newcastleton");
      result.Add((int)StBoswells, "St Boswells");
      result.Add((int)Wooler, "Wooler");
      return result;
    }
  }
}
