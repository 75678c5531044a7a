/*
 * Specialises the Listing base to Spray and SprayFactory and adds no members of its own.
 */
using System.Windows.Forms;
using ValraLin.Data;
using RalveLia.Common.Forms;
using RalveLia.Data;
using RalveLia.Data.Stock;

namespace RalveLia.Stock.SprayItems
{
	public class frmSprayGeneric : Listing<Spray, SprayFactory>
	{
		public frmSprayGeneric()
		{
		}
	}
}
