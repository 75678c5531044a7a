/*
 * Labels the four ways, codes 0 to 3, of showing a holding: number and name in either order, or
 * one of them alone. It also lists them as picker pairs in code order; any other code reads as
 * "Unknown".
 */
using ValraLin.Data;

namespace RalveLia.Data.Contacts.Enums
{
  public class HoldingUserFormat
  {
    public const int NumberName = 0;
    public const int NameNumber = 1;
    public const int NumberOnly = 2;
    public const int NameOnly = 3;

    public static string ToString(int val) {
      switch (val) {
        case NumberName: return "Holding Number -> Name";
        case NameNumber: return "Holding Name -> Number";
        case NumberOnly: return "Holding Number Only";
        case NameOnly: return "Holding Name Only";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs() {
      DisplayPairList<int> result = new DisplayPairList<int>();

      // The picker labels repeat the ToString text, so a change to one should be made to both.
      result.Add((int)NumberName, "Holding Number -> Name");
      result.Add((int)NameNumber, "Holding Name -> Number");
      result.Add((int)NumberOnly, "Holding Number Only");
      result.Add((int)NameOnly, "Holding Name Only");

      return result;
    }
  }
}
