/*
 * Declares a duplicate-name check whose sender is a MedicinePanel.
 */
using System.Windows.Forms;
using ValraLin;
using ValraLin.Validation;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Data.Stock;

namespace RalveLia.Stock.MedicineItems
{
	public delegate bool DuplicateCheckEventHandler(MedicinePanel sender, string stockName);
}
