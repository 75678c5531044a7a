/*
 * Records one spray applied from stock, measured in litres, together with the reason it was
 * applied. The base stock panel's layout ends at y 188, so this file adds a Reason label and text
 * box there and makes the panel 28 taller to fit them. The owning code answers DuplicateCheck when
 * another panel already uses the same product name.
 */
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

	/// <summary>
	/// One spray applied from stock, with the reason it was applied.
	/// </summary>
	public class SprayPanel : RalveLia.Stock.Controls.StockPanel
	{
		private readonly Infragistics.Win.UltraWinEditors.UltraTextEditor txtReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Location = new System.Drawing.Point(136, 188), Size = new System.Drawing.Size(230, 23) };

		public SprayPanel() : base("Spray", RalveLia.Data.Stock.Enums.UsageOperation.SprayTreatment, ValraLin.Data.Units.Litre,
			() => SprayFactory.LoadAvailable())
		{
			// Grows the panel by 28 so the Reason row below the base layout stays visible.
			Height += 28;
			Controls.Add(new Infragistics.Win.Misc.UltraLabel { Text = "Reason:", Location = new System.Drawing.Point(8, 190), Size = new System.Drawing.Size(124, 20) });
			Controls.Add(txtReason);
		}

		public event DuplicateCheckEventHandler DuplicateCheck;

		public string TreatmentReason
		{
			get => txtReason.Text;
			set => txtReason.Text = value;
		}

		protected override IProduct Extend(Product product) => new SprayExtension((Spray)product);
		protected override System.Collections.Generic.IEnumerable<Product> LoadName(string productName) => SprayFactory.LoadName(productName);
		/// <summary>
		/// With no handler attached, no name counts as a duplicate.
		/// </summary>
		protected override bool IsDuplicate(string productName) => DuplicateCheck != null && DuplicateCheck(this, productName);
	}
}
