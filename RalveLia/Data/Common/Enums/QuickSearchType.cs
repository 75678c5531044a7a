using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
  /// <summary>
  /// The quick search box that has the focus when the main window opens; Search is the general box.
  /// </summary>
  public enum QuickSearchType
  {
    Search = 0,
    Cattle = 1,
    Sheep = 2,
    Field = 3,
    Product = 4
  }

  public static class QuickSearchTypeHelper
  {
    public static DisplayPairList<int> ValuePairs()
    {
      var ValuePairs = new DisplayPairList<int>();
      ValuePairs.Add((int)QuickSearchType.Search, "Search");
      ValuePairs.Add((int)QuickSearchType.Cattle, "Cattle");
      ValuePairs.Add((int)QuickSearchType.Sheep, "Sheep");
      ValuePairs.Add((int)QuickSearchType.Field, "Field");
      ValuePairs.Add((int)QuickSearchType.Product, "Product");
      return ValuePairs;
    }
  }
}
