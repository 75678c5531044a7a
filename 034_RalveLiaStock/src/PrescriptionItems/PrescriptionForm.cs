using System.Windows.Forms;

using ValraLin;

using RalveLia.Data.Stock;
using RalveLia.Data.Medical;

namespace RalveLia.Stock.PrescriptionItems
{
	/// <summary>
	/// Unlike the checks, this returns nothing and types its sender only as object.
	/// </summary>
	public delegate void MedicinePurchasedHandler(object sender, Medicine medicine);
}
