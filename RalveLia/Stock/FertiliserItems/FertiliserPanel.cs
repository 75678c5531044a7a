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

	/// <summary>
	/// One fertiliser applied from stock: its nutrient contents come from the latest purchase of
	/// that name, and in an NVZ the nitrogen available to the crop is asked for.
	/// </summary>
	public class FertiliserPanel : RalveLia.Stock.Controls.StockPanel
	{
		private readonly CropAvailable cropAvailable = new CropAvailable { Location = new System.Drawing.Point(0, 188), Visible = false };
		private Fertiliser latest;

		public FertiliserPanel() : base("Fertiliser", RalveLia.Data.Stock.Enums.UsageOperation.FertiliserApplication, ValraLin.Data.Units.Kilogram,
			() => FertiliserFactory.LoadAvailable())
		{
			Controls.Add(cropAvailable);
		}

		public event DuplicateCheckEventHandler DuplicateCheck;

		public decimal NitrogenContent => latest?.Nitrogen ?? 0;
		public decimal PhosphateContent => latest?.Phosphate ?? 0;
		public decimal PotashContent => latest?.Potash ?? 0;
		public decimal CalciumContent => latest?.Calcium ?? 0;
		public decimal MagnesiumContent => latest?.Magnesium ?? 0;
		public decimal SulfurContent => latest?.Sulphur ?? 0;

		/// <summary>Nitrogen available to the crop, as entered for an NVZ.</summary>
		public decimal CropAvailable => cropAvailable.Value;

		public int GetFertiliserType() => latest?.FertiliserType ?? -1;

		/// <summary>
		/// Shows the crop available nitrogen for an NVZ and hands it the conditions it depends on.
		/// </summary>
		public void LoadCropAvailable(bool nvz, bool match, decimal areaApplied, int cropType, int soilCategory, System.DateTime dateApplied, int incorporation, int incorporationDelay)
		{
			Area = areaApplied;
			UseDate = dateApplied;
			cropAvailable.Visible = nvz;
			Height = nvz ? 188 + cropAvailable.Height : 188;
			cropAvailable.LoadConditions(nvz, match, cropType, soilCategory, Rb209Type(GetFertiliserType()), dateApplied.Month, incorporation, incorporationDelay);
		}

		public override System.Collections.Generic.List<ValidationItem> Validation()
		{
			var validation = base.Validation();
			if (cropAvailable.Visible) validation.AddRange(cropAvailable.Validation());
			return validation;
		}

		protected override void OnProductChosen(Product product)
		{
			latest = (Fertiliser)product;
			cropAvailable.LoadFertiliserType(Rb209Type(latest.FertiliserType));
		}

		/// <summary>The RB209 kind of a stock fertiliser type: manufactured ones are Mineral.</summary>
		private static int Rb209Type(int fertiliserType) =>
			RalveLia.Data.Stock.Enums.FertiliserType.IsManufactured(fertiliserType) ? RalveLia.Data.Nvz.Enums.Rb209.FertiliserType.Mineral : fertiliserType;

		protected override IProduct Extend(Product product) => new FertiliserExtension((Fertiliser)product);
		protected override System.Collections.Generic.IEnumerable<Product> LoadName(string productName) => FertiliserFactory.LoadName(productName);
		protected override bool IsDuplicate(string productName) => DuplicateCheck != null && DuplicateCheck(this, productName);
	}
}
