/*
 * Codes for list membership tests. ToSql maps NotIn to "NOT IN" and every other value, including
 * unknown ones, to "IN".
 */
namespace ValraLin.Data.Search.Enums
{
	public class ListComparator
	{
		public const int In = 0;
		
		public const int NotIn = 1;

		public static string ToSql(int val)
		{
			if (val == NotIn)
				return "NOT IN";

			return "IN";
		}

		public static DisplayPairList<int> ValuePairs()
		{
			DisplayPairList<int> vals = new DisplayPairList<int>();
			vals.Add(In, "Include");
			vals.Add(NotIn, "Exclude");
			return vals;
		}
	}
}
