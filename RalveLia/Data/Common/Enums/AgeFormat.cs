/*
 * Integer codes for how an age is shown, each with a label, plus a value/label pair list that uses
 * the same wording.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
  public class AgeFormat
  {
    public const Int32 Days = 1;
    public const Int32 MonthDays = 2;
    public const Int32 YearMonthDays = 3;

    public static String ToString(Int32 val)
    {
      switch (val)
      {
        case Days: return "Days";
        case MonthDays: return "Months & Days";
        case YearMonthDays: return "Years, Months & Days";
        // Codes start at 1, so 0 and any other unlisted value fall here.
        default: return "Unknown";
      }
    }

    public static DisplayPairList<Int32> ValuePairs()
    {
      var ValuePairs = new DisplayPairList<Int32>();
      ValuePairs.Add(Days, "Days");
      ValuePairs.Add(MonthDays, "Months & Days");
      ValuePairs.Add(YearMonthDays, "Years, Months & Days");
      return ValuePairs;
    }
  }
}
