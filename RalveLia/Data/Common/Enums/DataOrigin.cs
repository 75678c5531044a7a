/*
 * Two integer codes recording where data came from, with labels; unlike the neighbouring code
 * classes, this one is declared static and cannot be instantiated.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
  public static class DataOrigin
  {
    public const int RalveLia = 0;
    public const int WinTab = 1;

    public static string ToString(int val)
    {
      switch (val)
      {
        case RalveLia: return "RalveLia";
        case WinTab: return "WinTab";
        // Any other code gives Unknown.
        default: return "Unknown";
      }
    }

    public static DisplayPairList<Int32> ValuePairs()
    {
      var ValuePairs = new DisplayPairList<Int32>();
      ValuePairs.Add(RalveLia, "RalveLia");
      ValuePairs.Add(WinTab, "WinTab");
      return ValuePairs;
    }
  }
}
