/*
 * Integer codes for cattle tag types with their display text, offered both as a list of value and
 * text pairs and as a lookup from a single code.
 */
using ValraLin.Data;
using System.Xml.Serialization;

namespace RalveLia.Data.Portal.Enums
{
	public class CattleTagType
	{
		public const int Unspecified = 0;
		public const int Standard = 1;
		public const int Eid = 2;
		public const int Management = 3; 

		public static DisplayPairList<int> ValuePairs()
		{
			var pairs = new DisplayPairList<int>()
			{
				{Unspecified,"Unspecified"},
				{Standard,"Standard"},
				{Eid,"EID"},
				{Management,"Management"}
			};
			return pairs;
		}

        /// <summary>
        /// Returns the same text that ValuePairs shows for the four known codes, and an empty
        /// string for any other value; for example, 2 gives "EID" and 5 gives "".
        /// </summary>
        public static string ToString(int val)
        {
            switch (val)
            {
                case (Unspecified):
                    return "Unspecified";
                case (Standard):
                    return "Standard";
                case (Eid):
                    return "EID";
                case (Management):
                    return "Management";
                default:
                    return string.Empty;
            }
        }
    }
}
