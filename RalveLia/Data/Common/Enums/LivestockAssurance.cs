/*
 * Integer codes for livestock assurance schemes, 0 meaning None, each turned into a display label
 * by ToString and offered in code order by ValuePairs.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
  public class LivestockAssurance
  {
    public const Int32 None = 0;
    public const Int32 Fabbl = 1;
    public const Int32 Qms = 2;
    public const Int32 RedTractor = 3;
    public const Int32 Fawl = 4;
    public const Int32 Fqas = 5;

    public static String ToString(Int32 val)
    {
      switch (val)
      {
        case None: return "None";
        case Fabbl: return "FABBL";
        case Qms: return "QMS";
        case RedTractor: return "Red Tractor";
        case Fawl: return "FAWL";
        case Fqas: return "FQAS";
        default: return "Unknown";
      }
    }

    /// <summary>
    /// None is a selectable entry here, and each label repeats the ToString text, so wording
    /// changes must be made in both places.
    /// </summary>
    public static DisplayPairList<Int32> ValuePairs()
    {
      var ValuePairs = new DisplayPairList<Int32>();
      ValuePairs.Add(None, "None");
      ValuePairs.Add(Fabbl, "FABBL");
      ValuePairs.Add(Qms, "QMS");
      ValuePairs.Add(RedTractor, "Red Tractor");
      ValuePairs.Add(Fawl, "FAWL");
      ValuePairs.Add(Fqas, "FQAS");
      return ValuePairs;
    }
  }
}
