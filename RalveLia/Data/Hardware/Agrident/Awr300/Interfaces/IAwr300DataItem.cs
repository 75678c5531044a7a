/*
 * Contract exposing a read-write ear tag and two parameterless operations.
 */
namespace RalveLia.Data.Hardware.Agrident.Awr300.Interfaces
{
	public interface IAwr300DataItem
	{
		string Eartag { get; set; }
		void Update();
		void DeleteAndUpdate();
	}
}
