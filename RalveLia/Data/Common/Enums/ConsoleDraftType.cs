/*
 * Integer codes for console draft types, with labels and two pair lists, one for each species.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
  public class ConsoleDraftType
  {
    public const Int32 Weight = 0;
    public const Int32 Dlwg = 1;
    public const Int32 Scan = 2;

	public static String ToString(Int32 val)
	{
		switch (val)
		{
			case Weight: return "Weight";
			case Dlwg: return "DLWG";
			case Scan: return "Scan";
			default: return "Unknown";
		}
	}

	/// <summary>
	/// Offers only Weight and DLWG; Scan is left out of the cattle list, though ToString still
	/// names it.
	/// </summary>
	public static DisplayPairList<Int32> CattlePairs()
	{
		var ValuePairs = new DisplayPairList<Int32>();
		ValuePairs.Add(Weight, "Weight");
		ValuePairs.Add(Dlwg, "DLWG");
		return ValuePairs;
	}
    
    /// <summary>
    /// Lists all three codes, including Scan.
    /// </summary>
    public static DisplayPairList<Int32> SheepPairs()
    {
      var ValuePairs = new DisplayPairList<Int32>();
      ValuePairs.Add(Weight, "Weight");
		ValuePairs.Add(Dlwg, "DLWG");
		ValuePairs.Add(Scan, "Scan");
      return ValuePairs;
    }
  }
}
