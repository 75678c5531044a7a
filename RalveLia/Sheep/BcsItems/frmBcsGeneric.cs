/*
 * A Listing form typed to Bcs and BcsFactory; it adds nothing beyond calling the base constructor.
 */
using System.Windows.Forms;

using ValraLin;

using RalveLia.Data;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.BcsItems
{
	public class frmBcsGeneric : RalveLia.Common.Forms.Listing<Bcs, BcsFactory>
	{
		public frmBcsGeneric() : base()
		{
		}
	}
}
