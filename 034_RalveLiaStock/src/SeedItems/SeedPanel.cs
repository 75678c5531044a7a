using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Data.Stock;

namespace RalveLia.Stock.SeedItems
{
	/// <summary>
	/// Typed to SeedPanel; this cannot share handlers with the other panels' delegates.
	/// </summary>
	public delegate bool DuplicateCheckEventHandler(SeedPanel sender, string stockName);
}
