/*
 * Maps the weight gain codes 1 to 4, covering recent and lifetime values of two measures, to
 * labels and a picker list with matching text. Code 0 is not defined and gives "Unknown".
 */
using System.Data.SqlClient;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data;

namespace RalveLia.Data.Sheep.Enums
{
  public class WeightGainType
  {
    public const int Dlwg = 1;
    public const int DlwgLife = 2;
    public const int Wlwg = 3;
    public const int WlwgLife = 4;

    public static string ToString(int val)
    {
      switch (val)
      {
        case Dlwg: return "DLWG (Recent)";
        case DlwgLife: return "DLWG (Life)";
        case Wlwg: return "WLWG (Recent)";
        case WlwgLife: return "WLWG (Life)";
        default: return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> dpl = new DisplayPairList<int>();
      dpl.Add(Dlwg, "DLWG (Recent)");
      dpl.Add(DlwgLife, "DLWG (Life)");
      dpl.Add(Wlwg, "WLWG (Recent)");
      dpl.Add(WlwgLife, "WLWG (Life)");
      return dpl;
    }
  }
}
