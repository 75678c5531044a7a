/*
 * Records a fertiliser purchase through a four-page wizard: basic details, nutrients, notes and
 * summary. The constructor sets defaults and, when given an existing Fertiliser, copies its type,
 * name, supplier, units and nutrient values into the controls as a template, then clears the
 * property. The basic details checks run per control from Validating handlers and again for the
 * whole page from OnWizardValidation, and both paths share the *_Validation methods. Picking a
 * fertiliser type narrows the quantity units, and changing the quantity unit rebuilds the usage
 * unit list.
 */
using RalveLia.Data;
using RalveLia.Data.Stock;
using ValraLin.Data;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using System;
using System.Linq;
using Db = RalveLia.Data.Db;
using Enums = RalveLia.Data.Stock.Enums;


namespace RalveLia.Stock.FertiliserItems
{
	public partial class frmAddFertiliser : ValraLin.Forms.WizardForm
	{
		#region Constructors

		/// <summary>
		/// Chains to the other constructor with null, giving a form with defaults only.
		/// </summary>
		public frmAddFertiliser()
			: this(null)
		{
		}

		/// <summary>
		/// Purchase date, batch number, quantity, price, expiry and notes are never copied from the
		/// template, so they keep their defaults.
		/// </summary>
		public frmAddFertiliser(Fertiliser fertiliser)
		{
			InitializeComponent();

			Fertiliser = fertiliser;

			SetHeader("Purchase Fertiliser");

			// Set Enum Lists
			ddFertiliserType.Populate(Enums.FertiliserType.ValuePairs());

			// default values
			dtpPurchase.Value = DateTime.Today;
			dtpExpiry.Clear();

			// Matches the massUnits branch of ddFertiliserType_ValueChanged; usage units are
			// limited to those compatible with the quantity unit.
			numQty.UnitsList = new int[] { 103, 105, 104 };
			numQty.Unit = 103;
			ddUsageUnit.Populate(Units.CompatibleValuePairs(numQty.Unit));
			ddUsageUnit.Value = 103;

			ddSupplier.ContactId = Settings.Stock.FertiliserSupplier;

			// The Page constants tie each wizard index to its panel; the validation and navigation
			// overrides switch on the same indices.
			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			wizard.AddPanel(Page.Nutrients, pnlNutrients);
			wizard.AddPanel(Page.Notes, pnlNotes);
			wizard.AddPanel(Page.Summary, pnlSummary);

			ActiveControl = dtpPurchase;
			
			// Repopulated from the stored purchase unit first, so the stored usage unit is one of
			// the choices when it is assigned.
			if (Fertiliser != null)
			{
				//fill the form with details of this purchase
				ddUsageUnit.Populate(Units.CompatibleValuePairs(Fertiliser.PurchaseUnit));

				ddFertiliserType.Value = Fertiliser.FertiliserType;
				ddProductName.Text = Fertiliser.ProductName;
				ddSupplier.ContactId = Fertiliser.Supplier;

				// Assigned after the fertiliser type, so the stored purchase unit wins over any
				// unit the type change picked.
				numQty.Unit = Fertiliser.PurchaseUnit;
				ddUsageUnit.Value = Fertiliser.UsageUnit;

				numNitrogen.Value = Fertiliser.Nitrogen;
				numPhosphate.Value = Fertiliser.Phosphate;
				numPotash.Value = Fertiliser.Potash;
				numBoron.Value = Fertiliser.Boron;
				numCalcium.Value = Fertiliser.Calcium;
				numCopper.Value = Fertiliser.Copper;
				numChlorine.Value = Fertiliser.Chlorine;
				numIron.Value = Fertiliser.Iron;
				numMagnesium.Value = Fertiliser.Magnesium;
				numManganese.Value = Fertiliser.Manganese;
				numMolybdenum.Value = Fertiliser.Molybdenum;
				numSodium.Value = Fertiliser.Sodium;
				numSulphur.Value = Fertiliser.Sulphur;
				numZinc.Value = Fertiliser.Zinc;

				// -1 means the stored usage unit was not accepted; the purchase unit is used
				// instead, as Save does.
				if (ddUsageUnit.Value == -1)
					ddUsageUnit.Value = numQty.Unit;

				// Cleared so the property only ever holds a record built by Save, never the
				// template.
				Fertiliser = null;
			}
		}
		#endregion Constructors

