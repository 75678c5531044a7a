/*
 * Defines the single message type code, its label and a one-entry pair list for selection lists.
 * Any other value displays as "Unknown".
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Grassroots.Enums
{
  public class GrassrootsMessageType
  {
    public const int Application = 0;

    public static string ToString(int val)
    {
      switch (val)
      {
        case GrassrootsMessageType.Application:
          return "Application";

        default:
          return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(Application, "Application");
      return list;
    }
  }
}
