/*
 * Contract for a crop record: read-write fields, most held as int codes or decimals, plus four
 * get-only values that the implementer supplies.
 */
namespace RalveLia.Data.Land.Interfaces
{
	public interface ICrop
	{
		int DataMode { get; set; }
		int CropStatus { get; set; }
		/// <summary>
		/// Get-only, so the identifier cannot be changed through this interface.
		/// </summary>
		int CropId { get; }
		int CroppingYear { get; set; }
		int GrassManagement { get; set; }
		decimal FinalYield { get; set; }
		string CropNotes { get; set; }
		bool CropNvz { get; set; }
		int PreviousCrop { get; set; }
		decimal Sns { get; set; }
		string SnsMethod { get; set; }
		decimal NitrogenRequirement { get; set; }
		int CropType { get; set; }
		string CropVariety { get; set; }
		decimal CropArea { get; set; }
		System.DateTime CropDate { get; set; }
		decimal ExpectedYield { get; set; }
		bool MillingWheat { get; set; }
		bool PaperSludge { get; set; }
		int GrassCuts { get; set; }
		bool NoFertiliser { get; set; }
		/// <summary>
		/// This and the next two are get-only; callers read them but cannot set them.
		/// </summary>
		bool IsCropActive { get; }
		int Genus { get; }
		int CropDiversification { get; }
	}
}
