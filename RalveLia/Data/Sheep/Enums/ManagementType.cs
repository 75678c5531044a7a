/*
 * Maps the management identifier codes 0 to 2 to singular names, plural names and a picker list
 * whose labels match the singular form. Any other code gives "Unknown".
 */
using System.Data.SqlClient;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data;

namespace RalveLia.Data.Sheep.Enums
{
  public class ManagementType
  {
    public const int ManagementTag = 0;
    public const int ManagementGroup = 1;
    public const int SprayNumber = 2;

    public static string ToString(int val)
    {
      switch (val)
      {
        case 0: return "Management Tag";
        case 1: return "Management Group";
        case 2: return "Spray Number";
        default: return "Unknown";
      }
    }

    /// <summary>
    /// Returns the plural form for the same three codes, so ToPlural(1) gives "Management Groups"
    /// where ToString(1) gives "Management Group".
    /// </summary>
    public static string ToPlural(int val)
    {
      switch (val)
      {
        case 0: return "Management Tags";
        case 1: return "Management Groups";
        case 2: return "Spray Numbers";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(0, "Management Tag");
      list.Add(1, "Management Group");
      list.Add(2, "Spray Number");
      return list;
    }
  }
}
