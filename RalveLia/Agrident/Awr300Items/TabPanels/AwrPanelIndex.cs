/*
 * Turns a fixed integer panel index into a newly built pnlAwr panel of the matching kind.
 */
namespace RalveLia.Agrident.Awr300Items.TabPanels
{
	public static class AwrPanelIndex
	{
		/// <summary>
		/// Indices run contiguously from 3 to 12.
		/// </summary>
		public const int Group = 3;
		public const int LambLink = 4;
		public const int Lambing = 5;
		public const int Treatment = 6;
		public const int Weight = 7;
		public const int Scan = 8;
		public const int Retag = 9;
		public const int Death = 10;
		public const int Note = 11;
		public const int ManagementTag = 12;

		/// <summary>
		/// Each call builds a new panel; any index outside 3 to 12, such as 2, hits the default
		/// case and returns null, so callers must check for it.
		/// </summary>
		public static pnlAwr CreatePanel(int index)
		{
			switch (index)
			{
				case Group: return new pnlAwrGroup();
				case LambLink: return new pnlAwrLambLink();
				case Lambing: return new pnlAwrLambing();
				case Treatment: return new pnlAwrTreatment();
				case Weight: return new pnlAwrWeight();
				case Scan: return new pnlAwrScan();
				case Retag: return new pnlAwrRetag();
				case Death: return new pnlAwrDeath();
				case Note: return new pnlAwrNote();
				case ManagementTag: return new pnlAwrManagementTag();
				default: return null;
			}
		}
	}
}
