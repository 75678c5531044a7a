/*
 * Integer codes for overlay modes, with labels and a value/label pair list.
 */
using System;
using ValraLin.Data;

namespace RalveLia.Data.Common.Enums
{
	public class OverlayMode
	{
		public const Int32 Disabled = 0;
		public const Int32 Row = 1;
		public const Int32 Cell = 2;

		public static String ToString(Int32 val)
		{
			switch (val)
			{
				case Disabled: return "Disabled";
				case Row: return "Row";
				case Cell: return "Cell";
				// Any code other than 0, 1 or 2 is shown as Unknown.
				default: return "Unknown";
			}
		}
    
		/// <summary>
		/// Lists Row and Cell first and Disabled last, unlike the numeric order.
		/// </summary>
		public static DisplayPairList<Int32> ValuePairs()
		{
			var ValuePairs = new DisplayPairList<Int32>();
			ValuePairs.Add(Row, "Row");
			ValuePairs.Add(Cell, "Cell");
			ValuePairs.Add(Disabled, "Disabled");
			return ValuePairs;
		}
	}
}
