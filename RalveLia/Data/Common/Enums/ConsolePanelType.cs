/*
 * Integer codes 0 to 2 for console panel types, each mapped to a label by ToString and listed in
 * the same order by ValuePairs.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
	public class ConsolePanelType
	{
		public const Int32 Standard = 0;
		public const Int32 Interactive = 1;
		public const Int32 Session = 2;

		public static String ToString(Int32 val)
		{
			switch (val)
			{
				case Standard: return "Standard";
				case Interactive: return "Interactive";
				case Session: return "Session";
				// Any code outside 0 to 2 is reported as Unknown.
				default: return "Unknown";
			}
		}
    
		public static DisplayPairList<Int32> ValuePairs()
		{
			var ValuePairs = new DisplayPairList<Int32>();
			ValuePairs.Add(Standard, "Standard");
			ValuePairs.Add(Interactive, "Interactive");
            ValuePairs.Add(Session, "Session");
            return ValuePairs;
		}
	}
}
