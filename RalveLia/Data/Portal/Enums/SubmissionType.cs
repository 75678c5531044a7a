/*
 * Integer codes for submission kinds: 0 for none, 200 to 209 for cattle, and 301 to 303 for sheep.
 */
namespace RalveLia.Data.Portal.Enums
{
	public static class SubmissionType
	{
		public const int None					= 0;
		public const int CattleSessionItem		= 200;
		public const int CattleNote				= 201;
		public const int CattleBirth			= 202;
		public const int CattleDeath			= 203;
		public const int CattleSpotTreatment	= 204;
		public const int CattleSession			= 205;
		public const int CattleManagement		= 206;
		public const int CattleDeletedAlert     = 207;
		public const int CattleMissingTag       = 208;
		public const int CattlePrescriptTreatment = 209;
		/// <summary>
		/// Sheep codes begin at 301, leaving 300 unused.
		/// </summary>
		public const int SheepSpotTreatment		= 301;
		public const int SheepDeath				= 302;
		public const int SheepNote				= 303;
	}
}
