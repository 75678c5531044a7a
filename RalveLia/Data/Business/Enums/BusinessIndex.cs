/*
 * Holds fixed integer keys by name: one per business detail field in the 100s, and one per
 * settings group in the 2000s, so the two ranges never overlap. The class is static and has only
 * constants, so it is never created. Const values are copied into calling code when it compiles,
 * so a changed number only reaches callers once they are rebuilt.
 */
namespace RalveLia.Data.Business.Enums
{
	public static class BusinessIndex
	{
		#region misc

		/// <summary>
		/// Each name has its own number; a new key must not reuse a value already listed here.
		/// </summary>
		public const int BusinessNameIndex = 100;
		public const int HoldingNumberIndex = 101;
		public const int TitleIndex = 102;
		public const int InitialsIndex = 103;
		public const int SurnameIndex = 104;
		public const int Address1Index = 105;
		public const int Address2Index = 106;
		public const int Address3Index = 107;
		public const int Address4Index = 108;
		public const int Address5Index = 109;
		public const int PostcodeIndex = 110;
		public const int TelephoneIndex = 111;
		public const int FaxIndex = 112;
		public const int MobileIndex = 113;
		public const int EmailIndex = 114;
		public const int NotesIndex = 115;
		public const int VendorNumberIndex = 116;
		public const int SbiIndex = 117;
		public const int FeedMixLicenceIndex = 118;
		public const int WasteDisposalLicenceIndex = 119;
		public const int LivestockAssuranceIndex = 120;
		public const int LivestockAssuranceRefIndex = 121;
		public const int LivestockAssuranceExpiryIndex = 122;
		public const int OrganicSchemeIndex = 123;
		public const int OrganicSchemeRefIndex = 124;
		public const int OrganicSchemeExpiryIndex = 125;
		public const int LastNvzRecord_Index = 126;
		public const int VatNumberIndex = 133;
		public const int SuspendedIndex = 134;
		public const int LastBackupIndex = 135;
		public const int BatchExpiryDaysIndex = 136;

		#endregion

		#region Settings

		/// <summary>
		/// Settings keys run 2001 to 2006, one per settings group, kept apart from the detail
		/// range.
		/// </summary>
		public const int CattleSettingsIndex = 2001;
		public const int SheepSettingsIndex = 2002;
		public const int LandSettingsIndex = 2003;
		public const int StockSettingsIndex = 2004;
		public const int WebServicesSettingsIndex = 2005;
		public const int MedicalSettingsIndex = 2006;
		#endregion
	}
}
