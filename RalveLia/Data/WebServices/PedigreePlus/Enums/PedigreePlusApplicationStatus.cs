/*
 * Maps each integer application status code to a display label, a colour and a pick list. Codes
 * below 500 (Unsent, Sent) are still open, and 500 and above are finished states.
 * PedigreePlusApplicationFactory uses that split for its active and inactive filters.
 */
using ValraLin.Data;

namespace RalveLia.Data.WebServices.PedigreePlus.Enums
{
    public class PedigreePlusApplicationStatus
    {
		/// <summary>
		/// Any code not listed here, including negatives, returns "Unknown". The
		/// ResubmitOnlyMissing code 604 is labelled "Resubmitted".
		/// </summary>
		public static string ToString(int val) { switch (val) { case 0: return "Unsent"; case 1: return "Sent"; case 500: return "Complete"; case 601: return "Rejected"; case 602: return "Cancelled"; case 603: return "Failed"; case 604: return "Resubmitted"; default: return "Unknown";} }
		/// <summary>
		/// Rejected and Failed share red, and Cancelled and 604 share dark grey. Any other code
		/// gets white.
		/// </summary>
		public static System.Drawing.Color ToColour(int val) { switch (val) { case 0: return System.Drawing.Color.LightBlue; case 1: return System.Drawing.Color.Yellow; case 500: return System.Drawing.Color.PaleGreen; case 601: return System.Drawing.Color.Red; case 602: return System.Drawing.Color.DarkGray; case 603: return System.Drawing.Color.Red; case 604: return System.Drawing.Color.DarkGray; default: return System.Drawing.Color.White; } }

		/// <summary>
		/// Builds a new list on each call. It holds the six codes from Unsent to Failed in
		/// ascending order, with the same labels that ToString returns.
		/// </summary>
		public static DisplayPairList<int> ValuePairs()
		{
			DisplayPairList<int> list = new DisplayPairList<int>();
			list.Add(Unsent, "Unsent");
			list.Add(Sent, "Sent");
			list.Add(Complete, "Complete");
			list.Add(Rejected, "Rejected");
			list.Add(Cancelled, "Cancelled");
			list.Add(Failed, "Failed");
			return list;
		}

		public const int Unsent = 0;
		public const int Sent = 1;
		/// <summary>
		/// Both factory filters write this boundary as the literal 500, so changing it means
		/// changing WhereSocietyActive and WhereSocietyInactive as well.
		/// </summary>
		public const int Complete = 500;
		public const int Rejected = 601;
		public const int Cancelled = 602;
		public const int Failed = 603;
		/// <summary>A failed application whose replacement sends only what was missing.</summary>
		public const int ResubmitOnlyMissing = 604;
    }
}
