/*
 * Binds the shared event form to body condition records and factory.
 */
using RalveLia.Cattle.EventItems;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.BodyConditionItems
{
	public class frmBodyConditionGeneric : frmEventBase<BodyCondition, BodyConditionFactory>
	{
		
	}

}