		#region Properties

		public Fertiliser Fertiliser { get; private set; }

		#endregion Properties

		#region Local Methods

		/// <summary>
		/// Clears the page's errors, reruns all five field checks, then CheckValidation reports
		/// whether any error remains.
		/// </summary>
		private bool ValidationBasicDetails()
		{
			ClearErrors(Page.BasicDetails);

			PurchaseDate_Validation();
			FertiliserType_Validation();
			ProductName_Validation();
			Qty_Validation();
			Expiry_Validation();

			return CheckValidation(Page.BasicDetails);
		}

		/// <summary>
		/// Qty and PurchaseQty both start at the purchased amount; Price is numPrice's total for
		/// that quantity to 2 decimals; an empty expiry is stored as Constants.BLANK_FUTURE_DATE.
		/// The property is set before the write, and Commit runs only if Update returns without
		/// throwing.
		/// </summary>
		protected override void Save()
		{
			Status = "Preparing Save";

			var fertiliser = new Fertiliser {
				FertiliserType = ddFertiliserType.Value,
				ProductName = ddProductName.Text,
				PurchaseDate = dtpPurchase.Value,
				Supplier = ddSupplier.ContactId,
				BatchNumber = txtBatchNumber.Text,
				Qty = numQty.Value,
				PurchaseQty = numQty.Value,
				PurchaseUnit = numQty.Unit,
				UsageUnit = ddUsageUnit.Value == -1 ? numQty.Unit : ddUsageUnit.Value,
				Price = numPrice.GetTotal(numQty.Value, 2),
				Expiry = dtpExpiry.Empty ? Constants.BLANK_FUTURE_DATE : dtpExpiry.Value,
				Notes = pnlNotes.Notes,
				Nitrogen = numNitrogen.AsDecimal,
				Phosphate = numPhosphate.AsDecimal,
				Potash = numPotash.AsDecimal,
				Boron = numBoron.Value,
				Calcium = numCalcium.Value,
				Copper = numCopper.Value,
				Chlorine = numChlorine.Value,
				Iron = numIron.Value,
				Magnesium = numMagnesium.Value,
				Manganese = numManganese.Value,
				Molybdenum = numMolybdenum.Value,
				Sodium = numSodium.Value,
				Sulphur = numSulphur.Value,
				Zinc = numZinc.Value

			}; 

			Fertiliser = fertiliser;

			using (PhsConnection db = Db.Farm.Connection.DbConnection)
			{
				db.Open(true);
			
				Status = "Saving Fertiliser";
				Fertiliser.Update();

				db.Commit();
			}
		}

		#endregion Local Methods


		#region Overrided/overloaded methods

		/// <summary>
		/// Only BasicDetails has checks; other pages keep the result set by the base class.
		/// </summary>
		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);

