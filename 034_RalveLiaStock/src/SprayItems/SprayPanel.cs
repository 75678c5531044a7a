using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Data.Stock;

namespace RalveLia.Stock.SprayItems
{
	/// <summary>
	/// Sender is a SprayPanel; the same name exists in each stock namespace.
	/// </summary>
	public delegate bool DuplicateCheckEventHandler(SprayPanel sender, string stockName);
}
