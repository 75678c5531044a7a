/*
 * Codes for the Comparator of range conditions, with two label sets over the same four codes.
 * ValuePairs labels codes 1 and 2 as Before and After. AltValuePairs labels them Less Than and
 * Greater Than, and both sets keep Equals and Between.
 */
namespace ValraLin.Data.Search.Enums
{
	public class RangeComparator
	{
		public const int Equal = 0;

		public const int Before = 1;

		public const int After = 2;

		public const int Between = 3;

		public static DisplayPairList<int> ValuePairs()
		{
			DisplayPairList<int> vals = new DisplayPairList<int>();
			vals.Add(Equal, "Equals");
			vals.Add(Before, "Before");
			vals.Add(After, "After");
			vals.Add(Between, "Between");
			return vals;
		}

		public static DisplayPairList<int> AltValuePairs()
		{
			DisplayPairList<int> vals = new DisplayPairList<int>();
			vals.Add(Equal, "Equals");
			vals.Add(Before, "Less Than");
			vals.Add(After, "Greater Than");
			vals.Add(Between, "Between");
			return vals;
		}
	}
}
