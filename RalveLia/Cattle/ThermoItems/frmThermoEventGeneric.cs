/*
 * Declares a form that adds nothing to frmEventBase over Event and EventFactory.
 */
using RalveLia.Cattle.EventItems;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ThermoItems
{
	public class frmThermoEventGeneric : frmEventBase<Event, EventFactory>
	{
		public frmThermoEventGeneric()
		{
		}
	}
}
