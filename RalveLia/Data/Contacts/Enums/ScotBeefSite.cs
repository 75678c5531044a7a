/*
 * Maps the site codes 0 to 2 to a name, a holding number and a multi-line entry-form address, and
 * lists them as picker pairs.
 */
using ValraLin.Data;

namespace RalveLia.Data.Contacts.Enums
{
  public class ScotBeefSite
  {
    public const int None = 0;
    public const int Longleys = 1;
    public const int Inverurie = 2;

    public static string ToString(int val) {
      switch (val) {
        case 0: return "None";
        case 1: return "Longleys";
        case 2: return "Inverurie";
        default: return "Unknown";
      }
    }

    public static string ToHoldingNumber(int val) {
      // None (0) has no case here or in ToEntryFormAddress, so it falls to default and returns an
      // empty string, as unknown codes do.
      switch (val) {
        case 1: return "89/715/8500";
        case 2: return "66/062/8004";
        default: return string.Empty;
      }
    }

    public static string ToEntryFormAddress(int val) {
      switch (val) {
        case 1: return "ScotBeef\nLongleys\nBridge of Allan, Stirling  FK9 4NE";
        case 2: return "Scotbeef Inverurie Limited\nNorth Street, Inverurie\nAberdeenshire  AB51 4TL";
        default: return string.Empty;
      }
    }

    public static DisplayPairList<int> ValuePairs() {
      DisplayPairList<int> result = new DisplayPairList<int>();
      // The picker order is Inverurie, Longleys, None, not code order.
      result.Add((int)Inverurie, "Inverurie");
      result.Add((int)Longleys, "Longleys");
      result.Add((int)None, "None");
      return result;
    }
  }
}
