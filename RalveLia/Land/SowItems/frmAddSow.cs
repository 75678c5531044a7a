/*
 * Records one sowing operation for a set of crops as a five-page wizard. The constructor wraps
 * each selected crop in a SowExtension kept in `crops`, which the grid shows through a filterable
 * `view`. It also registers the pages under the `Page` indices. OnWizardValidation sends each page
 * to its own check, and OnWizardAfterNavigation resizes the form and passes the sown-area total
 * and date to the seed page. Save builds one Sow per seed product per crop, splitting quantity and
 * cost by area share. It then writes the sows, stock movements and batch inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Land;
using static RalveLia.Data.Settings;
using RalveLia.Data.Stock;
using RalveLia.Land.CropItems;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using ValraLin.Grid.Layout;
using RalveLia.Stock.SeedItems;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Db = RalveLia.Data.Db;

namespace RalveLia.Land.SowItems
{
	public partial class frmAddSow : WizardForm
	{
		/// <summary>
		/// Master list of crops being sown; every add, remove or clear goes here, followed by
		/// `view.UpdateView()` so the grid reflects it.
		/// </summary>
		private readonly BindingList<SowExtension> crops;
		/// <summary>
		/// Grid-facing wrapper over `crops`; the filter strip's string is applied here, so
		/// filtered-out crops stay in `crops` and still take part in validation and Save.
		/// </summary>
		private readonly BindingListView<SowExtension> view;

		/// <summary>
		/// Wizard page indices; they must match the order passed to AddPanel and the switch cases
		/// in the wizard event handlers.
		/// </summary>
		private static class Page
		{
			public const Int32 BasicDetails = 0;
			public const Int32 Area = 1;
			public const Int32 Seed = 2;
			public const Int32 Notes = 3;
			public const Int32 Summary = 4;
		}

		/// <summary>
		/// Each selected crop is wrapped as is; unlike AddArea, no AreaApplied is preset here.
		/// </summary>
		public frmAddSow(List<Crop> selectedCrops)
		{
			this.InitializeComponent();  

			this.crops = new BindingList<SowExtension>(selectedCrops.Select(crp => new SowExtension(crp)).ToList());

			this.SetHeader("Add Sow Event");
			// Grid layouts are stored under a key made from the form's type name plus ".Crops", so
			// renaming the class changes which saved layout is found.
			this.gridArea.LayoutName = this.GetType()?.ToString() + ".Crops";
			// The view is created and bound here before `ctrFields` is pointed at it, so the
			// counter and grid share the same list.
			this.gridArea.DataSource = this.view = new BindingListView<SowExtension>(this.crops);

			this.ctrFields.List = this.view;

			this.btnAddField.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
			this.btnPrint.LoadImages(ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print);
			this.btnGridSetup.LoadImages(Common.Images.Size24x24.Normal.GridSetup, Common.Images.Size24x24.Hot.GridSetup);	
			this.btnClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

			// Set date to today
			this.dtpSow.Value = DateTime.Today;

			// Default operator
			this.ddOperator.ContactId = Settings.Land.SowOperator;

			// Default fixed cost
			this.numOperationCost.RawValue = Globals.BusinessDetails.Land.FixedCost.Sow;

			// Add panels
			this.wizard.AddPanel(Page.BasicDetails, this.pnlBasicDetails);
			this.wizard.AddPanel(Page.Area, this.pnlArea);
			this.wizard.AddPanel(Page.Seed, this.pnlSeed);
			this.wizard.AddPanel(Page.Notes, this.pnlNotes);
			this.wizard.AddPanel(Page.Summary, this.pnlSummary);

			// Set active control
			this.ActiveControl = this.dtpSow;
		}

		/// <summary>
		/// Null until Save runs; afterwards it holds every Sow built in that save.
		/// </summary>
		public List<Sow> Sows
		{
			get;
			private set;
		}

		

		#region Validation
		/// <summary>
		/// Errors are cleared first so an operator fixed since the last attempt no longer blocks
		/// the page.
		/// </summary>
		private Boolean ValidationBasicDetails()
		{
			this.ClearErrors(Page.BasicDetails);

			this.Operator_Validation();

			return this.CheckValidation(Page.BasicDetails);
		}

		/// <summary>
		/// Sets a status while it runs. Checks that at least one crop exists and that every crop's
		/// sown area is above zero and within its crop area. Failures are reported both on the page
		/// and on the matching grid row.
		/// </summary>
		private Boolean ValidationArea()
		{
			this.Status = "Validating";

			this.ClearErrors(Page.Area);

			// At least one area exists
			if (!this.crops.Any())
			{
				this.AddError(Page.Area, ValidationMessage.Minimum("Crop", 0));
			}
			else
			{
				// Clear Row Errors
				this.gridArea.ClearErrors("Errors");

				// Check area sown against crop area
				foreach (var crop in this.crops)
				{
					// Rows are matched by reference to the list object; a crop hidden by the
					// filter has no row, so it only gets the page-level error.
					var row = this.gridArea.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ReferenceEquals(r.ListObject, crop));
					// Example: a crop of 10 ha with 12 ha applied fails the second test, and one
					// with 0 ha fails the first.
					if (crop.AreaApplied == 0)
					{
						this.AddError(Page.Area, new ValidationItem($"{crop.FieldName} - Please enter the area sown"));
						if (row != null) this.gridArea.AddError(row, 0, "Please enter the area sown", "Errors");
					}
					else if (crop.AreaApplied > crop.Sow.CropArea)
					{
						this.AddError(Page.Area, new ValidationItem($"{crop.FieldName} - Area sown cannot be greater than crop area"));
						if (row != null) this.gridArea.AddError(row, 0, "Sown area cannot be greater than crop area", "Errors");
					}
				}
			}

			this.Status = "";

			return this.CheckValidation(Page.Area);
		}

		/// <summary>
		/// The seed panel returns its own list of errors, which is merged into this page's errors.
		/// </summary>
		private Boolean ValidationSeed()
		{
			this.ClearErrors(Page.Seed);

			// Validate seed panel
			this.AddErrorRange(Page.Seed, this.pnlSeed.Validation());

			return this.CheckValidation(Page.Seed);
		}
		#endregion

		protected override void Save()
		{
			this.Status = "Preparing Save";

			// One group id is shared by every Sow created in this save, tying all products and
			// crops into one operation.
			Int32 groupId = OperationFactory.NextGroupId();

			// Used as the divisor for splitting seed and cost; area validation guarantees at least
			// one crop with non-zero area before Save is reached.
			var totalAreaSown = this.crops.Sum(item => item.AreaApplied);

			// Create list of sow events in memory
			this.Sows = new List<Sow>();
			// Outer loop is per seed product, inner loop per crop: 2 products over 3 crops give 6
			// Sow records.
			foreach (var seedPanel in this.pnlSeed.Panels)
			{
				// Get product
				var stockFifo = seedPanel.ProductManager;
				// Each product's stock manager starts fresh before its quantities are drawn, so
				// its allocations only reflect this loop.
				stockFifo.Reset(seedPanel.QtyUnit); // Reset but reapply the unit

				// Loop areas
				foreach (var crop in this.crops)
				{
					// New Sow in list
					var s = new Sow();

					// Calculate qty used in each field
					var qty = crop.AreaApplied / totalAreaSown * seedPanel.Qty;

					// Use stock items
					stockFifo.Use(qty, s);

					// Set sow fields
					s.LandUse = crop.Sow.LandUse;
					s.AreaApplied = crop.AreaApplied;
					s.OperationGroup = groupId;
					s.OperationDate = this.dtpSow.Value;
					s.PerformedBy = this.ddOperator.ContactId;
					// Quantity follows area share: crops of 4 ha and 6 ha sharing 100 units of
					// seed get 40 and 60.
					s.QtyApplied = qty;
					s.QtyAppliedUnit = seedPanel.QtyUnit;
					s.RateApplied = seedPanel.Rate;
					// Total mode splits the fixed cost by area share, otherwise it is a rate per
					// hectare times area. Either way the cost is divided by the number of seed
					// products and rounded to cents away from zero. Example: 50 per ha, 4 ha, 2
					// products gives 4*50/2 = 100.
					s.OperationCost = Math.Round((this.numOperationCost.IsTotalMode ? crop.AreaApplied / totalAreaSown * this.numOperationCost.RawValue : crop.AreaApplied * this.numOperationCost.RawValue) / this.pnlSeed.Count, 2, MidpointRounding.AwayFromZero);
					s.ProductOrAction = seedPanel.StockName;

					// Add to sow collection
					this.Sows.Add(s);
				}

				// Discard remainder
				if (seedPanel.DiscardRemainder)
				{
					// Runs after all crops have drawn from this product, so only what is left over
					// is discarded, dated on the sow date.
					stockFifo.DiscardLast(this.dtpSow.Value, Settings.Stock.SeedDiscardReason);
				}
			}

			using (var conn = Db.Farm.Connection.DbConnection)
			{
				// Sows, stock updates and the batch are all written on this one connection and
				// transaction.
				conn.Open(beginTransaction: true);

				this.Status = "Saving Sow Events";
				foreach (var crop in this.Sows)
				{
					crop.Update();
				}

				// Save stock fifos
				foreach (var seedPanel in this.pnlSeed.Panels)
				{
					seedPanel.ProductManager.Update();
				}

				// Save batch if required
				this.chkBatch.SaveBatch(conn, 411, this.crops.Select(item => Tuple.Create(item.Sow.FieldId, item.Sow.CropId)));

				// Commit comes last, after the batch save, so all writes land together.
				conn.Commit();
			}
		}

		/// <summary>
		/// Default column order, visibility and widths; the keys must match the grid columns set up
		/// in gridArea_InitializeLayout, and the method is handed as a delegate to LoadLayout and
		/// the setup dialog.
		/// </summary>
		protected GridLayoutTable DefaultLayout()
		{
			var result = new GridLayoutTable();
			result.Add("Errors", hidden: false, position: result.Count, width: 24);
			result.Add("FieldName", hidden: false, position: result.Count, width: 135, caption: "Field Name");
			result.Add("CropType", hidden: true, position: result.Count, width: 140, caption: "Crop");
			result.Add("TotalArea", hidden: false, position: result.Count, width: 95, caption: "Total Area");
			result.Add("AreaApplied", hidden: false, position: result.Count, width: 95, caption: "Area Applied");
			result.Add("Remove", hidden: false, position: result.Count, width: 24,  caption: String.Empty);
			return result;
		}

		#region Events

		#region Wizard Form Events - OnKeyUp, OnWizardValidation, OnWizardAfterNavigation
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);

			// F4 adds a crop only while the Area page (index 1) is showing.
			if (e.KeyCode == Keys.F4 && this.wizard.Current == 1)
			{
				this.AddArea();
			}
		}

		protected override void OnWizardValidation(WizardValidationEventArgs e)
		{
			base.OnWizardValidation(e);

			// Notes and Summary have no case, so their result is whatever the base handler left.
			switch (e.Index)
			{
				case Page.BasicDetails:
					e.Passed = this.ValidationBasicDetails();
					break;

				case Page.Area:
					e.Passed = this.ValidationArea();
					break;

				case Page.Seed:
					e.Passed = this.ValidationSeed();
					break;
			}
		}

		protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
		{
			base.OnWizardAfterNavigation(e);

			switch (e.Index)
			{
				case Page.BasicDetails:
					this.ReSizeForm(384);
					this.ActiveControl = this.dtpSow;
					break;

				case Page.Area:
					this.ReSizeForm(384);
					break;

				case Page.Seed:
					this.ReSizeForm(712);

					// Set seed panel data
					this.pnlSeed.Area = this.crops.Sum(item => item.AreaApplied);
					this.pnlSeed.SownDate = this.dtpSow.Value;
					this.ActiveControl = this.pnlSeed;
					break;

				case Page.Notes:
					this.ReSizeForm(384);
					this.ActiveControl = this.pnlNotes;
					break;

				case Page.Summary:
					this.ReSizeForm(384);
					// Summary shows the crop count, the sow date, the comma-joined product names
					// and the operator.
					this.summaryBox.Fill(this.crops.Count, $"Date: {this.dtpSow.ShortDate}", $"Product: {String.Join(",", this.pnlSeed.Panels.Select(item => item.StockName))}", $"Operator: {this.ddOperator.Text}");
					break;
			}
		}
		#endregion

		/// <summary>
		/// Opens the crop finder. A crop already listed (same CropId) is selected and reported
		/// instead of being added twice. A new crop starts with its whole crop area as the area
		/// applied. Cancelling returns before the view refresh.
		/// </summary>
		private void AddArea()
		{
			using(var frm = new frmFindCrop())
			{
				if (frm.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				var crop = frm.Selected;

				if (this.crops.Any(item => item.Sow.CropId == crop.CropId))
				{
					this.gridArea.SelectRow(item => ((SowExtension)item.ListObject).Sow.CropId == crop.CropId);
					CyvirenMessageDialog.Show("Find Crop", $"Crop in {crop.FieldName} is already in the current list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					this.crops.Add(new SowExtension(crop) { AreaApplied = crop.CropArea });
				}

				// Refresh view
				this.view.UpdateView();
			}
		}

		private void ClearAreas()
		{
			this.crops.Clear();

			// Refresh view
			this.view.UpdateView();
		}

		private void btnAddField_Click(Object sender, EventArgs e)
		{
			this.AddArea();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.gridArea.PrintGrid();
		}

		/// <summary>
		/// After the setup dialog closes, the form width becomes the combined column width through
		/// FieldName plus 165, but never under 374.
		/// </summary>
		private void btnGridSetup_Click(object sender, EventArgs e)
		{
			// Display/hide columns
			using (var frm = new ValraLin.Grid.Layout.frmSetup(this.gridArea, this.ftrArea, this.DefaultLayout, false, "Errors", "Remove"))
			{
				frm.ShowDialog();
			}

			// resize form
			this.ReSizeForm(Math.Max(374, this.gridArea.DisplayLayout.Bands[0].CombinedWidth("FieldName") + 135 + 6 + 24));
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			if (CyvirenMessageDialog.Show("Clear", "Are you sure you want to clear the current list of areas?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.ClearAreas();
			}
		}

		#region Grid Field Events - InitializeLayout, AfterCellListCloseUp, ClickCell
		/// <summary>
		/// Adds the Errors and Remove columns that validation and ClickCell rely on. Makes
		/// AreaApplied the only editable column, with two decimals. Loads the saved or default
		/// layout once the columns exist.
		/// </summary>
		private void gridArea_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];

			band.AddColumnErrors();
			band.AddColumnRemove();

			band.Columns["AreaApplied"].EditorComponent = band.CreateDecimalEditor(false, 2);

			band.Columns["FieldName"].Width = 135;

			band.Columns["TotalArea"].StaticWidth(100);
			band.Columns["AreaApplied"].StaticWidth(100);
			band.Columns["CropType"].StaticWidth(140);

			band.Columns["TotalArea"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["TotalArea"].Format = "#,##0.00";

			band.Columns["CropType"].CreateValueList(Globals.CropTypes.ValuePairs(), null);

			// Edit Fields
			band.CellAppearance(Settings.Application.EditColour, HAlign.Right, "AreaApplied");

			// View only Fields
			band.ViewOnly("FieldName", "TotalArea", "CropType");

			// Auto size columns to grid
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

			// Apply default layout
			this.gridArea.LoadLayout(isMini: true, defaultLayout: this.DefaultLayout);

			// Set grid filter target
			this.ftrArea.Grid = this.gridArea;
		}

		/// <summary>
		/// The view is refreshed whether or not the user confirms the removal.
		/// </summary>
		private void gridArea_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Remove")
			{
				var planting = (SowExtension)e.Cell.Row.ListObject;

				if(CyvirenMessageDialog.Show("Remove", $"Are you sure you want to remove {planting.FieldName} from the crop list?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.crops.Remove(planting);
				}

				// Refresh view
				this.view.UpdateView();
			}
		}

		/// <summary>
		/// Commits and leaves edit mode as soon as a dropdown closes, so the chosen value reaches
		/// the list object immediately.
		/// </summary>
		private void gridArea_AfterCellListCloseUp(object sender, CellEventArgs e)
		{
			this.gridArea.PerformAction(UltraGridAction.CommitRow);
			this.gridArea.PerformAction(UltraGridAction.ExitEditMode);
		}
		#endregion

		private void ftrArea_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
		{
			this.view.Filter = e.FilterString;
		}

		#region Validation - Operator_Validating, Operator_Validation
		/// <summary>
		/// Runs the same mandatory check used by page validation, so a missing operator is flagged
		/// as soon as focus leaves the dropdown.
		/// </summary>
		private void ddOperator_Validating(object sender, CancelEventArgs e)
		{
			this.Operator_Validation();
		}

		private void Operator_Validation()
		{
			// Clear operator errors
			this.ClearError(Page.BasicDetails, this.ddOperator);

			// Mandatory
			if (this.ddOperator.Empty)
			{
				this.AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Operator", 0), this.ddOperator, this.lblOperator);
			}
		}
		#endregion

		/// <summary>
		/// Key-up handler shared by the date, operator and cost editors to move between controls
		/// from the keyboard.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}

		#endregion
	}
}
