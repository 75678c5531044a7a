/*
 * Defines the numeric status codes stored on each application. ToString gives a label for each
 * code and ValuePairs builds a pair list for selection lists. Any unlisted code displays as
 * "Unknown".
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.Grassroots.Enums
{
  public class GrassrootsApplicationStatus
  {
    public const int Unsent = 0;
    public const int Sent = 200;
    public const int Cancelled = 602;

    public static string ToString(int val)
    {
      switch (val)
      {
        case Unsent:
          return "Unsent";

        case Sent:
          return "Sent";

        case Cancelled:
          return "Cancelled";

        default:
          return "Unknown";
      }
    }

    public static DisplayPairList<int> ValuePairs()
    {
      DisplayPairList<int> list = new DisplayPairList<int>();
      list.Add(Unsent, "Unsent");
      list.Add(Sent, "Sent");
      list.Add(Cancelled, "Cancelled");
      return list;
    }
  }
}
