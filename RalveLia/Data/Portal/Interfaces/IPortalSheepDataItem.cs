/*
 * Same shape as the cattle item contract, without the animal reference.
 */
namespace RalveLia.Data.Portal.Interfaces
{
	public interface IPortalSheepDataItem
	{
		string AnimalEartag { get; set; }
		int ActionCount { get; set; }
		void Update();
		void DeleteAndUpdate();
	}
}
