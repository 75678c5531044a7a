/*
 * Shows up to four stacked warning strips for a medicine being recorded for cattle or sheep. The
 * strips cover special withdrawal notes on the vmdMedicine record, batches whose own withdrawal
 * periods disagree, and entered meat or milk withdrawals that differ from the batches.
 * PerformCheck chooses the species check, which fills a CheckResult and rewrites the tooltip text
 * on the matching picture, label and panel. PerformCheck then shows only the flagged panels and
 * resizes the control to fit them. Any species other than cattle or sheep produces no warnings and
 * hides the control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Medical;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Data;
using ValraLin.Data.Veterinary;
using SpeciesType = ValraLin.Data.Enums.Species;

namespace RalveLia.Stock.MedicineItems
{
	public partial class MedicinePanelWarning: UserControl
	{
		public MedicinePanelWarning()
		{
			InitializeComponent();

			// In the designer the constructor stops here, so the warning images are assigned only
			// at run time.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

			// All four strips share the same 16x16 warning image.
			picSpecialInstructions.Image = picMismatchBatchWithdrawal.Image = picMeatNonMatch.Image = picMilkNonMatch.Image = ValraLin.Images.Size16x16.Normal.Warning;
		}

		public void PerformCheck(int species, VmdMedicine vmdMedicine, List<Medicine> medicines, bool isDairy, int meatWithdrawal, int milkWithdrawal)
		{
			// Starts with every flag false, so an unhandled species shows nothing.
			CheckResult result;
			if (species == SpeciesType.Cattle)
				result = CheckCattle(vmdMedicine, medicines, isDairy, meatWithdrawal, milkWithdrawal);
			else if (species == SpeciesType.Sheep)
				result = CheckSheep(vmdMedicine, medicines, isDairy, meatWithdrawal, milkWithdrawal);
			else
				result = new CheckResult();

			// The panels are docked to the top, and hidden docked panels take no space, so the
			// visible strips stack without gaps.
			pnlSpecialInstructions.Visible = result.SpecialInstructions;
			pnlMismatchBatchWithdrawal.Visible = result.MismatchBatchWithdrawal;
			pnlMeatNonMatch.Visible = result.MeatNonMatch;
			pnlMilkNonMatch.Visible = result.MilkNonMatch;

			// Each visible strip gets 25 pixels, against panels that are 24 high. For example, a
			// meat and a milk mismatch give Count 2 and Height 50. No warnings give Height 0 and
			// hide the control.
			Height = 25 * result.Count;
			Visible = result.Count > 0;
		}

		/// <summary>
		/// Runs two independent checks. One looks at the vmdMedicine notes when that record is
		/// present. The other compares the batch list against itself and against the entered
		/// values.
		/// </summary>
		private CheckResult CheckCattle(VmdMedicine vmdMedicine, List<Medicine> medicines, bool isDairy, int meatWithdrawal, int milkWithdrawal)
		{
			var result = new CheckResult();

			if (vmdMedicine != null)
			{
				// Milk notes count only for dairy herds. A non-empty meat note, or a milk note on
				// a dairy herd, raises the special-instructions flag.
				if (!vmdMedicine.CattleMeatWithdrawalNote.Empty() || (isDairy && !vmdMedicine.CattleMilkWithdrawalNote.Empty()))
				{
					var reasons = new List<string>();
					if (!vmdMedicine.CattleMeatWithdrawalNote.Empty()) reasons.Add("Meat Withdrawal\n" + vmdMedicine.CattleMeatWithdrawalNote);
					if (isDairy && !vmdMedicine.CattleMilkWithdrawalNote.Empty()) reasons.Add("Milk Withdrawal\n" + vmdMedicine.CattleMilkWithdrawalNote);
					if (reasons.Any())
					{
						// With meat note X and dairy milk note Y the text is "Meat
						// Withdrawal\nX\n\nMilk Withdrawal\nY". The tooltip is read, changed and
						// stored back on the picture, label and panel, so hovering anywhere on the
						// strip shows it.
						var reasonsText = string.Join("\n\n", reasons);
						var tooltipInfo = GridToolTipManager.GetUltraToolTip(picSpecialInstructions);
						tooltipInfo.ToolTipText = reasonsText;
						GridToolTipManager.SetUltraToolTip(picSpecialInstructions, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(lblSpecialInstructions);
						tooltipInfo.ToolTipText = reasonsText;
						GridToolTipManager.SetUltraToolTip(lblSpecialInstructions, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(pnlSpecialInstructions);
						tooltipInfo.ToolTipText = reasonsText;
						GridToolTipManager.SetUltraToolTip(pnlSpecialInstructions, tooltipInfo);
					}

					result.SpecialInstructions = true;
				}
			}

			// An empty list skips every batch check. The list itself must not be null, because Any
			// would throw.
			if (medicines.Any())
			{
				var first = medicines.First();
				// Every batch is compared with the first, and milk is compared only for dairy
				// herds. Any difference sets the mismatch flag and skips the entered-value checks,
				// because there is no single recorded value to compare against.
				if (medicines.Any(item => item.WithdrawalCattleMeat != first.WithdrawalCattleMeat) || (isDairy && medicines.Any(item => item.WithdrawalCattleMilk != first.WithdrawalCattleMilk)))
					result.MismatchBatchWithdrawal = true;
				else
				{
					// A negative recorded value skips this comparison. For example, batches that
					// all record 28 days with 21 entered raise the meat flag and name both numbers
					// in the tooltip.
					if (first.WithdrawalCattleMeat >= 0 && meatWithdrawal != first.WithdrawalCattleMeat)
					{
						var tooltip = $"Meat withdrawal entered ({meatWithdrawal} days) does not match the withdrawal recorded for the available medicines ({first.WithdrawalCattleMeat} days)";

						var tooltipInfo = GridToolTipManager.GetUltraToolTip(picMeatNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(picMeatNonMatch, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(lblMeatNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(lblMeatNonMatch, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(pnlMeatNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(pnlMeatNonMatch, tooltipInfo);

						result.MeatNonMatch = true;
					}

					// Applies only to dairy herds. The entered and recorded milk values are both
					// reported in hours, while meat uses days.
					if (isDairy && first.WithdrawalCattleMilk >= 0 && milkWithdrawal != first.WithdrawalCattleMilk)
					{
						var tooltip = $"Milk withdrawal entered ({milkWithdrawal} hours) does not match the withdrawal recorded for the available medicines ({first.WithdrawalCattleMilk} hours)";

						var tooltipInfo = GridToolTipManager.GetUltraToolTip(picMilkNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(picMilkNonMatch, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(lblMilkNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(lblMilkNonMatch, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(pnlMilkNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(pnlMilkNonMatch, tooltipInfo);

						result.MilkNonMatch = true;
					}
				}
			}
			return result;
		}



		/// <summary>
		/// Follows the same steps as CheckCattle, but reads the sheep notes and the sheep
		/// withdrawal fields.
		/// </summary>
		private CheckResult CheckSheep(VmdMedicine vmdMedicine, List<Medicine> medicines, bool isDairy, int meatWithdrawal, int milkWithdrawal)
		{
			var result = new CheckResult();

			if (vmdMedicine != null)
			{
				if (!vmdMedicine.SheepMeatWithdrawalNote.Empty() || (isDairy && !vmdMedicine.SheepMilkWithdrawalNote.Empty()))
				{
					var reasons = new List<string>();
					if (!vmdMedicine.SheepMeatWithdrawalNote.Empty()) reasons.Add("Meat Withdrawal\n" + vmdMedicine.SheepMeatWithdrawalNote);
					if (isDairy && !vmdMedicine.SheepMilkWithdrawalNote.Empty()) reasons.Add("Milk Withdrawal\n" + vmdMedicine.SheepMilkWithdrawalNote);
					
					if (reasons.Any())
					{
						var reasonsText = string.Join("\n\n", reasons);
						var tooltipInfo = GridToolTipManager.GetUltraToolTip(picSpecialInstructions);
						tooltipInfo.ToolTipText = reasonsText;
						GridToolTipManager.SetUltraToolTip(picSpecialInstructions, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(lblSpecialInstructions);
						tooltipInfo.ToolTipText = reasonsText;
						GridToolTipManager.SetUltraToolTip(lblSpecialInstructions, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(pnlSpecialInstructions);
						tooltipInfo.ToolTipText = reasonsText;
						GridToolTipManager.SetUltraToolTip(pnlSpecialInstructions, tooltipInfo);
					}

					result.SpecialInstructions = true;
				}
			}

			if (medicines.Any())
			{
				var first = medicines.First();
				// Uses the same rule as the cattle check: any batch that differs from the first
				// blocks the comparison with the entered values.
				if (medicines.Any(item => item.WithdrawalSheepMeat != first.WithdrawalSheepMeat) || (isDairy && medicines.Any(item => item.WithdrawalSheepMilk != first.WithdrawalSheepMilk)))
					result.MismatchBatchWithdrawal = true;
				else
				{
					if (first.WithdrawalSheepMeat >= 0 && meatWithdrawal != first.WithdrawalSheepMeat)
					{
						var tooltip = $"Meat withdrawal entered ({meatWithdrawal} days) does not match the withdrawal recorded for the available medicines ({first.WithdrawalSheepMeat} days)";
						
						var tooltipInfo = GridToolTipManager.GetUltraToolTip(picMeatNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(picMeatNonMatch, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(lblMeatNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(lblMeatNonMatch, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(pnlMeatNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(pnlMeatNonMatch, tooltipInfo);

						result.MeatNonMatch = true;
					}

					// Reports the milk mismatch in hours, as for cattle. It is never raised for
					// non-dairy herds.
					if (isDairy && first.WithdrawalSheepMilk >= 0 && milkWithdrawal != first.WithdrawalSheepMilk)
					{
						var tooltip = $"Milk withdrawal entered ({milkWithdrawal} hours) does not match the withdrawal recorded for the available medicines ({first.WithdrawalSheepMilk} hours)";
						
						var tooltipInfo = GridToolTipManager.GetUltraToolTip(picMilkNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(picMilkNonMatch, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(lblMilkNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(lblMilkNonMatch, tooltipInfo);

						tooltipInfo = GridToolTipManager.GetUltraToolTip(pnlMilkNonMatch);
						tooltipInfo.ToolTipText = tooltip;
						GridToolTipManager.SetUltraToolTip(pnlMilkNonMatch, tooltipInfo);

						result.MilkNonMatch = true;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Holds one flag per warning strip. PerformCheck copies each flag onto a panel's
		/// visibility.
		/// </summary>
		private class CheckResult
		{
			public bool SpecialInstructions { get; set; }
			public bool MismatchBatchWithdrawal { get; set; }
			public bool MeatNonMatch { get; set; }
			public bool MilkNonMatch { get; set; }
			/// <summary>
			/// Counts the flags that are set, from 0 to 4. PerformCheck uses this count for both
			/// the control's height and its visibility.
			/// </summary>
			public int Count => (SpecialInstructions ? 1 : 0) + (MismatchBatchWithdrawal ? 1 : 0) + (MeatNonMatch ? 1 : 0) + (MilkNonMatch ? 1 : 0);
		}
	}
}
