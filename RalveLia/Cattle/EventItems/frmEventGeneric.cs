/*
 * Specialises the event form base for cattle Event records built through EventFactory, adding
 * nothing else.
 */
namespace RalveLia.Cattle.EventItems
{
	public class frmEventGeneric : frmEventBase<Data.Cattle.Event, Data.Cattle.EventFactory>
	{
		public frmEventGeneric() { }
	}
}
