/*
 * Maps the site codes 0 to 2 to display names and builds a picker list of them.
 */
using ValraLin.Data;

namespace RalveLia.Data.Contacts.Enums
{
  public class AberdeenAndNorthernSite
  {
    public const int Blank = 0;
    public const int Thainstone = 1;
    public const int Quoybrae = 2;

    public static string ToString(int val) {
      switch (val) {
        // Blank shows as an empty string here but as "Blank" in the picker, which lists it last;
        // codes outside 0 to 2 give "Unknown".
        case Blank: return string.Empty;
        case Thainstone: return "Thainstone, Inverurie";
        case Quoybrae: return "Quoybrae, Caithness";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs() {
      DisplayPairList<int> result = new DisplayPairList<int>();
      result.Add((int)Thainstone, "Thainstone, Inverurie");
      result.Add((int)Quoybrae, "Quoybrae, Caithness");
      result.Add((int)Blank, "Blank");
      return result;
    }
  }
}
