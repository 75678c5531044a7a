/*
 * Portal cattle item contract: animal, ear tag, action count, two operations.
 */
namespace RalveLia.Data.Portal.Interfaces
{
	public interface IPortalCattleDataItem
	{
		RalveLia.Data.Cattle.Animal Animal { get; set; }
		string AnimalEartag { get; set; }
		int ActionCount { get; set; }
		void Update();
		void DeleteAndUpdate();
	}
}
