/*
 * Labels the two location codes for pickers and display.
 */
using ValraLin.Data;

namespace RalveLia.Data.Contacts.Enums
{
  public class LocationType
  {
    public const int Holding = 0;
    /// <summary>
    /// Code 1 is not defined, so ToString(1) returns "Unknown" and the picker offers only 0 and 2.
    /// </summary>
    public const int External = 2;

    public static string ToString(int val) {
      switch (val) {
        case Holding: return "Holding";
        case External: return "External";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs() {
      DisplayPairList<int> result = new DisplayPairList<int>();
      result.Add((int)Holding, "Holding");
      result.Add((int)External, "External");
      return result;
    }
  }
}
