/*
 * Contract for a field record: settable name, notes, int codes and decimal areas, plus a get-only
 * map reference and acre values.
 */
namespace RalveLia.Data.Land.Interfaces
{
	public interface IField
	{
		/// <summary>
		/// Get-only, so the identifier cannot be changed through this interface.
		/// </summary>
		int FieldId { get; }
		string FieldName { get; set; }
		string FieldNotes { get; set; }
		int Holding { get; set; }
		string OsGridReference { get; set; }
		string NgFieldNumber { get; set; }
		int NvZone { get; set; }
		int SoilType { get; set; }
		int SoilCategory { get; set; }
		decimal TotalArea { get; set; }
		decimal CroppableArea { get; set; }
		decimal SpreadableArea { get; set; }
		decimal SpreadableAreaOrganic { get; set; }
		decimal SprayableArea { get; set; }
		int Watercourse { get; set; }
		decimal PrecisionTotalArea { get; set; }
		decimal PrecisionCroppableArea { get; set; }
		/// <summary>
		/// These six are get-only; their values come from the implementer, not from callers.
		/// </summary>
		string MapRef { get; }
		decimal TotalAcres { get; }
		decimal CroppableAcres { get; }
		decimal SpreadableAcres { get; }
		decimal SpreadableAcresOrganic { get; }
		decimal SprayableAcres { get; }
	}
}
