/*
 * Specializes the generic Listing form to Discrete with DiscreteFactory, adding nothing.
 */
namespace RalveLia.Sheep.DiscreteItems
{
	public class frmDiscreteGeneric : RalveLia.Common.Forms.Listing<RalveLia.Data.Sheep.Discrete, RalveLia.Data.Sheep.DiscreteFactory> 
	{
		public frmDiscreteGeneric ()
		{
		}
	}
}
