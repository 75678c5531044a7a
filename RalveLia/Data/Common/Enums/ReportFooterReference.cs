/*
 * Two integer codes choosing which reference a report footer shows, each with a label for display
 * and selection lists.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
    public class ReportFooterReference
    {
        public const int HoldingNumber = 0;
        public const int Sbi = 1;

		public static string ToString(int val)
		{
			switch (val)
			{
				case HoldingNumber: return "Holding Number";
				case Sbi: return "SBI";
				// Unlisted codes give Unknown.
				default: return "Unknown";
			}
		}

		public static DisplayPairList<Int32> ValuePairs()
		{
			var ValuePairs = new DisplayPairList<Int32>();
			ValuePairs.Add(HoldingNumber, "Holding Number");
			ValuePairs.Add(Sbi, "SBI");
			return ValuePairs;
		}
	}
}
