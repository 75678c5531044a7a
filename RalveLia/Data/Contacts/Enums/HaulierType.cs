/*
 * Labels the haulage options, codes 0 to 3, and lists them as picker pairs.
 */
using ValraLin.Data;

namespace RalveLia.Data.Contacts.Enums
{
  public class HaulierType
  {
    public const int None = 0;
    public const int Self = 1;
    public const int Haulier = 2;
    public const int Other = 3;

    public static string ToString(int val) {
      switch (val) {
        case 0: return "N/A";
        case 1: return "Self";
        case 2: return "Haulier";
        case 3: return "Other";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs(bool includeNone) {
      DisplayPairList<int> result = new DisplayPairList<int>();
      // With includeNone false the picker omits code 0, yet ToString still turns 0 into "N/A".
      if (includeNone) result.Add((int)None, "N/A");
      result.Add((int)Self, "Self");
      result.Add((int)Haulier, "Haulier");
      result.Add((int)Other, "Other");
      return result;
    }
  }
}