			if (e.Index == Page.BasicDetails)
				e.Passed = ValidationBasicDetails();
		}

		/// <summary>
		/// The summary is refilled on each arrival, so edits made after going back show up; a
		/// quantity of 1234.5 appears as "1,234.50" followed by the unit text.
		/// </summary>
		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch (e.Index)
			{
				case Page.BasicDetails:
					ReSizeForm(384);
					ActiveControl = dtpPurchase;
					break;
				case Page.Nutrients:
					ReSizeForm(384);
					ActiveControl = numCalcium;
					break;

				case Page.Notes:
					ReSizeForm(384);
					ActiveControl = pnlNotes;
					break;

				case Page.Summary:
					ReSizeForm(384);
					summaryBox.Fill(1, "Name: " + ddProductName.Text, "Type: " + ddFertiliserType.Text, "Qty: " + numQty.Value.ToString("#,##0.00") + " " + Units.ToString(numQty.Unit));
					break;
			}
		}


		/// <summary>
		/// Keeps the previous usage unit when the new list still holds it, otherwise falls back to
		/// the new quantity unit.
		/// </summary>
		private void numQty_UnitChanged(object sender, EventArgs e)
		{
			//get the old usage unit - and repopulate with new units for the chosen quantity
			int oldValue = ddUsageUnit.Value;
			ddUsageUnit.Populate(Units.CompatibleValuePairs(numQty.Unit));
			ddUsageUnit.Value = oldValue;
			if (ddUsageUnit.Empty)
				ddUsageUnit.Value = numQty.Unit;
		}

		/// <summary>
		/// -1 means no type chosen, so the units stay as they are. Each listed group limits units
		/// to three and keeps the current unit only if it is in that set: current unit 104 with
		/// type 1 becomes 201. Other types allow a five-unit list and keep the current unit
		/// unchanged.
		/// </summary>
		private void ddFertiliserType_ValueChanged(object sender, EventArgs e)
		{
			if (ddFertiliserType.Value == -1)
				return;

			var currentValue = numQty.Unit;

			switch (ddFertiliserType.Value)
			{
				case 0:
				case 3:
				case 4:
					var massUnits = new[] { 103, 105, 104 };
					numQty.UnitsList = massUnits;
					numQty.Unit = massUnits.Contains(currentValue) ? currentValue : 103;
					break;

				case 1:
				case 5:
				case 6:
					var areaUnits = new[] { 201, 204, 200 };
					numQty.UnitsList = areaUnits;
					numQty.Unit = areaUnits.Contains(currentValue) ? currentValue : 201;
					break;

				default:
					numQty.UnitsList = new int[] { 103, 105, 104, 201, 204 };
					numQty.Unit = currentValue;
					break;
			}
		}

		#endregion Overrided/overloaded methods

		#region Event Handlers

		/// <summary>
		/// These handlers rerun one check when focus leaves the control and never set e.Cancel, so
		/// focus can still move on.
		/// </summary>
		private void dtpPurchase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			PurchaseDate_Validation();
		}

		private void ddFertiliserType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			FertiliserType_Validation();
		}

		private void ddProductName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ProductName_Validation();
		}

		private void numQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Qty_Validation();
		}

		private void dtpExpiry_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Expiry_Validation();
		}


		/// <summary>
		/// Each check first clears its own control's error, so a corrected field loses its message;
		/// the purchase date is compared by date only.
		/// </summary>
		private void PurchaseDate_Validation()
		{
			ClearError(Page.BasicDetails, dtpPurchase);
			if (dtpPurchase.Value.Date > DateTime.Today)
				AddError(Page.BasicDetails, ValidationMessage.DateFuture("Purchase date", 1), dtpPurchase, lblPurchaseDate);
		}

		private void FertiliserType_Validation()
		{
			ClearError(Page.BasicDetails, ddFertiliserType);
			if (ddFertiliserType.Empty)
				AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Fertiliser type", 0), ddFertiliserType, lblFertiliserType);
		}

		private void ProductName_Validation()
		{
			ClearError(Page.BasicDetails, ddProductName);
			if (ddProductName.Empty())
				AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Fertiliser name", 0), ddProductName, lblProductName);
		}

		private void Qty_Validation()
		{
			ClearError(Page.BasicDetails, numQty);
			// Only zero is rejected here.
			if (numQty.Value == 0)
				AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Quantity purchased", 0), numQty, lblQty);
		}

		private void Expiry_Validation()
		{
			ClearError(Page.BasicDetails, dtpExpiry);
			// Expiry is optional and is compared only when entered; an expiry equal to the
			// purchase date passes.
			if (!dtpExpiry.Empty && dtpExpiry.Value < dtpPurchase.Value)
				AddError(Page.BasicDetails, ValidationMessage.DateBefore("Expiry date", "Purchase date", 0), dtpExpiry, lblExpiry);
		}

		#endregion Event Handlers

		/// <summary>
		/// Every editor's KeyUp is wired here and passed to the base NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		/// <summary>
		/// Indices follow the order in which the panels are added to the wizard.
		/// </summary>
		private static class Page
		{
			public const int BasicDetails = 0;
			public const int Nutrients = 1;
			public const int Notes = 2;
			public const int Summary = 3;

		}

	}
}
