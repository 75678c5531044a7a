/*
 * Maps the record entry codes 0 and 1, with EarTag and Paddock as aliases for the same numbers, to
 * text and a picker list. ToString and the list show "FreeText" with no space, and any other code
 * gives "Unknown".
 */
using System.Data.SqlClient;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data;

namespace RalveLia.Data.Sheep.Enums
{
  public class RecordEntryType
  {
    public const int Tags = 0;
    public const int FreeText = 1;
    /// <summary>Identified by ear tag, or by paddock with totals only.</summary>
    public const int EarTag = Tags, Paddock = FreeText;

    public static string ToString(int val)
    {
      switch (val)
      {
        case 0: return "Tags";
        case 1: return "FreeText";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(0, "Tags");
      list.Add(1, "FreeText");
      return list;
    }
  }
}
