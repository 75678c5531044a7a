/*
 * Names the two weight codes, First (2) and Last (3), and lists them for a picker. Codes 0 and 1
 * and any others give "Unknown".
 */
using System.Data.SqlClient;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data;

namespace RalveLia.Data.Sheep.Enums
{
  public class WeightType
  {
    public const int First = 2;
    public const int Last = 3;

    public static string ToString(int val)
    {
      switch (val)
      {
        case First: return "First Weight";
        case Last: return "Last Weight";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> dpl = new DisplayPairList<int>();
      dpl.Add(First, "First Weight");
      dpl.Add(Last, "Last Weight");
      return dpl;
    }
  }
}
