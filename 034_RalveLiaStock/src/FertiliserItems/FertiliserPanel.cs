using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Data.Stock;

namespace RalveLia.Stock.FertiliserItems
{
	/// <summary>
	/// Typed to FertiliserPanel; each stock namespace declares its own same-named delegate.
	/// </summary>
	public delegate bool DuplicateCheckEventHandler(FertiliserPanel sender, string stockName);
}
