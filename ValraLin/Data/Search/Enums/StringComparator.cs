/*
 * Codes for the string matching mode in StringCondition.Comparator. ValuePairs gives a display
 * label for each of the four codes.
 */
namespace ValraLin.Data.Search.Enums
{
	public class StringComparator
	{
		public const int Like = 0;

		public const int Exact = 1;

		public const int Start = 2;

		public const int End = 3;

		public static DisplayPairList<int> ValuePairs()
		{
			DisplayPairList<int> vals = new DisplayPairList<int>();
			vals.Add(Like, "Like");
			vals.Add(Exact, "Exact Match");
			vals.Add(Start, "Starts With");
			vals.Add(End, "Ends With");
			return vals;
		}
	}
}
