/*
 * Converts the address format codes 0 to 2 to their labels and lists them in code order as picker
 * pairs; any other code reads as "Unknown".
 */
using ValraLin.Data;

namespace RalveLia.Data.Contacts.Enums
{
  public class AddressType
  {
    public const int Full = 0;
    public const int Short = 1;
    public const int NameOnly = 2;

    public static string ToString(int val) {
      switch (val) {
        case Full: return "Full Address";
        case Short: return "Short Address";
        case NameOnly: return "Name Only";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs() {
      DisplayPairList<int> result = new DisplayPairList<int>();
      result.Add((int)Full, "Full Address");
      result.Add((int)Short, "Short Address");
      result.Add((int)NameOnly, "Name Only");
      return result;
    }
  }
}
