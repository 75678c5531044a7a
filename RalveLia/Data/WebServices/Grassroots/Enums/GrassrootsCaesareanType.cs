/*
 * Defines the caesarean type codes and their labels. ValuePairs leaves out the N/A entry (0) when
 * includeNa is false, so a picker offers only the two real types. ToString still labels 0 as N/A.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Grassroots.Enums
{
  public class GrassrootsCaesareanType
  {
    public const int Na = 0;
    public const int Elective = 1;
    public const int NonElective = 2;

    public static string ToString(int val)
    {
      switch (val)
      {
        case Na:
          return "N/A";

        case Elective:
          return "Elective";

        case NonElective:
          return "Non elective";

        default:
          return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs(bool includeNa)
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      if (includeNa)
      {
        list.Add(Na, "N/A");
      }
      list.Add(Elective, "Elective");
      list.Add(NonElective, "Non elective");
      return list;
    }
  }
}
