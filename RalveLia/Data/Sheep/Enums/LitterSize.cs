/*
 * Maps litter size codes 0 to 6 to names and to a picker list. Code 0 stands for an unknown size
 * and is listed only when includeUnknown is true. IsMultiple treats 2 to 6 as a multiple birth.
 */
using System;
using System.Data.SqlClient;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data;

namespace RalveLia.Data.Sheep.Enums
{
  public class LitterSize
  {
    public const int Unknown = 0;
    public const int Single = 1;
    public const int Twin = 2;
    public const int Triplet = 3;
    public const int Quadruplet = 4;
    public const int Quintuplet = 5;
    public const int Sextuplet = 6;

    public static string ToString(int val)
    {
      switch (val)
      {
        case 0: return "Unknown";
        case 1: return "Single";
        case 2: return "Twin";
        case 3: return "Triplet";
        case 4: return "Quadruplet";
        case 5: return "Quintuplet";
        case 6: return "Sextuplet";
        default: return "Unknown";
      }
    }

    /// <summary>
    /// The test is a range check on the number itself. IsMultiple(1) and IsMultiple(0) are false,
    /// IsMultiple(3) is true, and IsMultiple(7) is false even though 7 has no name.
    /// </summary>
    public static bool IsMultiple(int val)
    {
      return val >= 2 && val <= 6;
    }

    public static DisplayPairList<int> ValuePairs(bool includeUnknown)
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      if (includeUnknown)
      {
        list.Add(0, "Unknown");
      }
      list.Add(1, "Single");
      list.Add(2, "Twin");
      list.Add(3, "Triplet");
      list.Add(4, "Quadruplet");
      list.Add(5, "Quintuplet");
      list.Add(6, "Sextuplet");
      return list;
    }
  }
}
