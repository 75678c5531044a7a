/*
 * Lerap listing form whose behaviour comes entirely from Listing with LerapFactory.
 */
using System.Windows.Forms;
using RalveLia.Data.Land;
using RalveLia.Common.Forms;

namespace RalveLia.Land.LerapItems
{
	public class frmLerapGeneric : Listing<Lerap, LerapFactory>
	{
		public frmLerapGeneric()
		{
		}
	}
}
